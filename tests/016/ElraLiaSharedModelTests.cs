using System.IO;
using BelneLia.ElraLia;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ElraLiaSharedModelTests
    {
        [Fact]
        public void ASharedModelArchiveGivesUpItsSimulationFileOnly()
        {
            string work = Utilities.GenerateZipTempDirectory();
            try
            {
                string archive = Path.Combine(work, "Plant.hscz");
                using (var zip = new Ionic.Zip.ZipFile())
                {
                    zip.AddEntry("cases/Plant.hsc", "model");
                    zip.AddEntry("cases/readme.txt", "notes");
                    zip.Save(archive);
                }
                string target = Path.Combine(work, "out");

                string model = Utilities.GetSimulationFileFromZip(archive, target);

                Assert.Equal(target + "\\0\\Plant.hsc", model);
                Assert.Equal("model", File.ReadAllText(Path.Combine(target, "0", "Plant.hsc")));
                Assert.False(File.Exists(Path.Combine(target, "cases", "readme.txt")));
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
