using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    /// <summary>
    /// Combo box used on ADS result forms to pick an option such as a substream or reaction set;
    /// the forms bind its SelectedItem to their view model.
    /// </summary>
    public class AdsComboBox : ComboBox
    {
        /// <summary>
        /// Gets a value indicating whether the combo box holds any option yet.
        /// </summary>
        public bool HasItem
        {
            get { return this.HasItems; }
        }
    }
}
