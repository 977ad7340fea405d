/*
 * Code-behind for a WPF tab page whose constructor names MMPetrofrac_SDynam_Hydrau_ViewModel as
 * its view-model type and then builds the XAML-defined content.
 */
using BelneLia.LanroVex.MMControls;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    [ProgId("MMPetrofrac.MMPetrofrac_SDynam_Hydrau")]
    public partial class MMPetrofrac_SDynam_Hydrau : MMTabPage, IComponentConnector {
        public MMPetrofrac_SDynam_Hydrau() {
            // The type is assigned before InitializeComponent runs.
            base.ViewModelType = typeof(MMPetrofrac_SDynam_Hydrau_ViewModel);
            InitializeComponent();
        }
    }
}
