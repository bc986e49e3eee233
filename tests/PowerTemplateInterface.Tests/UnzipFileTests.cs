/*
 * Tests CProgressStatusForm.UnzipFile on zips built with SharpZipLib. xUnit creates a new instance
 * for each test, so every test gets a fresh root/unzip folder, and Dispose deletes the whole root.
 * Each zip is written into the same folder it is extracted to.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace PowerTemplateInterface.Tests
{
    public class UnzipFileTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string folder;

        public UnzipFileTests()
        {
            folder = Path.Combine(root, "unzip");
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Arguments come in name and content pairs. A name ending in "/" gives a directory entry.
        /// </summary>
        private string Zip(params string[] namesAndContents)
        {
            string zip = Path.Combine(folder, "template.zip");
            using (ZipOutputStream stream = new ZipOutputStream(File.Create(zip)))
            {
                for (int i = 0; i < namesAndContents.Length; i += 2)
                {
                    stream.PutNextEntry(new ZipEntry(namesAndContents[i]));
                    byte[] bytes = Encoding.ASCII.GetBytes(namesAndContents[i + 1]);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            return zip;
        }

        private static bool Unzip(string zip)
        {
            using (CProgressStatusForm form = new CProgressStatusForm())
                return form.UnzipFile(zip);
        }

        [Fact]
        public void ExtractsFilesAndFolders()
        {
            // "parts/" is a folder entry and "parts/slide.xml" a file entry inside it, so both
            // must be recreated under the folder.
            Assert.True(Unzip(Zip("Ocean" + GlobalVariables.EXTRACTED_FILE_EXT, "pot", "parts/", "", "parts/slide.xml", "xml")));

            Assert.Equal("pot", File.ReadAllText(Path.Combine(folder, "Ocean" + GlobalVariables.EXTRACTED_FILE_EXT)));
            Assert.Equal("xml", File.ReadAllText(Path.Combine(folder, "parts", "slide.xml")));
        }

        [Fact]
        public void SkipsEntriesOutsideTheFolderAndReplacesExistingFiles()
        {
            File.WriteAllText(Path.Combine(folder, "stale.pot"), "old");

            // "..\\x.pot" names a path above the folder with a backslash. It must not appear in
            // root, while the two other entries are still extracted.
            Assert.True(Unzip(Zip("..\\x.pot", "escaped", "stale.pot", "new", "next.pot", "next")));

            Assert.False(File.Exists(Path.Combine(root, "x.pot")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "stale.pot")));
            Assert.Equal("next", File.ReadAllText(Path.Combine(folder, "next.pot")));
        }

        [Fact]
        public void BrokenOrMissingZipGivesFalse()
        {
            string zip = Path.Combine(folder, "broken.zip");
            // These bytes start like a zip local file header but end after three more bytes.
            File.WriteAllBytes(zip, new byte[] { 0x50, 0x4b, 0x03, 0x04, 1, 2, 3 });

            Assert.False(Unzip(zip));
            Assert.False(Unzip(Path.Combine(folder, "missing.zip")));
        }
    }
}
