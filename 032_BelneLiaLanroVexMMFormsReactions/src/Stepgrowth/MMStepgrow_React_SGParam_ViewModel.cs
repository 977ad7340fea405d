/*
 * Declares a tab-page view model for step-growth reaction parameters. Each instance property
 * except two is backed by a static CxvPropertyDeclaration registered against a data path, a
 * parameter or a visibility test, and its getter reads that declaration back through GetValue. The
 * outer class carries page-level values and two grid vectors. Nested item templates describe one
 * row of each grid, and two more describe the cells of each row's inner vector. Row counts come
 * from the children of a data node, named Setno or Reac, and those names reappear as @Setno and
 * @Reac segments in the row templates' paths. Only ReactionNoText and ReactantsText compute
 * anything, building display strings from parameter and coefficient data.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    using global::System;
    using global::System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    
    /// <summary>
    /// Holds no instance fields; every value is looked up by its registered declaration, so adding
    /// a binding means adding both a static registration and a getter that passes that same
    /// declaration to GetValue.
    /// </summary>
    public class MMStepgrow_React_SGParam_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Resource cboRcSetss_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRcSetss_var1_Property = CxvPropertyDeclaration.Register("cboRcSetss_var1", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.StringList, DataPath="@main.Input.RC_SETS.@Reac.@Col"});
        
        /// <summary>Gets the cboRcSetss_var1 property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object cboRcSetss_var1 {
            get {
                // Registered as a StringList variable on @main.Input.RC_SETS.@Reac.@Col, a path
                // that carries both the @Reac and the @Col segment.
                return this.GetValue(cboRcSetss_var1_Property);
            }
        }
        
        /// <summary>
        /// Resource MMOptionGroup1_MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvMultiMapProperty() {Variables={new CxvMultiMapVariable(){Name="_MMOptionGroup1_opt_rxnset", DataPath="@main.Input.OPT_RXNSET"}}, Options={new CxvMultiMapOption(){Display="Global", DisplayResourceKey="MMStepgrow_React_SGParam_ViewModel__CxvMultiMapOption_Display_Global", Value="MMOptionGroup1_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="_MMOptionGroup1_opt_rxnset", Value="GLOBAL"}}}, new CxvMultiMapOption(){Display="Individual", DisplayResourceKey="MMStepgrow_React_SGParam_ViewModel__CxvMultiMapOption_Display_Individual", Value="MMOptionGroup1_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="_MMOptionGroup1_opt_rxnset", Value="INDIVIDUAL"}}}}});
        
        /// <summary>Gets the MMOptionGroup1_MultiMap property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object MMOptionGroup1_MultiMap {
            get {
                // The multi-map declares one variable, _MMOptionGroup1_opt_rxnset on
                // @main.Input.OPT_RXNSET, and two options: the one displayed as Global pairs that
                // variable with GLOBAL, the one displayed as Individual pairs it with INDIVIDUAL;
                // each display text also carries a resource key from the localization namespace.
                return this.GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Resource fraGlob_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraGlob_state_Property = CxvPropertyDeclaration.Register("fraGlob_state", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvGroupBoxProperty() {IsVisibleCondition=new CxvLogicalTest(){DataPath="@main.CC Nodes.GLOB"}});
        
        /// <summary>Gets the fraGlob_state property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object fraGlob_state {
            get {
                // The visibility test reads @main.CC Nodes.GLOB, while fraTable_state tests the
                // sibling node IND; nothing in this class ties either test to the OPT_RXNSET
                // value.
                return this.GetValue(fraGlob_state_Property);
            }
        }
        
        /// <summary>
        /// Resource grdReacOld_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdReacOld_GridData_Property = CxvPropertyDeclaration.Register("grdReacOld_GridData", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvVectorProperty() {ItemType=typeof(grdReacOld_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis(){DataPath="@main.Input.NUCLEOPHILE", Name="Setno", UseChildId=true}});
        
        /// <summary>Gets the grdReacOld_GridData property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object grdReacOld_GridData {
            get {
                // Vector of grdReacOld_GridData_ItemTemplate rows whose count comes from the
                // children of @main.Input.NUCLEOPHILE, with UseChildId set; the row name Setno is
                // the one that the row template's @Setno path segments share.
                return this.GetValue(grdReacOld_GridData_Property);
            }
        }
        
        /// <summary>
        /// Resource fraTable_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraTable_state_Property = CxvPropertyDeclaration.Register("fraTable_state", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvGroupBoxProperty() {IsVisibleCondition=new CxvLogicalTest(){DataPath="@main.CC Nodes.IND"}});
        
        /// <summary>Gets the fraTable_state property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object fraTable_state {
            get {
                // Visibility is driven by @main.CC Nodes.IND, the counterpart of the GLOB node
                // tested by fraGlob_state.
                return this.GetValue(fraTable_state_Property);
            }
        }
        
        /// <summary>
        /// Resource Current.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current_Property = CxvPropertyDeclaration.Register("Current", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvParameterProperty() {Parameter="RXNNO"});
        
        /// <summary>Gets the Current property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object Current {
            get {
                // Parameter-backed rather than path-backed: the declaration names RXNNO, so the
                // value comes from parameter resolution and not from the input data tree.
                return this.GetValue(Current_Property);
            }
        }
        
        /// <summary>
        /// Resource Rowsav.
        /// </summary>
        public static readonly CxvPropertyDeclaration Rowsav_Property = CxvPropertyDeclaration.Register("Rowsav", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvParameterProperty() {Parameter="Rowsav"});
        
        /// <summary>Gets the Rowsav property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object Rowsav {
            get {
                // Also parameter-backed, under the name Rowsav, which matches the property name,
                // unlike Current whose parameter is RXNNO.
                return this.GetValue(Rowsav_Property);
            }
        }
        
        /// <summary>
        /// Resource grdReacList_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdReacList_GridData_Property = CxvPropertyDeclaration.Register("grdReacList_GridData", typeof(MMStepgrow_React_SGParam_ViewModel), new CxvVectorProperty() {ItemType=typeof(grdReacList_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis(){DataPath="@main.Input.REACOEF", Name="Reac", UseChildId=true, ProxyRow=false}});
        
        /// <summary>Gets the grdReacList_GridData property for MMStepgrow_React_SGParam_ViewModel.</summary>
        public object grdReacList_GridData {
            get {
                // Rows are counted from the children of @main.Input.REACOEF and named Reac, with
                // ProxyRow set false; the inner vectors set it true and grdReacOld leaves it
                // unset. Reac is also the parameter that ReactionNoText resolves and the @Reac
                // segment used in the row template's paths.
                return this.GetValue(grdReacList_GridData_Property);
            }
        }
        
        /// <summary>
        /// Empty constructor: all configuration lives in the static registrations, which the type
        /// initializer runs before the first instance is created.
        /// </summary>
        public MMStepgrow_React_SGParam_ViewModel()
        {
        }
        
        public class grdReacOld_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Resource grdRcSet_NumCol.
            /// </summary>
            public static readonly CxvPropertyDeclaration grdRcSet_NumCol_Property = CxvPropertyDeclaration.Register("grdRcSet_NumCol", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Input.RC_SETS.@Setno"});
            
            /// <summary>Gets the grdRcSet_NumCol property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object grdRcSet_NumCol {
                get {
                    // Reads @main.Input.RC_SETS.@Setno, the same node whose children set the size
                    // of this row's inner vector.
                    return this.GetValue(grdRcSet_NumCol_Property);
                }
            }
            
            /// <summary>
            /// Resource grdRcSet_Col.
            /// </summary>
            public static readonly CxvPropertyDeclaration grdRcSet_Col_Property = CxvPropertyDeclaration.Register("grdRcSet_Col", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="Col"});
            
            /// <summary>Gets the grdRcSet_Col property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object grdRcSet_Col {
                get {
                    // The relative path Col is also the name the inner vector gives to each of its
                    // cells.
                    return this.GetValue(grdRcSet_Col_Property);
                }
            }
            
            /// <summary>
            /// Resource grdRcSet_NumGcol1.
            /// </summary>
            public static readonly CxvPropertyDeclaration grdRcSet_NumGcol1_Property = CxvPropertyDeclaration.Register("grdRcSet_NumGcol1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="NumGcol1"});
            
            /// <summary>Gets the grdRcSet_NumGcol1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object grdRcSet_NumGcol1 {
                get {
                    // Another relative path, resolved without the @main.Input prefix that the
                    // combo-box lists use.
                    return this.GetValue(grdRcSet_NumGcol1_Property);
                }
            }
            
            /// <summary>
            /// Resource MMComboBox6_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.StringList, DataPath="@main.Input.NUCLEO_GRP.@Setno"});
            
            /// <summary>Gets the MMComboBox6_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object MMComboBox6_var1 {
                get {
                    // The six combo-box lists in this row are all StringList and differ only in
                    // the Input node before @Setno: NUCLEO_GRP here, then NUCLEO_SPEC,
                    // V_ELECTRO_GR, ELECTROPHILE, ELECTRO_GRP and NUCLEOPHILE.
                    return this.GetValue(MMComboBox6_var1_Property);
                }
            }
            
            /// <summary>
            /// Resource MMComboBox5_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.StringList, DataPath="@main.Input.NUCLEO_SPEC.@Setno"});
            
            /// <summary>Gets the MMComboBox5_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object MMComboBox5_var1 {
                get {
                    return this.GetValue(MMComboBox5_var1_Property);
                }
            }
            
            /// <summary>
            /// Resource MMComboBox4_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.StringList, DataPath="@main.Input.V_ELECTRO_GR.@Setno"});
            
            /// <summary>Gets the MMComboBox4_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object MMComboBox4_var1 {
                get {
                    return this.GetValue(MMComboBox4_var1_Property);
                }
            }
            
            /// <summary>
            /// Resource MMComboBox3_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.StringList, DataPath="@main.Input.ELECTROPHILE.@Setno"});
            
            /// <summary>Gets the MMComboBox3_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object MMComboBox3_var1 {
                get {
                    // Shares its path @main.Input.ELECTROPHILE.@Setno with txtSetno_var1, which
                    // exposes that node as OutputFormedreactiondata instead of a string list, so
                    // the two read the same node in two forms.
                    return this.GetValue(MMComboBox3_var1_Property);
                }
            }
            
            /// <summary>
            /// Resource MMComboBox2_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.StringList, DataPath="@main.Input.ELECTRO_GRP.@Setno"});
            
            /// <summary>Gets the MMComboBox2_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object MMComboBox2_var1 {
                get {
                    return this.GetValue(MMComboBox2_var1_Property);
                }
            }
            
            /// <summary>
            /// Resource MMComboBox1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.StringList, DataPath="@main.Input.NUCLEOPHILE.@Setno"});
            
            /// <summary>Gets the MMComboBox1_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object MMComboBox1_var1 {
                get {
                    // Reads NUCLEOPHILE.@Setno, a child of the very node whose child count sets
                    // how many rows grdReacOld has.
                    return this.GetValue(MMComboBox1_var1_Property);
                }
            }
            
            /// <summary>
            /// Resource txtSetno_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSetno_var1_Property = CxvPropertyDeclaration.Register("txtSetno_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.OutputFormedreactiondata, DataPath="@main.Input.ELECTROPHILE.@Setno"});
            
            /// <summary>Gets the txtSetno_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object txtSetno_var1 {
                get {
                    // Same data path as MMComboBox3_var1 but a different ExposeAs type code, so a
                    // change to one registration's path should be mirrored in the other.
                    return this.GetValue(txtSetno_var1_Property);
                }
            }
            
            /// <summary>
            /// Resource inner.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate), new CxvVectorProperty() {ItemType=typeof(grdReacOld_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis(){DataPath="@main.Input.RC_SETS.@Setno", Name="Col", UseChildId=true, ProxyRow=true}});
            
            /// <summary>Gets the inner property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate.</summary>
            public object inner {
                get {
                    // Per-row vector of grdReacOld_GridData_ItemTemplate_inner_ItemTemplate cells,
                    // counted from the children of RC_SETS.@Setno and named Col, with ProxyRow
                    // true; each cell's path RC_SETS.@Setno.@Col combines this row's name with its
                    // own.
                    return this.GetValue(inner_Property);
                }
            }
            
            /// <summary>
            /// Empty; rows get their values from the static registrations above.
            /// </summary>
            public grdReacOld_GridData_ItemTemplate()
            {
            }
        }
        
        /// <summary>
        /// One reaction row of grdReacList, one per child of REACOEF; besides registered bindings
        /// it has two computed strings that fetch data themselves through ExpandDataPathAndGet on
        /// every read.
        /// </summary>
        public class grdReacList_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Resource lblStoich_VSelect.
            /// </summary>
            public static readonly CxvPropertyDeclaration lblStoich_VSelect_Property = CxvPropertyDeclaration.Register("lblStoich_VSelect", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="VSelect"});
            
            /// <summary>Gets the lblStoich_VSelect property for MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate.</summary>
            public object lblStoich_VSelect {
                get {
                    // lblStoich_VSelect and lblReaction_VSelect are registered on the same
                    // relative path VSelect, so both show one value.
                    return this.GetValue(lblStoich_VSelect_Property);
                }
            }
            
            /// <summary>
            /// Resource lblReaction_VSelect.
            /// </summary>
            public static readonly CxvPropertyDeclaration lblReaction_VSelect_Property = CxvPropertyDeclaration.Register("lblReaction_VSelect", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="VSelect"});
            
            /// <summary>Gets the lblReaction_VSelect property for MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate.</summary>
            public object lblReaction_VSelect {
                get {
                    return this.GetValue(lblReaction_VSelect_Property);
                }
            }
            
            /// <summary>
            /// Compute block ReactionNoText.
            /// </summary>
            public string ReactionNoText {
                // Turns the row's Reac parameter into a label with its reaction type. Reac "3"
                // looks up @main.Input.RXNTYPE.#2 and returns "3) " followed by that node's value,
                // so the RXNTYPE child is addressed one lower than the printed number.
                get {
                    // The cast needs the parameter to be a string or null; a null or non-integer
                    // string makes int.Parse below throw, and the getter does not catch it.
                    string rxnOriginal = ((string)(base.ResolveParameter("Reac")));
                    // Example: Reac "1" becomes "#0", the first RXNTYPE child under this
                    // numbering.
                    string rxn = "#" + (int.Parse(rxnOriginal) - 1).ToString();
                    // The node's value attribute is converted to text by
                    // CxsConverter.ValueToString before it is concatenated.
                    string rxnNumberLabel = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.RXNTYPE." + rxn, "value"));
                    return (rxnOriginal + ") " + rxnNumberLabel);
                }
            }
            
            /// <summary>
            /// Resource txtReaction_Reaction.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReaction_Reaction_Property = CxvPropertyDeclaration.Register("txtReaction_Reaction", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate), new CxvParameterProperty() {Parameter="ReactionNoText", IsReadOnly=true});
            
            /// <summary>Gets the txtReaction_Reaction property for MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate.</summary>
            public object txtReaction_Reaction {
                get {
                    // Read-only parameter property whose Parameter is ReactionNoText, the same
                    // name as the computed property above.
                    return this.GetValue(txtReaction_Reaction_Property);
                }
            }
            
            /// <summary>
            /// Compute block ReactantsText.
            /// </summary>
            public string ReactantsText {
                // Builds an equation string. Each REACOEF.@Reac child id is repeated as often as
                // the absolute value of its coefficient and joined by " + ", then " -> " follows,
                // then the PROCOEF.@Reac children the same way. Example: reactant A at -2, B at 1
                // and product C at 1 give "A + A + B -> C".
                get {
                    // Starts empty so the trailing-operator check sees length 0 when no reactant
                    // contributes.
                    string reactants = "";
                    
                    // A null array skips the whole reactant part, but " -> " is still appended
                    // below, so a row with neither array yields " -> ".
                    string[] dataPath_reactants = CxsConverter.ValueToStringArray(base.ExpandDataPathAndGet("@main.Input.REACOEF.@Reac", "child_ids"));
                    if ((dataPath_reactants != null)) {
                        foreach (string r in dataPath_reactants) {
                            // The child id r is both the printed text and the last path segment
                            // used to fetch its coefficient; a coefficient that converts to null
                            // is skipped entirely.
                            double? defaultChainReaction = CxsConverter.ValueToDouble(base.ExpandDataPathAndGet("@main.Input.REACOEF.@Reac." + r, "value"));
                            if ((defaultChainReaction != null)) {
                                // Taking the absolute value lets a signed coefficient such as -2
                                // print as two copies; the sign never reaches the text.
                                defaultChainReaction = Math.Abs(((double)(defaultChainReaction.Value)));
                                double? nullable = defaultChainReaction;
                                double _nullable = 1;
                                // A coefficient of exactly 1 appends the id once; every other
                                // value goes to the loop.
                                if (((nullable.GetValueOrDefault() == _nullable) 
                                            && nullable.HasValue)) {
                                    reactants += r;
                                    reactants += " + ";
                                }
                                else {
                                    // The int cast truncates: 2.7 prints two copies, while 0 or
                                    // 0.5 prints none, so that species is absent from the
                                    // equation.
                                    for (int i = 0; (i < ((int)(defaultChainReaction.Value))); i++) {
                                        reactants += r;
                                        reactants += " + ";
                                    }
                                }
                            }
                        }
                        // remove the last operator
                        if ((reactants.Length > 3) 
                                    && reactants.Substring((reactants.Length - 3)).Equals(" + ")) {
                            // Drops the trailing " + ", so "A + A + B + " becomes "A + A + B"; the
                            // length test keeps Substring off strings of three characters or
                            // fewer.
                            reactants = reactants.Remove((reactants.Length - 3));
                        }
                    }
                    // Appended unconditionally, between the reactant part and the product part,
                    // even when either side is empty.
                    reactants += " -> ";
                    // The same array variable is reused for the product child ids of
                    // PROCOEF.@Reac.
                    dataPath_reactants = CxsConverter.ValueToStringArray(base.ExpandDataPathAndGet("@main.Input.PROCOEF.@Reac", "child_ids"));
                    if ((dataPath_reactants != null)) {
                        foreach (string p in dataPath_reactants) {
                            // Same rules as for reactants: null coefficients skipped, absolute
                            // value taken, count truncated to int.
                            double? defaultChainReaction = CxsConverter.ValueToDouble(base.ExpandDataPathAndGet("@main.Input.PROCOEF.@Reac." + p, "value"));
                            if ((defaultChainReaction != null)) {
                                defaultChainReaction = Math.Abs(((double)(defaultChainReaction.Value)));
                                double? nullable = defaultChainReaction;
                                double _nullable1 = 1;
                                if (((nullable.GetValueOrDefault() == _nullable1) 
                                            && nullable.HasValue)) {
                                    reactants += p;
                                    reactants += " + ";
                                }
                                else {
                                    for (int i = 0; (i < ((int)(defaultChainReaction.Value))); i++) {
                                        reactants += p;
                                        reactants += " + ";
                                    }
                                }
                            }
                        }
                        // remove the last operator
                        if ((reactants.Length > 3) 
                                    && reactants.Substring((reactants.Length - 3)).Equals(" + ")) {
                            // This trim works on the whole string; when no product was added the
                            // text ends in " -> ", which fails the " + " test and stays intact.
                            reactants = reactants.Remove((reactants.Length - 3));
                        }
                    }
                    // Nothing is cached; every read of ReactantsText refetches all coefficients
                    // from the data paths.
                    return reactants;
                }
            }
            
            /// <summary>
            /// Resource Reactants_var.
            /// </summary>
            public static readonly CxvPropertyDeclaration Reactants_var_Property = CxvPropertyDeclaration.Register("Reactants_var", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate), new CxvParameterProperty() {IsReadOnly=true, Parameter="ReactantsText"});
            
            /// <summary>Gets the Reactants_var property for MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate.</summary>
            public object Reactants_var {
                get {
                    // Read-only parameter property whose Parameter is ReactantsText, the computed
                    // property above.
                    return this.GetValue(Reactants_var_Property);
                }
            }
            
            /// <summary>
            /// Resource inner.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate), new CxvVectorProperty() {ItemType=typeof(grdReacList_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis(){DataPath="@main.Input.RC_SETS1.@Reac", Name="Col", UseChildId=true, ProxyRow=true}});
            
            /// <summary>Gets the inner property for MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate.</summary>
            public object inner {
                get {
                    // Cells are counted from the children of RC_SETS1.@Reac and named Col, with
                    // ProxyRow true; unlike grdReacOld's inner vector this one reads RC_SETS1, not
                    // RC_SETS.
                    return this.GetValue(inner_Property);
                }
            }
            
            /// <summary>
            /// Empty; each reaction row is configured only by its static registrations.
            /// </summary>
            public grdReacList_GridData_ItemTemplate()
            {
            }
        }
        
        public class grdReacOld_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Resource txtBK1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register("txtBK1_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Input.RC_SETS.@Setno.@Col"});
            
            /// <summary>Gets the txtBK1_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacOld_GridData_ItemTemplate_inner_ItemTemplate.</summary>
            public object txtBK1_var1 {
                get {
                    return this.GetValue(txtBK1_var1_Property);
                }
            }
            
            public grdReacOld_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }
        }
        
        public class grdReacList_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Resource txtBK1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register("txtBK1_var1", typeof(MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Input.RC_SETS1.@Reac.@Col"});
            
            /// <summary>Gets the txtBK1_var1 property for MMStepgrow_React_SGParam_ViewModel.grdReacList_GridData_ItemTemplate_inner_ItemTemplate.</summary>
            public object txtBK1_var1 {
                get {
                    // Uses the same binding name txtBK1_var1 as the grdReacOld cell, but it is
                    // registered with this nested type as owner, so the two declarations stay
                    // separate.
                    return this.GetValue(txtBK1_var1_Property);
                }
            }
            
            public grdReacList_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }
        }
    }
}
