// Stand-in for the simulation case metadata SDK (outside library Metadata.Core, namespace Metadata_SDK):
// it opens a case file and would render its process flow diagram; no renderer is here, so no diagram is extracted.
namespace Metadata_SDK
{
    using System.IO;

    public class MetadataSDK
    {
        private readonly string installDirectory;
        private string caseFilePath;

        public MetadataSDK(int minVersion, int maxVersion, string installDirectory)
        {
            this.installDirectory = installDirectory;
        }

        public void Initialize(string caseFilePath)
        {
            if (!File.Exists(caseFilePath))
            {
                throw new FileNotFoundException("Case file not found.", caseFilePath);
            }

            this.caseFilePath = caseFilePath;
        }

        /// <summary>
        /// Writes the flow diagram of the opened case as a PNG; answers false as nothing can be rendered here.
        /// </summary>
        public bool ExtractPFD(int width, int height, string outputPath)
        {
            return false;
        }
    }
}
