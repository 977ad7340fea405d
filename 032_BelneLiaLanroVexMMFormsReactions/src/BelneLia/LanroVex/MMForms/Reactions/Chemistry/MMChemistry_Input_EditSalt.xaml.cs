/*
 * Code-behind for a tab page that records its view model type and then loads its XAML-defined
 * layout.
 */
using System.Windows.Controls;
using System.Windows;

using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
    [ProgId("MMChemistry.MMChemistry_Input_EditSalt")]
    public partial class MMChemistry_Input_EditSalt : MMTabPage
    {
        public MMChemistry_Input_EditSalt()
        {
            ViewModelType = typeof(MMChemistry_Input_EditSalt_ViewModel);
            InitializeComponent();
        }
    }
}
