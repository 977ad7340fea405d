/*
 * Code-behind for a tab page: the constructor names MMHeater_Input_Specif_ViewModel as its
 * view-model type and then builds the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
    /// <summary>
    /// Interaction logic for MMHeater_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeater.MMHeater_Input_Specif")]
    public partial class MMHeater_Input_Specif : MMTabPage
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public MMHeater_Input_Specif() 
        {
            // This is assigned before InitializeComponent, so the view-model type is already set
            // while the XAML content is built.
            this.ViewModelType = typeof(MMHeater_Input_Specif_ViewModel);
            InitializeComponent();

        }



    }
}
