namespace BelneLia.Suite.Tests
{
    using System.IO;
    using System.IO.Compression;
    using BelneLia.IntegratedUI.Controls.Dialogs;
    using Xunit;

    public class IntegratedUIDialogsTests
    {
        private static MemoryStream Zip(params string[] nameAndText)
        {
            var stream = new MemoryStream();
            using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                for (int i = 0; i < nameAndText.Length; i += 2)
                    using (var writer = new StreamWriter(archive.CreateEntry(nameAndText[i]).Open()))
                        writer.Write(nameAndText[i + 1]);
            stream.Position = 0;
            return stream;
        }

        [Fact]
        public void IntegratedUIDialogs_ZippedXmlFileSet_ReadsEntryByBareName()
        {
            using (var set = new ZippedXmlFileSet(Zip("Layout.xml", "<plot title='T'/>")))
            {
                Assert.True(set.HasElement("layout.XML"));
                Assert.False(set.HasElement("other.xml"));
                Assert.Equal("T", set.GetNavigator("Layout").SelectSingleNode("/plot/@title").Value);
            }
        }
    }
}
