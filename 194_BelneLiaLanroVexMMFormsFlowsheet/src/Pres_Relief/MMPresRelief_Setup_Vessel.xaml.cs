/*
 * Code-behind for the vessel setup tab page. It ties the XAML layout to
 * MMPresRelief_Setup_Vessel_ViewModel, and the ProgId attribute exposes the class to COM under
 * that identifier.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using System.Diagnostics.CodeAnalysis;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls.Numerics;

    /// <summary>
    /// Interaction logic for MMPresRelief_Setup_Vessel.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Setup_Vessel")]
    public partial class MMPresRelief_Setup_Vessel : MMTabPage
    {
        public MMPresRelief_Setup_Vessel()
            : base()
        {
            // ViewModelType is assigned before InitializeComponent, so the page's view-model type
            // is already set when its XAML content is loaded.
            this.ViewModelType = typeof(MMPresRelief_Setup_Vessel_ViewModel);
            this.InitializeComponent();
        }
    }
}
