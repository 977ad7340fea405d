/*
 * Code-behind for a WPF tab page whose constructor registers MMPetrofrac_SDynam_Reb_ViewModel as
 * its view-model type before building the XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    [ProgId("MMPetrofrac.MMPetrofrac_SDynam_Reb")]
    public partial class MMPetrofrac_SDynam_Reb : MMTabPage, IComponentConnector {
        public MMPetrofrac_SDynam_Reb() {
            // The view-model type is set first, then the markup loads.
            base.ViewModelType = typeof(MMPetrofrac_SDynam_Reb_ViewModel);
            InitializeComponent();
        }
    }
}
