using System.IO;
using System.Text;
using BelneLia.CompositeDoc;
using Xceed.FileSystem;
using Xceed.Zip;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>A composite document stores its parts and reads them back after reopening.</summary>
    public class CompositeDocTests
    {
        [Fact]
        public void StoresAndReadsBackItsParts()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string doc = Path.Combine(dir, "case.aspen");
            string notes = Path.Combine(dir, "notes.txt");
            File.WriteAllText(notes, "feed notes");
            try
            {
                var package = new AspenPackage();
                Assert.True(package.Open(doc, FileMode.Create));
                Assert.True(package.CreateRootPart("flowsheet.xml", "text/xml").LoadFromData(Encoding.UTF8.GetBytes("<flowsheet/>")));
                package.CreateEmbeddedPart(notes, "text/plain", true);
                package.Comments = "base case";
                package.Close();

                var reopened = new AspenPackage();
                Assert.True(reopened.Open(doc, FileMode.Open));
                Assert.Equal(2, reopened.GetParts().Length);
                Assert.Equal("flowsheet.xml", reopened.RootPart.Uri);
                Assert.Equal("<flowsheet/>", Encoding.UTF8.GetString(reopened.RootPart.SaveToData()));
                IPart part = reopened.GetPart("notes.txt");
                Assert.Equal("text/plain", part.ContentType);
                Assert.True(part.IsRequired);
                Assert.Equal("feed notes", new StreamReader(part.GetStream(FileMode.Open)).ReadToEnd());
                Assert.Equal("base case", reopened.Comments);

                Assert.True(reopened.DeletePart("notes.txt"));
                Assert.False(reopened.DeletePart("notes.txt"));
                reopened.Close();
                Assert.True(reopened.Open(doc, FileMode.Open));
                Assert.Single(reopened.GetParts());
                reopened.Close();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RootPartStoredWithoutPartInfoIsStillTheRoot()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string doc = Path.Combine(dir, "case.aspen");
            try
            {
                var package = new AspenPackage();
                Assert.True(package.Open(doc, FileMode.Create));
                package.CreateRootPart("flowsheet.xml", "text/xml");
                package.Close();
                using (var zip = new ZipArchive(new DiskFile(doc)))
                {
                    ((ZippedFile)zip.GetFile("flowsheet.xml")).Comment = "";
                }

                var reopened = new AspenPackage();
                Assert.True(reopened.Open(doc, FileMode.Open));
                Assert.True(reopened.RootPart.IsRoot);
                reopened.Close();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RefreshReadsALinkedPartAgainFromItsFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string doc = Path.Combine(dir, "case.aspen");
            string notes = Path.Combine(dir, "notes.txt");
            File.WriteAllText(notes, "feed notes");
            try
            {
                var package = new AspenPackage();
                Assert.True(package.Open(doc, FileMode.Create));
                IPart part = package.CreateLinkedPart(notes, "text/plain", false);
                File.WriteAllText(notes, "new feed notes");
                Assert.True(part.Refresh());
                package.Close();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
