/*
 * Checks how ApplicationData builds file paths under the user's application data folder from
 * product and subproduct settings kept in ConfigAppDomain. It also checks how those files are
 * written, read, renamed, copied and rewritten as XML. Each expected path depends on the values
 * the constructor stores, and later steps change them to reach the override branches. Library path
 * registration is checked against the dictionary the Revit application reports back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;
using SeldaNix.Utilities.AppDomainUtils;
using Xunit;
using static SeldaNix.Utilities.AppDomainUtils.ApplicationData;

namespace SeldaNix.Tests.Installation
{
    public class ApplicationDataTests
    {
        public class Settings
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Root for every expected path; TestAppData redirects it through XDG_CONFIG_HOME to a
        /// temporary folder.
        /// </summary>
        private readonly string _appData = TestAppData.Folder;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and resets the
        /// shared static settings the first test changes, with the override value cleared to null.
        /// </summary>
        public ApplicationDataTests()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductE69", "Product");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE69", "Framing");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE69_HACK", null);
        }

        [Fact]
        public void FileNamesLieUnderTheProductFolderAndDealWithAnExistingFile()
        {
            // GetFileName is expected to join the name with a literal backslash, while the indexed
            // name below is built with Path.Combine; the assertions pin both exact strings.
            string expected = Path.Combine(_appData, "Product", "Framing") + "\\a.xml";
            Assert.Equal(expected, GetFileName("a.xml", FileExistsAction.None));
            // File.WriteAllText does not create folders, so this write only succeeds because
            // GetFileName has already created Product/Framing.
            File.WriteAllText(expected, "x");

            // With None an existing file stays in place and the same name comes back.
            Assert.Equal(expected, GetFileName("a.xml", FileExistsAction.None));
            Assert.True(File.Exists(expected));
            // AddIndex puts a number before the extension, so a.xml becomes a1.xml, and the
            // existing file is left alone.
            Assert.Equal(Path.Combine(_appData, "Product", "Framing", "a1.xml"), GetFileName("a.xml", FileExistsAction.AddIndex));
            Assert.True(File.Exists(expected));
            // Delete removes the existing file and returns the original name for reuse.
            Assert.Equal(expected, GetFileName("a.xml", FileExistsAction.Delete));
            Assert.False(File.Exists(expected));

            string folder = Path.Combine(_appData, "New");
            // An explicit folder is created when missing, as the next assertion shows.
            File.WriteAllText(GetFileNameInFolder("b.xml", folder, FileExistsAction.None), "x");
            Assert.True(Directory.Exists(folder));
            // True for an existing writable folder, false for one that does not exist.
            Assert.True(CheckWritePermissionsInApplicationDataFolder(folder));
            Assert.False(CheckWritePermissionsInApplicationDataFolder(Path.Combine(folder, "Missing")));

            // With subproduct CLT and a matching StaticFolder key, the file goes under Static
            // instead of the subproduct name.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE69", "CLT");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE69StaticFolder", "Static");
            Assert.Equal(Path.Combine(_appData, "Product", "Static") + "\\a.xml", GetFileName("a.xml", false));
            // A non-null _HACK value wins over both the subproduct and its static folder.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE69_HACK", "Hack");
            Assert.Equal(Path.Combine(_appData, "Product", "Hack") + "\\a.xml", GetFileName("a.xml", false));

            // With no product set, GetApplicationData falls back to a fixed folder name directly
            // under the root.
            ConfigAppDomain.SetValue("ApplicationData_ProductE69", null);
            Assert.Equal(Path.Combine(_appData, "SeldaNix"), GetApplicationData());
        }

        [Fact]
        public void ObjectsRoundTripThroughXmlAndFilesAreRenamedAndCopied()
        {
            // Bare file names resolve under the product folder, the same one GetFilePath returns.
            SerializeXml(new Settings { Name = "wall", Count = 3 }, "settings.xml");
            var read = (Settings)DeserializeXml(typeof(Settings), "settings.xml");
            Assert.Equal("wall", read.Name);
            Assert.Equal(3, read.Count);
            // Reading as the wrong type with the flag true yields null instead of an exception.
            Assert.Null(DeserializeXmlFromPath(typeof(List<int>), GetFilePath("settings.xml"), true));

            RenameFile("settings.xml", "renamed.xml");
            Assert.False(File.Exists(GetFilePath("settings.xml")));
            Assert.Equal(3, ((Settings)DeserializeXml(typeof(Settings), "renamed.xml")).Count);
            // A missing source makes RenameFile return false and leaves the existing target
            // untouched.
            Assert.False(RenameFile("missing.xml", "renamed.xml"));
            Assert.Equal(3, ((Settings)DeserializeXml(typeof(Settings), "renamed.xml")).Count);

            File.WriteAllText(GetFilePath("corrupt.xml"), "not xml");
            // The flag picks the failure mode for unparseable XML: true returns null, false lets
            // the InvalidOperationException escape.
            Assert.Null(DeserializeXml(typeof(Settings), "corrupt.xml", true));
            Assert.Throws<InvalidOperationException>(() => DeserializeXml(typeof(Settings), "corrupt.xml", false));

            // Returns the full path of the copy, which is then read back directly.
            string copy = CopyFile2IsolatedStorage(GetFilePath("renamed.xml"), "copy.xml");
            Assert.Equal("wall", ((Settings)DeserializeXmlFromPath(typeof(Settings), copy)).Name);
            // A missing source gives an empty string, and the earlier copy stays intact.
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(GetFilePath("missing.xml"), "copy.xml"));
            Assert.Equal("wall", ((Settings)DeserializeXmlFromPath(typeof(Settings), copy)).Name);
        }

        [Fact]
        public void RewriteKeepsTheLastWriteDate()
        {
            string path = Path.Combine(_appData, "dated.xml");
            // SerializeXmlWithPath writes to an exact path, so the folder must exist first.
            Directory.CreateDirectory(_appData);
            SerializeXmlWithPath(new Settings { Count = 1 }, path);
            // A fixed past time, so any restamp by the rewrite would show as a different value.
            var lastWrite = new DateTime(2020, 5, 1, 12, 0, 0);
            File.SetLastWriteTime(path, lastWrite);

            // The rewrite must change the content yet restore the old last-write time, leaving no
            // .tmp file beside it.
            SerializeXmlWithPreservedDates(new Settings { Count = 2 }, path);

            Assert.Equal(2, ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Count);
            Assert.Equal(lastWrite, File.GetLastWriteTime(path));
            Assert.False(File.Exists(path + ".tmp"));
        }

        [Fact]
        public void LibraryPathIsAddedReplacedAndRemoved()
        {
            var application = new UIControlledApplication();
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { { "Other", "/other" }, { "T4R Lib", "/old" } });

            // The name is stored under a prefixed key; the entry under the other prefix is
            // expected to be gone and the unrelated one kept.
            SetLibraryPaths(application, "Lib", "/a");
            Assert.Equal(new Dictionary<string, string> { { "Other", "/other" }, { "T4B Lib", "/a" } }, application.ControlledApplication.GetLibraryPaths());

            // The same name again replaces the value rather than adding a second entry.
            SetLibraryPaths(application, "Lib", "/b");
            Assert.Equal(new Dictionary<string, string> { { "Other", "/other" }, { "T4B Lib", "/b" } }, application.ControlledApplication.GetLibraryPaths());

            // Removal drops only the prefixed entry for that name.
            RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new Dictionary<string, string> { { "Other", "/other" } }, application.ControlledApplication.GetLibraryPaths());
        }
    }
}
