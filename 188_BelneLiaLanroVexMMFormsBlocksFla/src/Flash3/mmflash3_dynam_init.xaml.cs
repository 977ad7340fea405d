using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    /// <summary>
    /// View model for the initial condition page. Both fraction fields are always enabled and
    /// visible, since they carry no conditions; any limit on their values rests with the simulator,
    /// as nothing here checks it.
    /// </summary>
    public class MMFlash3_Dynam_Init_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// ViewModel property for iVariable lbtuDynInitLiq1frac_liq1frac
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.Input.LIQ1FRAC</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration lbtuDynInitLiq1frac_liq1frac_Property = CxvPropertyDeclaration.Register(
            "lbtuDynInitLiq1frac_liq1frac",
            typeof(MMFlash3_Dynam_Init_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LIQ1FRAC",
            });

        /// <summary>
        /// Accessor for ViewModel property lbtuDynInitLiq1frac_liq1frac
        /// </summary>
        public object lbtuDynInitLiq1frac_liq1frac
        {
            // Maps to LIQ1FRAC. In the XAML it sits below LIQFRAC, so the declaration order here
            // does not set the display order.
            get { return GetValue(lbtuDynInitLiq1frac_liq1frac_Property); }
        }

        /// <summary>
        /// ViewModel property for iVariable lbtuDynInitLiqfrac_liqfrac
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.Input.LIQFRAC</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration lbtuDynInitLiqfrac_liqfrac_Property = CxvPropertyDeclaration.Register(
            "lbtuDynInitLiqfrac_liqfrac",
            typeof(MMFlash3_Dynam_Init_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LIQFRAC",
            });

        /// <summary>
        /// Accessor for ViewModel property lbtuDynInitLiqfrac_liqfrac
        /// </summary>
        public object lbtuDynInitLiqfrac_liqfrac
        {
            get { return GetValue(lbtuDynInitLiqfrac_liqfrac_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMFlash3_Dynam_Init.xaml
    /// </summary>
    [ProgId("MMFlash3.MMFlash3_Dynam_Init")]
    public partial class MMFlash3_Dynam_Init : MMTabPage
    {
        public MMFlash3_Dynam_Init()
        {
            // Set before InitializeComponent, for the same binding reason as on the heat transfer
            // page.
            ViewModelType = typeof(MMFlash3_Dynam_Init_ViewModel);
            InitializeComponent();
        }
    }
}
