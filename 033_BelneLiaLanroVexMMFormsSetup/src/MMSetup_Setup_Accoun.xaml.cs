/*
 * Code-behind for a tab page that names its view model type, loads its XAML and wires one handler.
 * When the lbtuUsName field loses focus, a value whose text is empty or only whitespace is
 * replaced with null.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Interaction logic for MMSetup_Setup_Accoun.xaml
    /// </summary>
    [ProgId("MMSetup.MMSetup_Setup_Accoun")]
    public partial class MMSetup_Setup_Accoun : MMTabPage
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MMSetup_Setup_Accoun()
        {
            this.ViewModelType = typeof(MMSetup_Setup_Accoun_ViewModel);
            InitializeComponent();
            this.lbtuUsName.LostFocus += this.lbtuUsName_LostFocus;

        }

        /// <summary>
        /// lbtuUsName_LostFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbtuUsName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The null test comes first so ToString is never called on null. Example: a Value of "
            // " becomes null, while "abc" or a null Value is left unchanged.
            if (this.lbtuUsName.Value != null && string.IsNullOrWhiteSpace(this.lbtuUsName.Value.ToString()))
            {
                this.lbtuUsName.Value = null;
            }
        }
        #endregion
    }
}
