/*
 * Describes downloaded content: its type, its download folder, the source item and the selected
 * file. EnumeratePart yields strings for one ManifestComponentsType, and DeleteFolder reports
 * success as a bool. Only SearchStartContext can be reassigned.
 */
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using System.Collections.Generic;
namespace BelneLia.Exchange.Launcher
{
    public interface IMarketplaceManifest
    {
        EquipmentSelectionHelper EquipmentToolSelectionHelper { get; }
        string ContentType { get; }
        string DownloadFolder { get; }
        IEnumerable<string> EnumeratePart(ManifestComponentsType partType);
        bool DeleteFolder();

        StartContext SearchStartContext { get; set; }
        DocItem Item { get; }
        AttachmentFileItem SelectedFileItem { get; }
	}
}
