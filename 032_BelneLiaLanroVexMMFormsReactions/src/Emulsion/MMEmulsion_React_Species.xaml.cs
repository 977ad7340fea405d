/*
 * Code-behind for the species tab page: its view model binds combo boxes and grids to the polymer,
 * monomer, initiator and other species lists under @main.Input.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>Interaction logic for MMEmulsion_React_Species.xaml</summary>
    [ProgId("MMEmulsion.MMEmulsion_React_Species")]
    public partial class MMEmulsion_React_Species : MMTabPage
    {
        /// <summary>Initializes a new instance of the <see cref="MMEmulsion_React_Species"/> class.</summary>
        public MMEmulsion_React_Species()
        {
            // Set first, so the type is known before InitializeComponent builds the controls.
            base.ViewModelType = typeof(MMEmulsion_React_Species_ViewModel);
            InitializeComponent();
        }
    }
}
