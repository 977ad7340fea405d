using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    [ProgId("MMParam_Bi_Cor.MMParam_Bi_Reg_NIST")]
    public partial class MMParam_Bi_Reg_NIST : MMTabPage
    {
        /// <summary>
        /// The view model type is set before InitializeComponent so the page is built against the
        /// page's data from the start.
        /// </summary>
        public MMParam_Bi_Reg_NIST()
        {
            ViewModelType = typeof(MMParam_Bi_Reg_NIST_ViewModel);
            this.InitializeComponent();
        }

        /// <summary>
        /// Clearing the selection re-raises this event with no added items, so the second pass only
        /// sets -1 again.
        /// </summary>
        private void citationGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // make sure that the user cannot select an item of the listbox with a mouse-click
            citationGrid.SelectedIndex = -1;
        }
    }
}
