/*
 * Code-behind for a pressure relief configuration tab view. It names
 * MMPresRelief_Relief_Config_ViewModel as its view model type and then loads the XAML, and the
 * ProgId attribute exposes the class to COM.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [ProgId("MMPresRelief.MMPresRelief_Relief_Config")]
    public partial class MMPresRelief_Relief_Config
    {

        #region Constructor

        public MMPresRelief_Relief_Config()
        {
            ViewModelType = typeof(MMPresRelief_Relief_Config_ViewModel);

            InitializeComponent();
        }

        #endregion
    }
}
