/*
 * Defines a result tab page made of a view model and a COM-registered control that uses it. The
 * view model binds two output values, nine named parameters and a tab item property. The variable
 * properties read @main.Output paths directly, with no @parent steps, and each parameter property
 * names a parameter whose string equals its own property name. The tab item lists the two output
 * tags as accessible paths. The control's constructor assigns ViewModelType before calling
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// View model for the result tab. Its static fields are initialized in declaration order when
    /// the type is first used, before any instance exists.
    /// </summary>
    public class MMMultifrac_Result_ViewModel : MMTabPageViewModel
    {
        // These statements register the tags used in the XAML as data bound properties

        public static readonly CxvPropertyDeclaration COND_Q_NSC_Property = CxvPropertyDeclaration.Register(nameof(COND_Q_NSC), typeof(MMMultifrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COND_Q_NSC",
            });

        public static readonly CxvPropertyDeclaration TOP_TEMP_Property = CxvPropertyDeclaration.Register(nameof(TOP_TEMP), typeof(MMMultifrac_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TOP_TEMP",
            });

        /// <summary>
        /// Parameter properties set Parameter instead of DataPath. Each Parameter string repeats
        /// the property name, but it is a literal, so renaming the property updates nameof and
        /// leaves this string unchanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration _basis_B_Property = CxvPropertyDeclaration.Register(nameof(_basis_B), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_B",
            });
        public static readonly CxvPropertyDeclaration _basis_D_Property = CxvPropertyDeclaration.Register(nameof(_basis_D), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_D",
            });
        public static readonly CxvPropertyDeclaration _basis_BR_Property = CxvPropertyDeclaration.Register(nameof(_basis_BR), typeof(MMMultifrac_Result_ViewModel),
           new CxvParameterProperty
           {
               Parameter = "_basis_BR",
           });
        public static readonly CxvPropertyDeclaration _basis_L1_Property = CxvPropertyDeclaration.Register(nameof(_basis_L1), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_L1",
            });
        public static readonly CxvPropertyDeclaration _basis_VN_Property = CxvPropertyDeclaration.Register(nameof(_basis_VN), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_VN",
            });
        /// <summary>
        /// sumView and sumBasis follow the same pattern, with names that lack the _basis_ prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration sumView_Property = CxvPropertyDeclaration.Register(nameof(sumView), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "sumView",
            });
        public static readonly CxvPropertyDeclaration sumBasis_Property = CxvPropertyDeclaration.Register(nameof(sumBasis), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "sumBasis",
            });
        public static readonly CxvPropertyDeclaration _basis_RR_Property = CxvPropertyDeclaration.Register(nameof(_basis_RR), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_RR",
            });
        public static readonly CxvPropertyDeclaration _basis_DW_Property = CxvPropertyDeclaration.Register(nameof(_basis_DW), typeof(MMMultifrac_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_basis_DW",
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMMultifrac_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@COND_Q_NSC", "@TOP_TEMP" }
            });


        /// <summary>
        /// Empty, because every binding is declared statically above.
        /// </summary>
        public MMMultifrac_Result_ViewModel()
        {
        }

        /// <summary>
        /// Each getter returns object read through GetValue. There are no setters, so values cannot
        /// be assigned through these properties.
        /// </summary>
        public object COND_Q_NSC { get { return GetValue(COND_Q_NSC_Property); } }
        public object TOP_TEMP { get { return GetValue(TOP_TEMP_Property); } }
        public object _basis_B { get { return GetValue(_basis_B_Property); } }
        public object _basis_D { get { return GetValue(_basis_D_Property); } }
        public object _basis_BR { get { return GetValue(_basis_BR_Property); } }
        public object _basis_L1 { get { return GetValue(_basis_L1_Property); } }
        public object _basis_VN { get { return GetValue(_basis_VN_Property); } }
        public object sumView { get { return GetValue(sumView_Property); } }
        public object sumBasis { get { return GetValue(sumBasis_Property); } }
        public object _basis_RR { get { return GetValue(_basis_RR_Property); } }
        public object _basis_DW { get { return GetValue(_basis_DW_Property); } }
        /// <summary>
        /// Reads the tab item declaration rather than one of the output or parameter values.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
    }

    [ProgId("MMMultifrac.MMMultifrac_Result")]
    public partial class MMMultifrac_Result : MMTabTemplate
    {
        /// <summary>
        /// ProgIdAttribute gives this class the COM ProgID MMMultifrac.MMMultifrac_Result.
        /// ViewModelType is assigned before InitializeComponent, so it already holds
        /// MMMultifrac_Result_ViewModel while the component initializes.
        /// </summary>
        public MMMultifrac_Result()
        {
            // WPF specific line - to associated the XAML data tags with the view model  
            ViewModelType = typeof(MMMultifrac_Result_ViewModel);
            // This line is generated by WPF and shouldn't be changed
            InitializeComponent();
        }
    }
}
