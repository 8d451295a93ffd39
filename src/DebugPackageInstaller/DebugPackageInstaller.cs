/*
 * Backs up three assemblies in the site's Bin folder as ".org" copies during package install, and
 * records each pair of paths as a File element under a FilesBackedUp element. Uninstall reads File
 * elements with the same oldPath and newPath attributes from its Configuration and moves each
 * backup back over the current file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Composite.Core.IO;
using Composite.Core.PackageSystem;
using Composite.Core.PackageSystem.PackageFragmentInstallers;

namespace DebugPackageInstaller
{
    public class DebugPackageInstallerFragmentInstaller : BasePackageFragmentInstaller
    {
        /// <summary>
        /// Names are relative to the Bin folder and are copied in this order.
        /// </summary>
        private string[] FilesToBackup =
        {
            "Composite.dll",
            "Composite.xml",
            "Composite.Workflows.dll"
        };

        public override IEnumerable<PackageFragmentValidationResult> Validate()
        {
            // An empty list reports no validation problems, so installation is never blocked here.
            return new List<PackageFragmentValidationResult>();
        }

        public override IEnumerable<XElement> Install()
        {
            string binDirectory = Path.Combine(PathUtil.BaseDirectory, "Bin");

            var backupManifest = new XElement("FilesBackedUp");

            foreach (string fileName in FilesToBackup)
            {
                string oldPath = Path.Combine(binDirectory, fileName);
                // For example, Bin\Composite.dll is backed up as Bin\Composite.dll.org.
                string newPath = oldPath + ".org";

                // Overwrite is true, so an existing backup from an earlier install is replaced.
                File.Copy(oldPath, newPath, true);

                backupManifest.Add(new XElement("File", new XAttribute("oldPath", oldPath), new XAttribute("newPath", newPath)));
            }

            return new[]
            {
                backupManifest
            };
        }
    }

    public class DebugPackageInstallerFragmentUninstaller : BasePackageFragmentUninstaller
    {
        public override IEnumerable<PackageFragmentValidationResult> Validate()
        {
            return new List<PackageFragmentValidationResult>();
        }

        public override void Uninstall()
        {
            // DescendantsAndSelf finds File elements at any depth, including the root itself.
            foreach (XElement file in Configuration.DescendantsAndSelf().Where(n => n.Name == "File"))
            {
                var oldPath = (string)file.Attribute("oldPath");
                var newPath = (string)file.Attribute("newPath");

                if (File.Exists(oldPath) && File.Exists(newPath))
                {
                    // File.Move throws when the destination exists, so the current file must be
                    // removed first; it is kept when there is no backup to put in its place.
                    File.Delete(oldPath);
                }
                // Moving rather than copying removes the .org backup once it has been restored.
                File.Move(newPath, oldPath);
            }
        }
    }
}
