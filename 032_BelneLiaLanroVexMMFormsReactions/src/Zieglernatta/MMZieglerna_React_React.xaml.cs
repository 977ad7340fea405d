/*
 * Defines a tab page that links its XAML layout to the MMZieglerna_React_React_ViewModel type and
 * gives the class a COM ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    /// <summary>
    /// Interaction logic for MMZieglerna_React_React.xaml
    /// </summary>
    [ProgId("MMZieglerna.MMZieglerna_React_React")]
    public partial class MMZieglerna_React_React : MMTabPage
    {
        public MMZieglerna_React_React()
        {
            // This is set before InitializeComponent, so the view model type is already in place
            // while the XAML content loads.
            ViewModelType = typeof (MMZieglerna_React_React_ViewModel);
            InitializeComponent();
        }
    }
}
