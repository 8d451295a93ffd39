// Stand-in for the host library (assembly Composite): the site folder and the bases of a package's
// installer and uninstaller, which the package system creates and calls.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Composite.Core.IO
{
    public static class PathUtil
    {
        /// <summary>The site's root folder; the host sets it before it runs a package.</summary>
        public static string BaseDirectory { get; set; } = AppContext.BaseDirectory;
    }
}

namespace Composite.Core.PackageSystem
{
    /// <summary>One fault that a package fragment's validation found.</summary>
    public sealed class PackageFragmentValidationResult
    {
        public PackageFragmentValidationResult(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}

namespace Composite.Core.PackageSystem.PackageFragmentInstallers
{
    public abstract class BasePackageFragmentInstaller
    {
        public abstract IEnumerable<PackageFragmentValidationResult> Validate();

        /// <summary>Does the installing and returns what the uninstaller will get as its Configuration.</summary>
        public abstract IEnumerable<XElement> Install();
    }

    public abstract class BasePackageFragmentUninstaller
    {
        /// <summary>What the installer returned when it ran.</summary>
        public IEnumerable<XElement> Configuration { get; set; }

        public abstract IEnumerable<PackageFragmentValidationResult> Validate();

        public abstract void Uninstall();
    }
}
