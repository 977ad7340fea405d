/*
 * An input tab page, exposed to COM under a ProgId, whose constructor records which view model
 * type it uses and then builds its XAML-defined content.
 */
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Interaction logic for MMBatchSep_Setup_Config.xaml
    /// </summary>
    [ProgId("MMBatchSep.MMBatchSep_Setup_Config")]
    public partial class MMBatchSep_Setup_Config : MMInputTabPage
    {
        public MMBatchSep_Setup_Config()
            : base()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // while the XAML content is being created.
            this.ViewModelType = typeof(MMBatchSep_Setup_Config_ViewModel);

            InitializeComponent();
        }
    }
}
