/*
 * Tab page control whose constructor pairs its XAML with the MMAPr_Anal_Gen_In_ViewModel type, and
 * which is registered under a COM ProgId.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMAPr_Anal_Gen_In.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAPr_Anal_Gen.MMAPr_Anal_Gen_In")]
    public partial class MMAPr_Anal_Gen_In : MMTabTemplate
    {
        public MMAPr_Anal_Gen_In()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML is being loaded.
            this.ViewModelType = typeof(MMAPr_Anal_Gen_In_ViewModel);
            InitializeComponent();
        }
    }
}
