/*
 * Declares three fluidized-bed result forms: two tab pages, each with a view model exposing seven
 * result properties, and a tab template whose view model declares no properties of its own. The
 * two page view models mirror each other, the second adding a '1' suffix to every name. Each
 * property returns GetValue for its static declaration, and each form sets its view-model type
 * before building its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Result0")]
    public partial class MMFluid_Result_0 : MMTabPage
    {
        /// <summary>
        /// The ProgID is 'MMFluid.MMFluid_Result0', without the underscore found in the class name,
        /// so a lookup by ProgID must use that exact text.
        /// </summary>
        public MMFluid_Result_0()
        {
            ViewModelType = typeof(MMFluid_Result_0_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Result_0_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Read-only and typed object. The value comes from GetValue with res_star_Property, so
        /// this getter and its field move as a pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration res_star_Property;
        public object res_star
        {
            get { return GetValue(res_star_Property); }
        }
        public static readonly CxvPropertyDeclaration res_end_Property;
        public object res_end
        {
            get { return GetValue(res_end_Property); }
        }
        public static readonly CxvPropertyDeclaration res_bed_Property;
        public object res_bed
        {
            get { return GetValue(res_bed_Property); }
        }
        public static readonly CxvPropertyDeclaration res_balance_Property;
        public object res_balance
        {
            get { return GetValue(res_balance_Property); }
        }
        /// <summary>
        /// txtCompKey is the only member here without the res_ prefix; its counterpart on the
        /// second page is txtCompKey1.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtCompKey_Property;
        public object txtCompKey
        {
            get { return GetValue(txtCompKey_Property); }
        }
        public static readonly CxvPropertyDeclaration res_int_pr_Property;
        public object res_int_pr
        {
            get { return GetValue(res_int_pr_Property); }
        }
        public static readonly CxvPropertyDeclaration res_int_i_Property;
        public object res_int_i
        {
            get { return GetValue(res_int_i_Property); }
        }
    }

    [RequireName("MMFluid.MMFluid_Result1")]
    public partial class MMFluid_Result_1 : MMTabPage
    {
        /// <summary>
        /// Likewise, the ProgID is 'MMFluid.MMFluid_Result1', not the class name MMFluid_Result_1.
        /// </summary>
        public MMFluid_Result_1()
        {
            ViewModelType = typeof(MMFluid_Result_1_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Result_1_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each member here matches one on MMFluid_Result_0_ViewModel, with '1' appended to its
        /// name.
        /// </summary>
        public static readonly CxvPropertyDeclaration res_star1_Property;
        public object res_star1
        {
            get { return GetValue(res_star1_Property); }
        }
        public static readonly CxvPropertyDeclaration res_end1_Property;
        public object res_end1
        {
            get { return GetValue(res_end1_Property); }
        }
        public static readonly CxvPropertyDeclaration res_bed1_Property;
        public object res_bed1
        {
            get { return GetValue(res_bed1_Property); }
        }
        public static readonly CxvPropertyDeclaration res_balance1_Property;
        public object res_balance1
        {
            get { return GetValue(res_balance1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtCompKey1_Property;
        public object txtCompKey1
        {
            get { return GetValue(txtCompKey1_Property); }
        }
        public static readonly CxvPropertyDeclaration res_int_pr1_Property;
        public object res_int_pr1
        {
            get { return GetValue(res_int_pr1_Property); }
        }
        public static readonly CxvPropertyDeclaration res_int_i1_Property;
        public object res_int_i1
        {
            get { return GetValue(res_int_i1_Property); }
        }
    }

    [RequireName("MMFluid.MMFluid_Result")]
    public partial class MMFluid_Result : MMTabTemplate
    {
        /// <summary>
        /// Derives from MMTabTemplate rather than MMTabPage, and its ProgID matches its class name.
        /// </summary>
        public MMFluid_Result()
        {
            ViewModelType = typeof(MMFluid_Result_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Result_ViewModel : MMTabPageViewModel
    {
    }
}
