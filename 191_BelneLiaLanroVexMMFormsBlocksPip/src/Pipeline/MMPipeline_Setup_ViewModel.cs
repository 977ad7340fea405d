/*
 * Declares the bindable properties of the pipeline setup tab page view model. Each static field
 * registers one named property against MMPipeline_Setup_ViewModel through
 * CxvPropertyDeclaration.Register. A matching read-only instance getter reads that property back
 * through GetValue. Thirty-eight registrations are CxvVariableProperty entries that point at a
 * node under '@main.CC Nodes.'. The last six are CxvTabItemProperty entries, one per tab index
 * from 0 to 5, which refer back to those variable properties by '@'-prefixed name in complete,
 * entered and accessible lists. No value is written anywhere in this class.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;

using System.ComponentModel.Design;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// Every field is static, and every property getter only forwards to GetValue with one of those
    /// fields, so this class adds no per-instance state beyond what it inherits.
    /// </summary>
    public class MMPipeline_Setup_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// Static readonly initializers run once, when the type is initialized and before the first
        /// instance is used, so each Register call happens a single time. Every variable property
        /// below follows this pattern: the name passed to Register, the getter's name and the last
        /// segment of DataPath are the same (here EXTHERM), and the field adds _Property. Keep all
        /// three in step when adding one. The '@' entries in the tab lists at the end repeat these
        /// names as plain strings, which the compiler does not check.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXTHERM_Property = CxvPropertyDeclaration.Register("EXTHERM", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.EXTHERM"
                });
        /// <summary>
        /// Read-only and typed as object: callers get whatever GetValue returns for
        /// EXTHERM_Property, so any cast to a concrete type is left to the consumer.
        /// </summary>
        public object EXTHERM { get { return GetValue(EXTHERM_Property); } }

        public static readonly CxvPropertyDeclaration EXCONSEC_Property = CxvPropertyDeclaration.Register("EXCONSEC", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXCONSEC"
        });
        public object EXCONSEC { get { return GetValue(EXCONSEC_Property); } }

        public static readonly CxvPropertyDeclaration EXCONN_Property = CxvPropertyDeclaration.Register("EXCONN", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXCONN"
        });
        public object EXCONN { get { return GetValue(EXCONN_Property); } }

        public static readonly CxvPropertyDeclaration EXINOUT_Property = CxvPropertyDeclaration.Register("EXINOUT", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXINOUT"
        });
        public object EXINOUT { get { return GetValue(EXINOUT_Property); } }

        public static readonly CxvPropertyDeclaration EXMINSEG_Property = CxvPropertyDeclaration.Register("EXMINSEG", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXMINSEG"
        });
        public object EXMINSEG { get { return GetValue(EXMINSEG_Property); } }

        public static readonly CxvPropertyDeclaration EXLTHETA_Property = CxvPropertyDeclaration.Register("EXLTHETA", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXLTHETA"
        });
        public object EXLTHETA { get { return GetValue(EXLTHETA_Property); } }

        public static readonly CxvPropertyDeclaration EXXYZ_Property = CxvPropertyDeclaration.Register("EXXYZ", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXXYZ"
        });
        public object EXXYZ { get { return GetValue(EXXYZ_Property); } }

        /// <summary>
        /// The node named in this DataPath is the efficiency node, separate from the one EXTAMB
        /// below binds to, so each property resolves from its own node.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXEFF_Property = CxvPropertyDeclaration.Register("EXEFF", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXEFF"
        });
        public object EXEFF { get { return GetValue(EXEFF_Property); } }

        public static readonly CxvPropertyDeclaration EXTAMB_Property = CxvPropertyDeclaration.Register("EXTAMB", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTAMB"
        });
        public object EXTAMB { get { return GetValue(EXTAMB_Property); } }

        public static readonly CxvPropertyDeclaration EXINDIA_Property = CxvPropertyDeclaration.Register("EXINDIA", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXINDIA"
        });
        public object EXINDIA { get { return GetValue(EXINDIA_Property); } }

        public static readonly CxvPropertyDeclaration EXUVAL_Property = CxvPropertyDeclaration.Register("EXUVAL", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXUVAL"
        });
        public object EXUVAL { get { return GetValue(EXUVAL_Property); } }

        public static readonly CxvPropertyDeclaration EXPGRID_Property = CxvPropertyDeclaration.Register("EXPGRID", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXPGRID"
        });
        public object EXPGRID { get { return GetValue(EXPGRID_Property); } }

        public static readonly CxvPropertyDeclaration EXTEMP_Property = CxvPropertyDeclaration.Register("EXTEMP", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTEMP"
        });
        public object EXTEMP { get { return GetValue(EXTEMP_Property); } }

        public static readonly CxvPropertyDeclaration EXPRES_Property = CxvPropertyDeclaration.Register("EXPRES", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXPRES"
        });
        public object EXPRES { get { return GetValue(EXPRES_Property); } }

        /// <summary>
        /// PTTABLE does not share the EX or CON prefix of its neighbours but has the same shape:
        /// registered name, getter and final DataPath segment all read PTTABLE.
        /// </summary>
        public static readonly CxvPropertyDeclaration PTTABLE_Property = CxvPropertyDeclaration.Register("PTTABLE", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.PTTABLE"
        });
        public object PTTABLE { get { return GetValue(PTTABLE_Property); } }

        public static readonly CxvPropertyDeclaration ENTSPECS_Property = CxvPropertyDeclaration.Register("ENTSPECS", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTSPECS"
        });
        public object ENTSPECS { get { return GetValue(ENTSPECS_Property); } }

        public static readonly CxvPropertyDeclaration FRPROP_Property = CxvPropertyDeclaration.Register("FRPROP", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FRPROP"
        });
        public object FRPROP { get { return GetValue(FRPROP_Property); } }

        public static readonly CxvPropertyDeclaration CONCLFORM_Property = CxvPropertyDeclaration.Register("CONCLFORM", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONCLFORM"
        });
        public object CONCLFORM { get { return GetValue(CONCLFORM_Property); } }

        public static readonly CxvPropertyDeclaration CONINSAME_Property = CxvPropertyDeclaration.Register("CONINSAME", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONINSAME"
        });
        public object CONINSAME { get { return GetValue(CONINSAME_Property); } }

        public static readonly CxvPropertyDeclaration CONOUTSAME_Property = CxvPropertyDeclaration.Register("CONOUTSAME", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONOUTSAME"
        });
        public object CONOUTSAME { get { return GetValue(CONOUTSAME_Property); } }

        public static readonly CxvPropertyDeclaration CONINOUT_Property = CxvPropertyDeclaration.Register("CONINOUT", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONINOUT"
        });
        public object CONINOUT { get { return GetValue(CONINOUT_Property); } }

        /// <summary>
        /// CONBLOREF and the four registrations after it (CONMAXT, CONMAXP, CONPMINMAX, CONTMINMAX)
        /// are all listed in tab3_var's CompleteDataPaths, together with EXPGRID, EXPRES and
        /// EXTEMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONBLOREF_Property = CxvPropertyDeclaration.Register("CONBLOREF", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONBLOREF"
        });
        public object CONBLOREF { get { return GetValue(CONBLOREF_Property); } }

        public static readonly CxvPropertyDeclaration CONMAXT_Property = CxvPropertyDeclaration.Register("CONMAXT", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONMAXT"
        });
        public object CONMAXT { get { return GetValue(CONMAXT_Property); } }

        public static readonly CxvPropertyDeclaration CONMAXP_Property = CxvPropertyDeclaration.Register("CONMAXP", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONMAXP"
        });
        public object CONMAXP { get { return GetValue(CONMAXP_Property); } }

        public static readonly CxvPropertyDeclaration CONPMINMAX_Property = CxvPropertyDeclaration.Register("CONPMINMAX", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONPMINMAX"
        });
        public object CONPMINMAX { get { return GetValue(CONPMINMAX_Property); } }

        public static readonly CxvPropertyDeclaration CONTMINMAX_Property = CxvPropertyDeclaration.Register("CONTMINMAX", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONTMINMAX"
        });
        public object CONTMINMAX { get { return GetValue(CONTMINMAX_Property); } }

        /// <summary>
        /// Listed in tab0_var's CompleteDataPaths, where it is the only CON-prefixed name.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONINTERPOL_Property = CxvPropertyDeclaration.Register("CONINTERPOL", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONINTERPOL"
        });
        public object CONINTERPOL { get { return GetValue(CONINTERPOL_Property); } }

        /// <summary>
        /// CON1 and the SEG1 registration after it make up the whole of tab1_var's
        /// CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration CON1_Property = CxvPropertyDeclaration.Register("CON1", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CON1"
        });
        public object CON1 { get { return GetValue(CON1_Property); } }

        public static readonly CxvPropertyDeclaration SEG1_Property = CxvPropertyDeclaration.Register("SEG1", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SEG1"
        });
        public object SEG1 { get { return GetValue(SEG1_Property); } }

        /// <summary>
        /// ENTMETH and the METHODSET registration below both feed tab2_var, one as its entered path
        /// and the other as its accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTMETH_Property = CxvPropertyDeclaration.Register("ENTMETH", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTMETH"
        });
        public object ENTMETH { get { return GetValue(ENTMETH_Property); } }

        public static readonly CxvPropertyDeclaration METHODSET_Property = CxvPropertyDeclaration.Register("METHODSET", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.METHODSET"
        });
        public object METHODSET { get { return GetValue(METHODSET_Property); } }

        /// <summary>
        /// Appears only as tab4_var's accessible path; SOLIDCOSET below has the same role for
        /// tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration FLASDOPSET_Property = CxvPropertyDeclaration.Register("FLASDOPSET", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FLASDOPSET"
        });
        public object FLASDOPSET { get { return GetValue(FLASDOPSET_Property); } }

        public static readonly CxvPropertyDeclaration SOLIDCOSET_Property = CxvPropertyDeclaration.Register("SOLIDCOSET", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SOLIDCOSET"
        });
        public object SOLIDCOSET { get { return GetValue(SOLIDCOSET_Property); } }

        /// <summary>
        /// CONV1 and CONV2 are the two complete paths of tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONV1_Property = CxvPropertyDeclaration.Register("CONV1", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONV1"
        });
        public object CONV1 { get { return GetValue(CONV1_Property); } }

        public static readonly CxvPropertyDeclaration CONV2_Property = CxvPropertyDeclaration.Register("CONV2", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CONV2"
        });
        public object CONV2 { get { return GetValue(CONV2_Property); } }

        /// <summary>
        /// The single EnteredDataPaths entry of tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTCONF_Property = CxvPropertyDeclaration.Register("ENTCONF", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTCONF"
        });
        public object ENTCONF { get { return GetValue(ENTCONF_Property); } }

        public static readonly CxvPropertyDeclaration EXOUTLETPT_Property = CxvPropertyDeclaration.Register("EXOUTLETPT", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXOUTLETPT"
        });
        public object EXOUTLETPT { get { return GetValue(EXOUTLETPT_Property); } }

        public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.Register("SPEC", typeof(MMPipeline_Setup_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SPEC"
        });
        public object SPEC { get { return GetValue(SPEC_Property); } }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPipeline_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@SPEC", "@CONINTERPOL", "@EXOUTLETPT", "@EXTHERM" }, EnteredDataPaths = { "@ENTCONF" } });
        /// <summary>
        /// CompleteDataPaths = { ... } creates no new list: C# calls Add on the collection the
        /// property already returns. CxvTabItemProperty must therefore supply non-null collections,
        /// or static initialization of this class fails. tab1_var fills only this list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPipeline_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CON1", "@SEG1" } });

        /// <summary>
        /// tab2_var is the first to use all three lists, with one complete, one entered and one
        /// accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPipeline_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CONCLFORM" }, EnteredDataPaths = { "@ENTMETH" }, AccessibleDataPaths = { "@METHODSET" } });
        /// <summary>
        /// The longest list: eight complete paths drawn from both CON and EX names, in an order
        /// that differs from the declarations above, plus FRPROP as the accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPipeline_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CONBLOREF", "@CONMAXP", "@CONMAXT", "@CONPMINMAX", "@CONTMINMAX", "@EXPGRID", "@EXPRES", "@EXTEMP" }, AccessibleDataPaths = { "@FRPROP" } });
        /// <summary>
        /// tab4_var is the only tab item with no CompleteDataPaths; it pairs one entered path with
        /// one accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPipeline_Setup_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@ENTSPECS" }, AccessibleDataPaths = { "@FLASDOPSET" } });
        /// <summary>
        /// tab5_var has two complete paths, like tab1_var, and adds SOLIDCOSET as its accessible
        /// path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPipeline_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CONV1", "@CONV2"}, AccessibleDataPaths = { "@SOLIDCOSET" } });

        /// <summary>
        /// Getters for the six tab item declarations, with the same read-only GetValue pattern as
        /// the variable properties. The index in tabN_var and tabN_var_Property must agree, or a
        /// getter reads another tab's declaration.
        /// </summary>
        public object tab0_var
        { get { return GetValue(tab0_var_Property); } }
        public object tab1_var
        { get { return GetValue(tab1_var_Property); } }
        public object tab2_var
        { get { return GetValue(tab2_var_Property); } }
        public object tab3_var
        { get { return GetValue(tab3_var_Property); } }
        public object tab4_var
        { get { return GetValue(tab4_var_Property); } }
        public object tab5_var
        { get { return GetValue(tab5_var_Property); } }
        #endregion
    }
}
