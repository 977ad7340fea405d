/*
 * Code-behind for a tab template. The constructor names MMPetrofrac_RebHcu_ViewModel as its
 * view-model type and then builds the XAML content. The ProgId attribute exposes the class under
 * MMPetrofrac.MMPetrofrac_RebHcu.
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
    /// Interaction logic for MMPetrofrac_RebHcu.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_RebHcu")]
    public partial class MMPetrofrac_RebHcu : MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the MMPetrofrac_RebHcu class.
        /// </summary>
        public MMPetrofrac_RebHcu()
        {
            // Set before InitializeComponent so the type is already in place while the markup is
            // loaded.
            base.ViewModelType = typeof(MMPetrofrac_RebHcu_ViewModel);
            this.InitializeComponent();
        }
    }
}
