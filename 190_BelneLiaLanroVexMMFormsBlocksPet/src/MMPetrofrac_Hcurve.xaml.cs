/*
 * Defines a tab form that carries a COM ProgId, together with its view model. The form only
 * records which view-model type to use and then loads its XAML. The view model declares
 * getter-only properties, each registered once as a static declaration and read back through
 * GetValue. Each declaration is bound either to a named parameter or to a data path rooted at
 * @main. Three tab entries refer back to some of those data-path properties by name. On the
 * initial update the view model pairs two of its parameters with fixed names.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

#region Composite using statements
using BelneLia.LanroVex.Localization;

using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls.CompositeEvents;
#endregion





namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Hcurve")]
    public partial class MMPetrofrac_Hcurve : MMTabTemplate
    {
        /// <summary>
        /// The view-model type is assigned before InitializeComponent, so it is already set when
        /// the XAML-defined content is built.
        /// </summary>
        public MMPetrofrac_Hcurve()
        {
            ViewModelType = typeof(MMPetrofrac_Hcurve_ViewModel);
            InitializeComponent();            
        }
    }

    public partial class MMPetrofrac_Hcurve_ViewModel : MMTabPageViewModel
    {
    	/// <summary>
    	/// Runs the base update first. Only when IsInitialUpdate is true does it then pair
    	/// _123PropRes with COND_HCU and _123ROW with ROWSTAT. Later updates run only the base
    	/// code.
    	/// </summary>
    	protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                // The string COND_HCU also appears in the HCURVE data path declared below, so keep
                // the two in step when renaming either.
                ResolveUpdateParameter("_123PropRes", "COND_HCU");
                ResolveUpdateParameter("_123ROW", "ROWSTAT");
            }
        }

        #region Block Variables

        /// <summary>
        /// Every parameter-backed declaration here follows the same pattern. It is registered once
        /// per type under a name that matches its property, with a CxvParameterProperty whose
        /// Parameter equals that name. A getter-only wrapper returns the stored value as object, so
        /// callers have to cast it.
        /// </summary>
        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register(
            "dummy1",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "dummy1" });
        public object dummy1
        {
            get { return GetValue(dummy1_Property); }
        }

        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register(
            "_123Res1",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123Res1" });
        public object _123Res1
        {
            get { return GetValue(_123Res1_Property); }
        }

        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register(
            "_123Res2",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123Res2" });
        public object _123Res2
        {
            get { return GetValue(_123Res2_Property); }
        }

        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register(
            "_123Res3",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123Res3" });
        public object _123Res3
        {
            get { return GetValue(_123Res3_Property); }
        }

        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register(
            "_123POUT",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123POUT" });
        public object _123POUT
        {
            get { return GetValue(_123POUT_Property); }
        }

        /// <summary>
        /// _123ROW is one of the two parameters resolved in OnUpdateData, where it is paired with
        /// ROWSTAT.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register(
            "_123ROW",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123ROW" });
        public object _123ROW
        {
            get { return GetValue(_123ROW_Property); }
        }

        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register(
            "_123CCIC",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123CCIC" });
        public object _123CCIC
        {
            get { return GetValue(_123CCIC_Property); }
        }

        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register(
            "_123CCNP",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123CCNP" });
        public object _123CCNP
        {
            get { return GetValue(_123CCNP_Property); }
        }

        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register(
            "_123CCLS",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123CCLS" });
        public object _123CCLS
        {
            get { return GetValue(_123CCLS_Property); }
        }

        /// <summary>
        /// This is the only CC Nodes path that ends at the node name. CHCV, UENTCHSET and UENTCHADD
        /// all end with .@id.
        /// </summary>
        public static readonly CxvPropertyDeclaration CHCV2_Property = CxvPropertyDeclaration.Register(
            "CHCV2",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CHCV2" });
        public object CHCV2
        {
            get { return GetValue(CHCV2_Property); }
        }

        public static readonly CxvPropertyDeclaration CHCV_Property = CxvPropertyDeclaration.Register(
            "CHCV",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CHCV.@id" });
        public object CHCV
        {
            get { return GetValue(CHCV_Property); }
        }

        public static readonly CxvPropertyDeclaration UENTCHSET_Property = CxvPropertyDeclaration.Register(
            "UENTCHSET",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTCHSET.@id" });
        public object UENTCHSET
        {
            get { return GetValue(UENTCHSET_Property); }
        }

        public static readonly CxvPropertyDeclaration UENTCHADD_Property = CxvPropertyDeclaration.Register(
            "UENTCHADD",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTCHADD.@id" });
        public object UENTCHADD
        {
            get { return GetValue(UENTCHADD_Property); }
        }

        public static readonly CxvPropertyDeclaration _123Results_Property = CxvPropertyDeclaration.Register(
            "_123Results",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123Results" });
        public object _123Results
        {
            get { return GetValue(_123Results_Property); }
        }

        /// <summary>
        /// HCURVE is the only data path here that lies under Output instead of CC Nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register(
            "HCURVE",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.Prop Data.COND_HCU.@id" });
        public object HCURVE
        {
            get { return GetValue(HCURVE_Property); }
        }

        /// <summary>
        /// _123PropRes is the other parameter resolved in OnUpdateData, where it is paired with
        /// COND_HCU.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register(
            "_123PropRes",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvParameterProperty { Parameter = "_123PropRes" });
        public object _123PropRes
        {
            get { return GetValue(_123PropRes_Property); }
        }


        #endregion

        #region Tab Variables

        /// <summary>
        /// Tab entries refer to this view model's own registrations by name with an @ prefix. Tab 0
        /// lists CHCV and CHCV2 as complete-data paths and UENTCHSET as its entered-data path.
        /// Renaming any of those registrations therefore needs the matching string here changed
        /// too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvTabItemProperty { 
                CompleteDataPaths = { "@CHCV", "@CHCV2" }, 
                EnteredDataPaths = { "@UENTCHSET" } 
            });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Tab 1 has only an entered-data path, UENTCHADD, and no complete-data paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvTabItemProperty { 
                EnteredDataPaths = { "@UENTCHADD" }
            });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Tab 2 lists only HCURVE, as an accessible path rather than a complete or entered one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMPetrofrac_Hcurve_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@HCURVE" } });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        #endregion

        #region Tab Commands
        #endregion
    }
}
