/*
 * Exposes, read-only, the selected DocItem and the screen that shows it.
 */
using BelneLia.Exchange.DynamicCore;
using BelneLia.Visualisation.CommonShell;
namespace BelneLia.Exchange.Launcher {
	public interface ISelectedContentItem {
		DocItem SelectedItem {
			get;
		}
		ScreenContentControl TheScreen {
			get;
		}
	}
}
