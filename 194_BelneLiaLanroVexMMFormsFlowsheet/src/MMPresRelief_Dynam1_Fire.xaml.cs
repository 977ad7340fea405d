/*
 * Code-behind for a tab page: the constructor names MMPresRelief_Dynam1_Fire_ViewModel as the
 * page's view-model type and then loads the XAML-defined controls.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions
{
    namespace Pres_Relief
    {
      
        
        /// <summary>
        /// Interaction logic for MMPresRelief_Dynam1_Fire.xaml
        /// </summary>
        [System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_Dynam1_Fire")]
        public partial class MMPresRelief_Dynam1_Fire : MMTabPage, IComponentConnector
        {
            public MMPresRelief_Dynam1_Fire()
            {
                // Assigned before InitializeComponent, so the view-model type is already set when
                // the markup builds the page.
                ViewModelType = typeof(MMPresRelief_Dynam1_Fire_ViewModel);
                
                this.InitializeComponent();
                
            }



        }
    }
}
