/*
 * Code-behind for a tab page registered under a COM ProgId. Its constructor names
 * MMPolymers_Charact_Options_ViewModel as the view model type and then loads the XAML-defined
 * content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using MMGATE = BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Polymers{
    /// <summary>
    /// Interaction logic for MMPolymers_Charact_Options.xaml
    /// </summary>
     [ProgIdAttribute("MMPolymers.MMPolymers_Charact_Options")]
    public partial class MMPolymers_Charact_Options : MMTabPage {
         public MMPolymers_Charact_Options()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the page content loads.
            ViewModelType = typeof(MMPolymers_Charact_Options_ViewModel);
            InitializeComponent();
        }

    }
}
