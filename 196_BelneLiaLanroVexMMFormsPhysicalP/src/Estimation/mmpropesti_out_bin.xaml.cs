/*
 * Code-behind for a tab page that names MMPropEsti_Out_Bin_ViewModel as its view model type and
 * then loads its XAML-defined content; the ProgId attribute exposes the class to COM under the
 * MMPropEsti.MMPropEsti_Out_Bin identifier.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Dynamic;
using System.Windows.Markup;
using System.Xml.Serialization;
using System.Xml.Xsl;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation {
    /// <summary>
    /// Interaction logic for MMPropEsti_Out_Bin.xaml
    /// </summary>
    [ProgIdAttribute("MMPropEsti.MMPropEsti_Out_Bin")]
    public partial class MMPropEsti_Out_Bin : MMTabPage {
        public MMPropEsti_Out_Bin() {
            ViewModelType = typeof(MMPropEsti_Out_Bin_ViewModel);
            this.InitializeComponent();
        }
    }
}
