/*
 * Pairs a result tab page with a view model of nine read-only output bindings, each a static
 * declaration read through GetValue. Three bind output values with the declaration's default
 * exposure, and six bind output ids as integer inputs with a maximum. The page class ties itself
 * to this view model by setting ViewModelType in its constructor before loading its markup. It
 * also carries a ProgId, the COM programmatic identifier by which the class can be registered and
 * created.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// The class holds only declarations and getters, and no property has a setter. Values
    /// therefore come from whatever GetValue resolves for each registered data path.
    /// </summary>
    public class MMPetrofrac_SpcVry_Result_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// No ExposeAs is set here, unlike the txt declarations below, so this variable keeps the
        /// declaration's default exposure. The same applies to the other two MMLBUText
        /// declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_2_var1", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.VAR_VAL.@id"
            });

        public object MMLBUText1_2_var1
        {
            get { return GetValue(MMLBUText1_2_var1_Property); }
        }

        #endregion

        #region Properties
        /// <summary>
        /// This binds the ERR output path and shares the default-exposure setup of its neighbours.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_1_var1", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.ERR.@id"
            });

        public object MMLBUText1_1_var1
        {
            get { return GetValue(MMLBUText1_1_var1_Property); }
        }

        #endregion

        #region Properties
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_0_var1", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SPEC.@id"
            });

        public object MMLBUText1_0_var1
        {
            get { return GetValue(MMLBUText1_0_var1_Property); }
        }

        #endregion

        #region Properties
        /// <summary>
        /// eIntegerInputWithMax exposes the value as an integer input bounded by a maximum. The
        /// bound itself is not given in this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtVarid_VARID_Property = CxvPropertyDeclaration.Register(
            "txtVarid_VARID", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.VARID.@id",
                ExposeAs=CxvVariableTypeCode.eIntegerInputWithMax
            });

        public object txtVarid_VARID
        {
            get { return GetValue(txtVarid_VARID_Property); }
        }

        #endregion

        #region Properties
        /// <summary>
        /// The type output id uses the same integer-with-maximum exposure as VARID.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtType_TYPE_OUT_Property = CxvPropertyDeclaration.Register(
            "txtType_TYPE_OUT", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.TYPE_OUT.@id",
                ExposeAs=CxvVariableTypeCode.eIntegerInputWithMax
            });

        public object txtType_TYPE_OUT
        {
            get { return GetValue(txtType_TYPE_OUT_Property); }
        }

        #endregion

        #region Properties
        /// <summary>
        /// The four QUAL declarations differ only in name and path. Indexes 0 to 3 in the names
        /// pair with QUAL1 to QUAL4 in the paths, so QUAL1 sits at index 0.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtQual_0_QUAL1_Property = CxvPropertyDeclaration.Register(
            "txtQual_0_QUAL1", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL1.@id",
                ExposeAs=CxvVariableTypeCode.eIntegerInputWithMax
            });

        public object txtQual_0_QUAL1
        {
            get { return GetValue(txtQual_0_QUAL1_Property); }
        }

        #endregion

        #region Properties
        public static readonly CxvPropertyDeclaration txtQual_1_QUAL2_Property = CxvPropertyDeclaration.Register(
            "txtQual_1_QUAL2", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL2.@id",
                ExposeAs=CxvVariableTypeCode.eIntegerInputWithMax
            });

        public object txtQual_1_QUAL2
        {
            get { return GetValue(txtQual_1_QUAL2_Property); }
        }

        #endregion

        #region Properties
        public static readonly CxvPropertyDeclaration txtQual_2_QUAL3_Property = CxvPropertyDeclaration.Register(
            "txtQual_2_QUAL3", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL3.@id",
                ExposeAs=CxvVariableTypeCode.eIntegerInputWithMax
            });

        public object txtQual_2_QUAL3
        {
            get { return GetValue(txtQual_2_QUAL3_Property); }
        }

        #endregion

        #region Properties
        public static readonly CxvPropertyDeclaration txtQual_3_QUAL4_Property = CxvPropertyDeclaration.Register(
            "txtQual_3_QUAL4", typeof(MMPetrofrac_SpcVry_Result_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL4.@id",
                ExposeAs=CxvVariableTypeCode.eIntegerInputWithMax
            });

        public object txtQual_3_QUAL4
        {
            get { return GetValue(txtQual_3_QUAL4_Property); }
        }

        #endregion
    }

    [ProgId("MMPetrofrac.MMPetrofrac_SpcVry_Result")]
    public partial class MMPetrofrac_SpcVry_Result : MMTabPage
    {
        /// <summary>
        /// The constructor creates the page and links it to its view model type. It needs no
        /// arguments, as COM creation by ProgId requires a public parameterless constructor.
        /// </summary>
        public MMPetrofrac_SpcVry_Result()
        {
            // This is assigned first so that ViewModelType is already set when InitializeComponent
            // runs. Swapping the two lines would load the markup while the property is still
            // unset.
            ViewModelType = typeof(MMPetrofrac_SpcVry_Result_ViewModel);
            // This loads the page's markup, declared in the XAML half of this partial class.
            InitializeComponent();
        }
    }
}
