/*
 * Supplies the batch reactor setup page with values and with the tab states built from them.
 * Sixteen variable properties read values under @main.CC Nodes. One parameter property, stream,
 * takes its value from a parameter named stream instead of a data path. Seven tab item properties
 * then combine those properties by name: each @ path matches a property of this class, so a tab's
 * complete, accessible and entered states follow the properties listed for it. All getters return
 * GetValue results as object, and none has a setter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public class MMRBatch_Setup_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration stop_c_Property = CxvPropertyDeclaration.Register(nameof(stop_c),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.CCSTOP"});
        public object stop_c => this.GetValue(stop_c_Property);


        public static readonly CxvPropertyDeclaration spec_c_Property = CxvPropertyDeclaration.Register(nameof(spec_c),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.MAIN1"});
        public object spec_c => this.GetValue(spec_c_Property);

        public static readonly CxvPropertyDeclaration reac_c_Property = CxvPropertyDeclaration.Register(nameof(reac_c),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.REAC"});
        public object reac_c => this.GetValue(reac_c_Property);

        public static readonly CxvPropertyDeclaration feed_c_Property = CxvPropertyDeclaration.Register(nameof(feed_c),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.FPROF"});
        public object feed_c => this.GetValue(feed_c_Property);

        /// <summary>
        /// contr_c reads the CONT node and is the complete path of tab5_var, while the CONTR
        /// property further down is a separate value read from the CONTR node.
        /// </summary>
        public static readonly CxvPropertyDeclaration contr_c_Property = CxvPropertyDeclaration.Register(nameof(contr_c),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.CONT"});
        public object contr_c => this.GetValue(contr_c_Property);

        public static readonly CxvPropertyDeclaration feed_e_Property = CxvPropertyDeclaration.Register(nameof(feed_e),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTFEE"});
        public object feed_e => this.GetValue(feed_e_Property);

        public static readonly CxvPropertyDeclaration contr_e_Property = CxvPropertyDeclaration.Register(nameof(contr_e),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTCON"});
        public object contr_e => this.GetValue(contr_e_Property);

        /// <summary>
        /// The C# name and the path differ here: feed_lo reads EXFDP, and it is the value tab4_var
        /// uses for accessibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration feed_lo_Property = CxvPropertyDeclaration.Register(nameof(feed_lo),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.EXFDP"});
        public object feed_lo => this.GetValue(feed_lo_Property);

        public static readonly CxvPropertyDeclaration operat_c_Property = CxvPropertyDeclaration.Register(nameof(operat_c),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.CCOPER"});
        public object operat_c => this.GetValue(operat_c_Property);

        /// <summary>
        /// contr_lo reads PTYP4, while tab5_var takes its accessibility from CONTR, not from this
        /// property.
        /// </summary>
        public static readonly CxvPropertyDeclaration contr_lo_Property = CxvPropertyDeclaration.Register(nameof(contr_lo),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.PTYP4"});
        public object contr_lo => this.GetValue(contr_lo_Property);

        public static readonly CxvPropertyDeclaration stream_Property = CxvPropertyDeclaration.Register(nameof(stream),
            typeof(MMRBatch_Setup_ViewModel), 
            new CxvParameterProperty { Parameter = nameof(stream)});
        public object stream => this.GetValue(stream_Property);

        public static readonly CxvPropertyDeclaration pcont_e_Property =  CxvPropertyDeclaration.Register(nameof(pcont_e),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTPCON"});
        public object pcont_e => this.GetValue(pcont_e_Property);

        public static readonly CxvPropertyDeclaration entpsd_Property = CxvPropertyDeclaration.Register(nameof(entpsd),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTPSD"});
        public object entpsd => this.GetValue(entpsd_Property);

        /// <summary>
        /// SUBLOCC, psdovdist (OVDISTC) and psdsubdist (PSDCOMA) together form the three complete
        /// paths of tab8_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration SUBLOCC_Property = CxvPropertyDeclaration.Register(nameof(SUBLOCC),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.SUBLOCC"});
        public object SUBLOCC => this.GetValue(SUBLOCC_Property);

        public static readonly CxvPropertyDeclaration psdovdist_Property = CxvPropertyDeclaration.Register(nameof(psdovdist),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.OVDISTC"});
        public object psdovdist => this.GetValue(psdovdist_Property);

        public static readonly CxvPropertyDeclaration psdsubdist_Property = CxvPropertyDeclaration.Register(nameof(psdsubdist),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.PSDCOMA"});
        public object psdsubdist => this.GetValue(psdsubdist_Property);

        public static readonly CxvPropertyDeclaration CONTR_Property = CxvPropertyDeclaration.Register(nameof(CONTR),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.CONTR"});
        public object CONTR => this.GetValue(CONTR_Property);

        /// <summary>
        /// Tabs 0 to 3 each list a single complete path and no accessible or entered paths, so only
        /// the matching value, such as spec_c for this tab, feeds their state.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@spec_c" }});
        public object tab0_var => this.GetValue(tab0_var_Property);


        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@reac_c" }});
        public object tab1_var => this.GetValue(tab1_var_Property);

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@stop_c" }});
        public object tab2_var => this.GetValue(tab2_var_Property);

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@operat_c" }});
        public object tab3_var => this.GetValue(tab3_var_Property);

        /// <summary>
        /// Splits the three states across separate values: feed_c for complete, feed_lo for
        /// accessible and feed_e for entered, each given as an @ reference to a property declared
        /// above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(nameof(tab4_var),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@feed_c" },
                AccessibleDataPaths = { "@feed_lo" },
                EnteredDataPaths = { "@feed_e" }
            });
        public object tab4_var => this.GetValue(tab4_var_Property);

        /// <summary>
        /// Entered lists two paths, contr_e and pcont_e, so this tab's entered state draws on both
        /// values; how several paths are combined is decided inside CxvTabItemProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(nameof(tab5_var),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@contr_c" },
                AccessibleDataPaths = { "@CONTR" },
                EnteredDataPaths = { "@contr_e", "@pcont_e" }
            });
        public object tab5_var => this.GetValue(tab5_var_Property);

        /// <summary>
        /// Combines three complete paths with one entered path, entpsd, and sets no accessible
        /// path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register(nameof(tab8_var),
            typeof(MMRBatch_Setup_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@psdovdist", "@psdsubdist", "@SUBLOCC" },
                EnteredDataPaths = { "@entpsd" }
            });
        public object tab8_var => this.GetValue(tab8_var_Property);

    }
}
