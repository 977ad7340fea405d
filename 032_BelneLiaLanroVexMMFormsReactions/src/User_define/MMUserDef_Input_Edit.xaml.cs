/*
 * Code-behind for a WPF edit form with a COM ProgId, which pairs the view with its view-model type
 * and then builds its XAML-defined components.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define
{
    /// <summary>
    /// Interaction logic for MMUserdef_Input_Edit.xaml
    /// </summary>
    [ProgId("MMUserdef.MMUserdef_Input_Edit")]
    public partial class MMUserdef_Input_Edit 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMUserdef_Input_Edit()
        {
            // Set before InitializeComponent, so the view-model type is already in place when the
            // XAML content is loaded.
            this.ViewModelType = typeof(MMUserdef_Input_Edit_ViewModel);
            this.InitializeComponent();
        }
    }
}
