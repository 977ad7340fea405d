/*
 * Declares the view model for a regression results tab page: three values taken from parameters,
 * ten read from nodes under @main, and nine tab item entries. Each value is registered once as a
 * static declaration owned by this class. It is read back through a get-only property that passes
 * that declaration to GetValue. The tab entries link to the other declarations only by name: each
 * lists one string that is '@' followed by a name registered here. Renaming a Register name
 * therefore means changing every matching tab string too.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    /// <summary>
    /// The class holds no logic of its own, and every value is reached through the declarations
    /// below. To add a value, write a get-only property and a static declaration registered with
    /// this class as owner.
    /// </summary>
    public class MMRegress_Out_ViewModel : MMControls.MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// Getters come before their static fields in the text; this is harmless because the
        /// getters are instance members that read the fields only when called.
        /// </summary>
        public object DATASETIDX { get { return this.GetValue(DATASETIDX_Property); } }
        /// <summary>
        /// Parameter properties take their value from a named parameter rather than a data path,
        /// and in each case the parameter name equals the registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration DATASETIDX_Property = CxvPropertyDeclaration.Register("DATASETIDX", typeof(MMRegress_Out_ViewModel), new CxvParameterProperty
        { 
            Parameter = "DATASETIDX"
        });
        public object EVALTAB1 { get { return this.GetValue(EVALTAB1_Property); } }
        /// <summary>
        /// Variable properties read from a data path; EVALTAB1 is the only one under CC Nodes, and
        /// all the others are under Output.
        /// </summary>
        public static readonly CxvPropertyDeclaration EVALTAB1_Property = CxvPropertyDeclaration.Register("EVALTAB1", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.CC Nodes.EVALTAB1" 
        });
        public object choice { get { return this.GetValue(choice_Property); } }
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMRegress_Out_ViewModel), new CxvParameterProperty
        { 
            Parameter = "choice"
        });
        public object idx { get { return this.GetValue(idx_Property); } }
        public static readonly CxvPropertyDeclaration idx_Property = CxvPropertyDeclaration.Register("idx", typeof(MMRegress_Out_ViewModel), new CxvParameterProperty
        { 
            Parameter = "idx"
        });
        public object Consistency { get { return this.GetValue(Consistency_Property); } }
        public static readonly CxvPropertyDeclaration Consistency_Property = CxvPropertyDeclaration.Register("Consistency", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.LINE8" 
        });
        /// <summary>
        /// XProperty is referenced only by tab7_var, the last tab entry.
        /// </summary>
        public object XProperty { get { return this.GetValue(XProperty_Property); } }
        public static readonly CxvPropertyDeclaration XProperty_Property = CxvPropertyDeclaration.Register("XProperty", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.PROPNAME2" 
        });
        public object Parameters { get { return this.GetValue(Parameters_Property); } }
        /// <summary>
        /// Parameters is referenced by two tab entries, tab0_var and tab5_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration Parameters_Property = CxvPropertyDeclaration.Register("Parameters", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.PARANAME" 
        });
        public object Residual { get { return this.GetValue(Residual_Property); } }
        public static readonly CxvPropertyDeclaration Residual_Property = CxvPropertyDeclaration.Register("Residual", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.AARD" 
        });
        /// <summary>
        /// Profiles and Profiles2 read different Output nodes, TEMP and LINE9, and each has its own
        /// tab entry.
        /// </summary>
        public object Profiles { get { return this.GetValue(Profiles_Property); } }
        public static readonly CxvPropertyDeclaration Profiles_Property = CxvPropertyDeclaration.Register("Profiles", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.TEMP" 
        });
        public object Profiles2 { get { return this.GetValue(Profiles2_Property); } }
        public static readonly CxvPropertyDeclaration Profiles2_Property = CxvPropertyDeclaration.Register("Profiles2", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.LINE9" 
        });
        public object Correlation { get { return this.GetValue(Correlation_Property); } }
        /// <summary>
        /// This is the only path here that ends with a '#0' segment; keep that segment when editing
        /// the path.
        /// </summary>
        public static readonly CxvPropertyDeclaration Correlation_Property = CxvPropertyDeclaration.Register("Correlation", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.VAL1.#0" 
        });
        public object SOS { get { return this.GetValue(SOS_Property); } }
        public static readonly CxvPropertyDeclaration SOS_Property = CxvPropertyDeclaration.Register("SOS", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.ALGOR" 
        });
        public object Evaluation { get { return this.GetValue(Evaluation_Property); } }
        public static readonly CxvPropertyDeclaration Evaluation_Property = CxvPropertyDeclaration.Register("Evaluation", typeof(MMRegress_Out_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Output.SIGMAMX2" 
        });
        public object tab0_var { get { return this.GetValue(tab0_var_Property); } }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Parameters", }
        });
        public object tab1_var { get { return this.GetValue(tab1_var_Property); } }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Consistency", }
        });
        public object tab2_var { get { return this.GetValue(tab2_var_Property); } }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Residual", }
        });
        public object tab3_var { get { return this.GetValue(tab3_var_Property); } }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Profiles", }
        });
        public object tabAnalysisPro_var { get { return this.GetValue(tabAnalysisPro_var_Property); } }

        /// <summary>
        /// tabAnalysisPro_var breaks the numbered sequence and sits between tab3_var and tab4_var;
        /// it points at Profiles2, while tab3_var points at Profiles.
        /// </summary>
        public static readonly CxvPropertyDeclaration tabAnalysisPro_var_Property = CxvPropertyDeclaration.Register("tabAnalysisPro_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Profiles2", }
        });
        public object tab4_var { get { return this.GetValue(tab4_var_Property); } }

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Correlation", }
        });
        public object tab5_var { get { return this.GetValue(tab5_var_Property); } }

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Parameters", }
        });
        public object tab6_var { get { return this.GetValue(tab6_var_Property); } }

        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@Evaluation", }
        });
        public object tab7_var { get { return this.GetValue(tab7_var_Property); } }

        public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMRegress_Out_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = { "@XProperty", }
        });

        #endregion
    }
}
