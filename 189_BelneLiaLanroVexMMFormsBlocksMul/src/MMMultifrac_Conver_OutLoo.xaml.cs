/*
 * Declares the view model for another tab page made of eight plain input bindings under
 * @main.Input: MAX_BROY, MAXOL, TOLOL, RMSOLJ, RMSOL1, RMSOL0, QMAXBWOL and QMINBWOL. Each is a
 * static CxvPropertyDeclaration with only a DataPath set, so no ExposeAs or display case is given.
 * A read-only getter returns GetValue for each declaration. The page class sets this view-model
 * type before loading its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Follows the same layout as the combo page's view model, but the metadata stops at DataPath;
    /// every setting not given is left as CxvVariableProperty has it.
    /// </summary>
    public class MMMultifrac_Conver_OutLoo_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered name repeats the property name below exactly, while the getter finds the
        /// value through this static field and not through that string.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMAX_BROY_var1_Property = CxvPropertyDeclaration.Register(
            "spnMAX_BROY_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_BROY"
            });

        /// <summary>
        /// Read-only like every getter here; each read goes to GetValue with the declaration above.
        /// </summary>
        public object spnMAX_BROY_var1
        {
            get
            {
                return GetValue(spnMAX_BROY_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration spnMAXOL_var1_Property = CxvPropertyDeclaration.Register(
            "spnMAXOL_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXOL"
            });

        public object spnMAXOL_var1
        {
            get
            {
                return GetValue(spnMAXOL_var1_Property);
            }
        }

        /// <summary>
        /// From here on the entries differ only in name and in the input they reach; the lbtu
        /// entries bind TOLOL, RMSOLJ, RMSOL1, RMSOL0, QMAXBWOL and QMINBWOL in the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTOLOL_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuTOLOL_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TOLOL"
            });

        public object lbtuTOLOL_var1
        {
            get
            {
                return GetValue(lbtuTOLOL_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuRMSOLJ_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuRMSOLJ_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.RMSOLJ"
            });

        public object lbtuRMSOLJ_var1
        {
            get
            {
                return GetValue(lbtuRMSOLJ_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuRMSOL1_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuRMSOL1_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.RMSOL1"
            });

        public object lbtuRMSOL1_var1
        {
            get
            {
                return GetValue(lbtuRMSOL1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuRMSOL0_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuRMSOL0_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.RMSOL0"
            });

        public object lbtuRMSOL0_var1
        {
            get
            {
                return GetValue(lbtuRMSOL0_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuQMAXBWOL_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuQMAXBWOL_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.QMAXBWOL"
            });

        public object lbtuQMAXBWOL_var1
        {
            get
            {
                return GetValue(lbtuQMAXBWOL_var1_Property);
            }
        }

        /// <summary>
        /// QMINBWOL is registered apart from QMAXBWOL; nothing in these declarations links the two
        /// or checks one against the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuQMINBWOL_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuQMINBWOL_var1",
            typeof(MMMultifrac_Conver_OutLoo_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.QMINBWOL"
            });

        public object lbtuQMINBWOL_var1
        {
            get
            {
                return GetValue(lbtuQMINBWOL_var1_Property);
            }
        }
    }

    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_Conver_OutLoo")]
    public partial class MMMultifrac_Conver_OutLoo : BelneLia.LanroVex.MMControls.MMTabPage {
        /// <summary>
        /// Same order as the combo page: ViewModelType is assigned first, then InitializeComponent
        /// loads the markup with that type already in place.
        /// </summary>
        public MMMultifrac_Conver_OutLoo() {
            this.ViewModelType = typeof(MMMultifrac_Conver_OutLoo_ViewModel);
            this.InitializeComponent();
        }
    }
}
