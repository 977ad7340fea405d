/*
 * WPF tab page tied to MMHeatx_Detres_Outher_ViewModel. The constructor sets ViewModelType before
 * building its markup, and ProgId exposes the class to COM under that name.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
[ProgId("MMHeatx.MMHeatx_Detres_Outher")]
public partial class MMHeatx_Detres_Outher : MMTabPage {
        public MMHeatx_Detres_Outher() {
            ViewModelType = typeof(MMHeatx_Detres_Outher_ViewModel);
            this.InitializeComponent();
        }
}
}
