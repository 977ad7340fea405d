/*
 * A tab page whose constructor records its view model type and then loads its controls from the
 * XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_geomet_nozzle")]
    public partial class MMHeatx_geomet_nozzle : MMTabPage
    {
        public MMHeatx_geomet_nozzle()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set when the markup's controls are created.
            ViewModelType = typeof(MMHeatx_geomet_nozzle_ViewModel);
            InitializeComponent();
        }
    }
}
