/*
 * WPF tab page tied to MMHeatx_Detres_Overal_ViewModel. The constructor sets ViewModelType before
 * building its markup, and ProgId exposes the class to COM under that name.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
[ProgId("MMHeatx.MMHeatx_Detres_Overal")]
public partial class MMHeatx_Detres_Overal : MMTabPage {
        public MMHeatx_Detres_Overal()
        {
            ViewModelType = typeof(MMHeatx_Detres_Overal_ViewModel);
            this.InitializeComponent();  
        }
}
}
