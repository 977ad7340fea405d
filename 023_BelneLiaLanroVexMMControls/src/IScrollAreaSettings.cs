using Infragistics.Windows.DataPresenter;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A record must implement this interface so it can expose its settings, so the data grid can rebuild them.
    /// </summary>
    public interface IScrollAreaSettings
    {
        /// <summary>
        /// Name keys the saved settings string, so it should stay stable from one session to the
        /// next.
        /// </summary>
        string Name { get; }
        string SaveGridSettings();
        void RestoreGridSettings(string settings);
    }
}
