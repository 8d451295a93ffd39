/*
 * Each test runs Host.Program.Run with command-line arguments and a StringWriter, checks its exit
 * code and printed text, then inspects the XML store or site folder it touched. xUnit creates a
 * new instance for each test and disposes it afterwards, so each test has its own temporary
 * folder, which Dispose deletes. The commands covered are add, list, update, serial, install and
 * uninstall; faults print a line starting with "error: " and exit with 1.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DebugPackageInstaller;
using Xunit;

namespace CompositeGenerated.Tests
{
    /// <summary>The jobs, run through the example host's commands as a user runs them.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// A fixed id, so stored attributes and listed keys can be matched against it.
        /// </summary>
        private const string ChairId = "0f8fad5b-d9cb-469f-a165-70867728950e";

        /// <summary>A user has no blank record, so its new record is an XML wrapper that needs every value-type field.</summary>
        private static readonly string[] User = { "Composite.Data.Types.IUser", "Id=7c9e6679-7425-40de-944b-e07fc1f90ae7", "Username=ann",
            "IsLocked=true", "LockoutReason=2", "LastPasswordChangeDate=2024-01-02T03:04:05" };

        /// <summary>
        /// Created when the instance is built, so every test starts with an empty folder and no
        /// store file.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("composite-generated-").FullName;

        private string Store { get { return Path.Combine(_folder, "store.xml"); } }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// The printed output serves as the assertion message, so a wrong exit code shows what the
        /// host reported.
        /// </summary>
        private static string Run(int expectedExitCode, params string[] args)
        {
            var output = new StringWriter();
            int exitCode = Host.Program.Run(args, output);
            Assert.True(expectedExitCode == exitCode, output.ToString());
            return output.ToString();
        }

        [Fact]
        public void AddStoresNewRecords()
        {
            // Records are stored in the order they were added. Description is not given, so its
            // attribute must be absent rather than empty.
            Assert.Contains("Price=12.50", Run(0, "add", Store, "Domain.Entities.C1.Product", "Id=" + ChairId, "Name=Chair", "Price=12.50"));
            Run(0, new[] { "add", Store }.Concat(User).ToArray());

            XElement[] records = XDocument.Load(Store).Root.Elements().ToArray();
            Assert.Equal(ChairId, (string)records[0].Attribute("Id"));
            Assert.Equal("Chair", (string)records[0].Attribute("Name"));
            Assert.Null(records[0].Attribute("Description"));
            Assert.Equal("ann", (string)records[1].Attribute("Username"));
            // The bool is stored in lower case, in its XML text form.
            Assert.Equal("true", (string)records[1].Attribute("IsLocked"));
        }

        [Fact]
        public void ListReadsRecordsBackWithTheirKeys()
        {
            // The comma in Name checks that listing does not split a value.
            Run(0, "add", Store, "Domain.Entities.C1.Product", "Id=" + ChairId, "Name=Chair, oak", "Price=12.50");
            Run(0, new[] { "add", Store }.Concat(User).ToArray());
            string listed = Run(0, "list", Store, "Domain.Entities.C1.Product");
            Assert.Contains("#1 key: Id='" + ChairId + "'", listed);
            // The user record sits in the same store but must not be listed under the Product
            // type.
            Assert.DoesNotContain("#2", listed);
            Assert.Contains("  Name=Chair, oak", listed);
            Assert.Contains("  Description=null", listed);
        }

        [Fact]
        public void UpdateCommitsThroughTheOverlayOntoTheStore()
        {
            Run(0, "add", Store, "Domain.Entities.C1.Product", "Id=" + ChairId, "Name=Chair", "Price=12.50");
            // Price=null must remove the attribute, while Name, which was not mentioned, keeps its
            // stored value.
            Assert.Contains("  Description=Oak", Run(0, "update", Store, "Domain.Entities.C1.Product", "1", "Price=null", "Description=Oak"));
            XElement record = XDocument.Load(Store).Root.Elements().Single();
            Assert.Equal("Oak", (string)record.Attribute("Description"));
            Assert.Null(record.Attribute("Price"));
            Assert.Equal("Chair", (string)record.Attribute("Name"));
        }

        [Fact]
        public void SerialReadsAndWritesKeysAndSearchTokens()
        {
            string key = "Id='" + ChairId + "'";
            // Reading a key prints it serialized again, and the output must end with the same
            // text.
            Assert.EndsWith(key + Environment.NewLine, Run(0, "serial", "Domain.Entities.C1.Product", key));

            // Holds an escaped apostrophe inside an array, commas inside values, and a null array.
            string token = "MimeTypes=['image/png', 'it\\'s, odd'], Extensions=null, Folder='/a, b', HideSubfolders='True', Keyword='chair'";
            string read = Run(0, "serial", "Composite.Plugins.Elements.ElementProviders.MediaFileProviderElementProvider.MediaFileSearchToken", token);
            // The readable listing shows values unescaped, while the last line must repeat the
            // input text exactly.
            Assert.Contains("MimeTypes=[image/png, it's, odd]", read);
            Assert.Contains("HideSubfolders=True", read);
            Assert.EndsWith(token + Environment.NewLine, read);
        }

        private string NewSite()
        {
            // Each of the three bin files holds known text, so backups and restores can be
            // compared by content. Returns the site folder, which is the parent of Bin.
            string bin = Path.Combine(_folder, "site", "Bin");
            Directory.CreateDirectory(bin);
            foreach (string file in new[] { "Composite.dll", "Composite.xml", "Composite.Workflows.dll" })
            {
                File.WriteAllText(Path.Combine(bin, file), "original " + file);
            }
            return Path.GetDirectoryName(bin);
        }

        [Fact]
        public void InstallBacksUpTheBinFilesAndReturnsTheManifest()
        {
            // The manifest lists one File per bin file. Each newPath is oldPath plus ".org" and
            // holds the same content.
            XElement manifest = XElement.Parse(Run(0, "install", NewSite()));
            Assert.Equal("FilesBackedUp", manifest.Name.LocalName);
            Assert.Equal(3, manifest.Elements("File").Count());
            foreach (XElement file in manifest.Elements("File"))
            {
                Assert.Equal((string)file.Attribute("oldPath") + ".org", (string)file.Attribute("newPath"));
                Assert.Equal(File.ReadAllText((string)file.Attribute("oldPath")), File.ReadAllText((string)file.Attribute("newPath")));
            }
        }

        [Fact]
        public void UninstallRestoresTheFilesFromTheManifest()
        {
            string site = NewSite();
            string manifest = Path.Combine(_folder, "manifest.xml");
            File.WriteAllText(manifest, Run(0, "install", site));
            string dll = Path.Combine(site, "Bin", "Composite.dll");
            // Overwrites the dll to act as a replaced build that uninstall must undo.
            File.WriteAllText(dll, "debug build");

            Assert.Contains("restored " + dll, Run(0, "uninstall", site, manifest));
            Assert.Equal("original Composite.dll", File.ReadAllText(dll));
            // The restore moves the backup back, so no .org file remains.
            Assert.False(File.Exists(dll + ".org"));

            // Run again, there is no backup left: the file stays where it is.
            Assert.StartsWith("error: FileNotFoundException", Run(1, "uninstall", site, manifest));
            Assert.Equal("original Composite.dll", File.ReadAllText(dll));

            // The package system hands the uninstaller what the installer returned, as it is.
            var uninstaller = new DebugPackageInstallerFragmentUninstaller { Configuration = new DebugPackageInstallerFragmentInstaller().Install() };
            File.WriteAllText(dll, "debug build");
            uninstaller.Uninstall();
            Assert.Equal("original Composite.dll", File.ReadAllText(dll));
            Assert.False(File.Exists(dll + ".org"));
        }

        [Fact]
        public void FaultsPrintOneLineAndExitWithOne()
        {
            // The stored Product has no Id attribute, so listing it cannot build a key.
            File.WriteAllText(Store, "<Store><Product Name='no id' /></Store>");
            Assert.StartsWith("error: InvalidOperationException", Run(1, "list", Store, "Domain.Entities.C1.Product"));
            // Key text without Id gives KeyNotFoundException.
            Assert.StartsWith("error: KeyNotFoundException", Run(1, "serial", "Domain.Entities.C1.Product", "Name='x'"));
            Directory.CreateDirectory(Path.Combine(_folder, "empty", "Bin"));
            // A Bin folder with none of the files fails on the first missing one, and the error
            // takes a single line.
            string noBinFiles = Run(1, "install", Path.Combine(_folder, "empty"));
            Assert.StartsWith("error: FileNotFoundException", noBinFiles);
            Assert.Single(noBinFiles.Trim().Split('\n'));
        }
    }
}
