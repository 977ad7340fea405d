/*
 * Declares the view model for an adjust-object tab page and the control that hosts it. Each public
 * getter reads its value through GetValue, using the static declaration registered under the same
 * name. The variable declarations bind to data paths. The two tab declarations refer to those
 * properties by "@"-prefixed name and sort them into complete, entered and accessible lists. The
 * control names its view model type and then loads its markup.
 */
using System.Runtime.InteropServices;

using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Every property here is read-only, so values reach the page only through the registered
    /// declarations and their data paths.
    /// </summary>
    public class MMRadfrac_Adjust_ObjMan_ViewModel : MMTabPageViewModel
    {
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Each "@" entry here matches the registered name of a property below, so renaming one of
        /// those strings needs the same change in these lists. Four paths are listed as complete,
        /// and only UENTVARY as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@SubobjectNode", "@VRY2", "@SPC1", "@SPC2" },
                EnteredDataPaths = { "@UENTVARY" }
            });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// The second tab lists a single accessible path, the VAR_VAL property declared next.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@VAR_VAL" }
            });

        public object VAR_VAL
        {
            get { return GetValue(VAR_VAL_Property); }
        }

        public static readonly CxvPropertyDeclaration VAR_VAL_Property = CxvPropertyDeclaration.Register(
            "VAR_VAL",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.Output.VAR_VAL"
            });

        public object VRY2
        {
            get { return GetValue(VRY2_Property); }
        }

        public static readonly CxvPropertyDeclaration VRY2_Property = CxvPropertyDeclaration.Register(
            "VRY2",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.CC_Nodes.VRY2"
            });

        public object SubobjectNode
        {
            get { return GetValue(SubobjectNode_Property); }
        }

        public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register(
            "SubobjectNode",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main"
            });

        public object UENTVARY
        {
            get { return GetValue(UENTVARY_Property); }
        }

        /// <summary>
        /// Tab0 lists this as its only entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTVARY_Property = CxvPropertyDeclaration.Register(
            "UENTVARY",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.CC_Nodes.UENTVARY"
            });

        public object SPC1
        {
            get { return GetValue(SPC1_Property); }
        }

        public static readonly CxvPropertyDeclaration SPC1_Property = CxvPropertyDeclaration.Register(
            "SPC1",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.CC_Nodes.SPC1"
            });

        public object SPC2
        {
            get { return GetValue(SPC2_Property); }
        }

        public static readonly CxvPropertyDeclaration SPC2_Property = CxvPropertyDeclaration.Register(
            "SPC2",
            typeof(MMRadfrac_Adjust_ObjMan_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.@parent.@parent.CC_Nodes.SPC2"
            });
    }

    [ProgId("MMRadfrac.MMRadfrac_Adjust_ObjMan")]
    public partial class MMRadfrac_Adjust_ObjMan : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned first, so the type is already set when InitializeComponent
        /// loads the markup.
        /// </summary>
        public MMRadfrac_Adjust_ObjMan()
        {
            ViewModelType = typeof(MMRadfrac_Adjust_ObjMan_ViewModel);
            InitializeComponent();
        }
    }
}
