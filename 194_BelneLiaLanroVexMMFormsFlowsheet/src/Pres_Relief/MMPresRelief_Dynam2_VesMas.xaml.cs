/*
 * Tab page whose constructor records MMPresRelief_Dynam2_VesMas_ViewModel as the page's view-model
 * type before loading the page's markup; the class is registered under a COM ProgId.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief {
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using System.Runtime.InteropServices;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    [ProgIdAttribute("MMPresRelief.MMPresRelief_Dynam2_VesMas")]
    public partial class MMPresRelief_Dynam2_VesMas : MMTabPage {

        public MMPresRelief_Dynam2_VesMas() {
            this.ViewModelType = typeof(MMPresRelief_Dynam2_VesMas_ViewModel);
            this.InitializeComponent();
        }
    }
}
