/*
 * Code-behind for a tab page that sets which view model type backs it and then loads its XAML
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    [ProgId("MMZieglerna.MMZieglerna_React_Species")]
    public partial class MMZieglerna_React_Species : MMTabPage
    {   public MMZieglerna_React_Species()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already in
            // place while the markup is loaded.
            this.ViewModelType = typeof(MMZieglerna_React_Species_ViewModel);
            InitializeComponent();
        }
    }
}
