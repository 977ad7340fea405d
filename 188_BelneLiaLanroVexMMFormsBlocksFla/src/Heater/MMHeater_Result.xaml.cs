/*
 * Code-behind for a results tab template: the constructor names MMHeater_Result_ViewModel as its
 * view-model type, then loads the layout defined in XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
    /// <summary>
    /// Interaction logic for MMHeater_Result.xaml
    /// </summary>
    [ProgId("MMHeater.MMHeater_Result")]
    public partial class MMHeater_Result : MMTabTemplate
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMHeater_Result()
        {
            // This is set ahead of InitializeComponent, so the type is already in place when the
            // markup is loaded.
            this.ViewModelType = typeof(MMHeater_Result_ViewModel);
            InitializeComponent();

        }
    }
}
