/*
 * Code-behind for a page built on MMTabTemplate rather than MMTabPage. Its constructor sets
 * MMPetrofrac_Proper_ViewModel, whose two tab-item properties are tab0_var and tab1_var, as the
 * view model before loading the markup.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Interop;
using Microsoft.Win32;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Proper")]
    public partial class MMPetrofrac_Proper : MMTabTemplate
    {
        public MMPetrofrac_Proper()
        {
            base.ViewModelType = typeof(MMPetrofrac_Proper_ViewModel);

            InitializeComponent();
        }
    }
}
