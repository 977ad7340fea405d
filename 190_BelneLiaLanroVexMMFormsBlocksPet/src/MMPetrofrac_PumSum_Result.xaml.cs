/*
 * Code-behind for a result tab page. The constructor names MMPetrofrac_PumSum_Result_ViewModel as
 * the page's view-model type and then builds the XAML-defined controls. The ProgId attribute gives
 * the class the COM ProgID MMPetrofrac.MMPetrofrac_PumSum_Result.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    
    using M = BelneLia.LanroVex.Localization.Properties.Resources;
    
    /// <summary>
    /// Interaction logic for MMPetrofrac_PumSum_Result.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_PumSum_Result")]
    public partial class MMPetrofrac_PumSum_Result : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the MMPetrofrac_PumSum_Result class.
        /// </summary>
        public MMPetrofrac_PumSum_Result()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // when the XAML content is built.
            base.ViewModelType = typeof(MMPetrofrac_PumSum_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
