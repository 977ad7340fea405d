/*
 * Code-behind for a tab page registered under a COM ProgId; the constructor names its view model
 * type to the MMTabPage base, then loads the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>Interaction logic for MMEmulsion_React_React.xaml</summary>
    [ProgId("MMEmulsion.MMEmulsion_React_React")]
    public partial class MMEmulsion_React_React : MMTabPage
    {
        /// <summary>Initializes a new instance of the <see cref="MMEmulsion_React_React"/> class.</summary>
        public MMEmulsion_React_React()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup is
            // built.
            base.ViewModelType = typeof(MMEmulsion_React_React_ViewModel);
            InitializeComponent();
        }
    }
}
