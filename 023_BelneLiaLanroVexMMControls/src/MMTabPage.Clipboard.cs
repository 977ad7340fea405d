using Infragistics.Windows.DataPresenter.Events;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMTabPage
    {
        /// <summary>
        /// A grid on this page copies cells to the clipboard; a page that shapes the copied values overrides this.
        /// </summary>
        public virtual void OnXamDataGridClipboardCopying(object sender, ClipboardCopyingEventArgs e)
        {
        }
    }
}
