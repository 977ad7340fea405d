/*
 * Code-behind for a tab page control with its own COM ProgId, whose constructor assigns
 * MMMultifrac_PacSiz_Option_ViewModel as its view-model type before loading the XAML markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;


using BelneLia.Common;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

    [ProgId("MMMultifrac.MMMultifrac_PacSiz_Option")]
    public partial class MMMultifrac_PacSiz_Option : MMTabPage
    {
        public MMMultifrac_PacSiz_Option() 
        {
            this.ViewModelType = typeof(MMMultifrac_PacSiz_Option_ViewModel);

            this.InitializeComponent();
        }
    }
}
