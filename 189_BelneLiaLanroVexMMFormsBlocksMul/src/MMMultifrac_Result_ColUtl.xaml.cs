/*
 * Defines a tab page whose constructor sets its view model type, then loads the layout declared in
 * the matching markup file.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Runtime.InteropServices;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    ///     Resource ID: MMMultifrac_Result_ColUtl.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Result_ColUtl")]
    public partial class MMMultifrac_Result_ColUtl: MMTabPage
    {
        public MMMultifrac_Result_ColUtl()
        {
            // This is set before InitializeComponent runs, so the type is already in place when
            // the layout loads.
            this.ViewModelType = typeof(MMMultifrac_Result_ColUtl_ViewModel);
            this.InitializeComponent();
        }
    }
}
