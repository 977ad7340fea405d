/*
 * Builds a tab page that loads its XAML-defined controls and records which view model type it
 * uses, with ProgId giving the class a COM programmatic identifier.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Interaction logic for MMBatchSep_AdsResults_Coils.xaml
    /// </summary>
    [ProgId("MMBatchSep.MMBatchSep_AdsResults_Coils")]
    
    public partial class MMBatchSep_AdsResults_Coils : MMTabPage
    {
        public MMBatchSep_AdsResults_Coils()
        {
            InitializeComponent();
            // Sets the type only; no view model instance is created in this constructor.
            ViewModelType = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
        }
    }
}
