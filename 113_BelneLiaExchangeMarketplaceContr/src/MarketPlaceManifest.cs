using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// A downloaded set as the launchers see it: its content type, its folder and the files its manifest lists.
    /// </summary>
    public class MarketPlaceManifest : IMarketplaceManifest
    {
        public MarketPlaceManifest(string contentType, string downloadFolder)
        {
            ContentType = contentType;
            DownloadFolder = downloadFolder;
        }

        public EquipmentSelectionHelper EquipmentToolSelectionHelper { get; set; }
        public string ContentType { get; private set; }
        public string DownloadFolder { get; private set; }
        public StartContext SearchStartContext { get; set; }
        public DocItem Item { get; set; }
        public AttachmentFileItem SelectedFileItem { get; set; }

        /// <summary>Full paths of the manifest's files of the kind (all files for AllFiles) that are in the folder.</summary>
        public IEnumerable<string> EnumeratePart(ManifestComponentsType partType)
        {
            string manifestPath = Path.Combine(DownloadFolder, Manifest.MANIFEST_FILENAME);
            if (!File.Exists(manifestPath))
                return Enumerable.Empty<string>();
            string type = EnumsHelper.GetManifestComponentString(partType);
            return (ManifestHelper.ParseManifest(manifestPath).ComponentList ?? new List<ManiComponent>())
                .Where(c => partType == ManifestComponentsType.AllFiles || string.Equals(c.Type, type, System.StringComparison.OrdinalIgnoreCase))
                .Select(c => Path.Combine(DownloadFolder, string.IsNullOrEmpty(c.FileSystermName) ? c.Name : c.FileSystermName))
                .Where(File.Exists).ToList();
        }

        public bool DeleteFolder()
        {
            try
            {
                if (Directory.Exists(DownloadFolder))
                    Directory.Delete(DownloadFolder, true);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
