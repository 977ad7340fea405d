/*
 * Binds the controls of one settings tab to input variables. Each public property reads a static
 * declaration that the static constructor registers once, and each declaration links a name to a
 * data path under @main.Input. Plain declarations bind one variable directly, and some of them are
 * exposed as a list shown in sentence case. Multi-map declarations instead hold a fixed set of
 * labelled options, and each option pairs an option key with a literal for the map's single
 * variable. Two declarations also carry an enabling condition read from a path under @main.CC
 * Nodes. The getters only pass their declaration to the inherited GetValue, and no property here
 * has a setter.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Adds no instance fields of its own. Every value a getter returns comes from the base class's
    /// GetValue, keyed by one of the static declarations below, so the type amounts to a table of
    /// bindings plus read-only accessors.
    /// </summary>
    public class MMRadfrac_Conver_Advanc_ViewModel : MMTabPageViewModel
    {
        #region Methods
        /// <summary>
        /// Builds and registers every declaration in one pass. The static readonly fields can only
        /// be assigned here or in their initializers. C# runs this constructor once, before any
        /// instance is created or any static member is used, so every getter finds its field
        /// already set. Each Register call passes this class's type as the owner and a name string
        /// equal to the matching public property.
        /// </summary>
        static MMRadfrac_Conver_Advanc_ViewModel()
        {
            // Each multi-map declaration is built in three steps: create the container, add the
            // one variable it drives, then add the options. The finished object reaches Register
            // only after all of its options are in place.
            CxvMultiMapProperty cmbVtrans_MultiMap_property = new CxvMultiMapProperty();
            // The variable Name is a key local to this map. Each option's CxvMultiMapValue refers
            // back to it by the same string, so renaming it here without renaming those Variable
            // fields would leave the options pointing at a name this map does not declare.
            cmbVtrans_MultiMap_property.Variables.Add(new CxvMultiMapVariable() {Name = "cmbVtrans_var1", DataPath = "@main.Input.VAR_TRANS"});
            // An option combines a display label, a resource key for that label, an option key
            // that is unique within this map, and the literal paired with the variable. For
            // example, the third option below has key cmbVtrans_MultiMapOption_3 and label Square,
            // and it pairs cmbVtrans_var1 with SQUARE. That variable is declared at
            // @main.Input.VAR_TRANS.
            cmbVtrans_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Standard",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard",
                Value = "cmbVtrans_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cmbVtrans_var1", Value = "STANDARD"}
                }
            });
            cmbVtrans_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Linear",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Linear",
                Value = "cmbVtrans_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cmbVtrans_var1", Value = "LINEAR"}
                }
            });
            cmbVtrans_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Square",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Square",
                Value = "cmbVtrans_MultiMapOption_3",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cmbVtrans_var1", Value = "SQUARE"}
                }
            });
            // With this option the map lists four literals: STANDARD, LINEAR, SQUARE and
            // EXPONENTIAL. A value stored at VAR_TRANS that is not one of these has no matching
            // option in this map.
            cmbVtrans_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Exponential",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Exponential",
                Value = "cmbVtrans_MultiMapOption_4",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cmbVtrans_var1", Value = "EXPONENTIAL"}
                }
            });
            // Registration happens after all four options are added, so the declaration holds the
            // complete list. The returned declaration goes into the static field that the
            // cmbVtrans_MultiMap getter reads.
            cmbVtrans_MultiMap_Property  = CxvPropertyDeclaration.Register("cmbVtrans_MultiMap", typeof(MMRadfrac_Conver_Advanc_ViewModel), cmbVtrans_MultiMap_property);
            // Uses the same three-step pattern for EQRXN_FORM, with three options: STANDARD,
            // LOGARITHMIC and PRODUCT.
            CxvMultiMapProperty cboEqrxn_MultiMap_property = new CxvMultiMapProperty();
            cboEqrxn_MultiMap_property.Variables.Add(new CxvMultiMapVariable() {Name = "cboEqrxn_var1", DataPath = "@main.Input.EQRXN_FORM"});
            // This resource key ends in _Standard_1, which keeps it apart from the plain _Standard
            // key of the VAR_TRANS map. The PHEQM_FORM map later uses _Standard_2, so each of the
            // three Standard labels in this class has its own key.
            cboEqrxn_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Standard",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard_1",
                Value = "cboEqrxn_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboEqrxn_var1", Value = "STANDARD"}
                }
            });
            cboEqrxn_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Logarithmic",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Logarithmic",
                Value = "cboEqrxn_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboEqrxn_var1", Value = "LOGARITHMIC"}
                }
            });
            cboEqrxn_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Product",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Product",
                Value = "cboEqrxn_MultiMapOption_3",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboEqrxn_var1", Value = "PRODUCT"}
                }
            });
            cboEqrxn_MultiMap_Property  = CxvPropertyDeclaration.Register("cboEqrxn_MultiMap", typeof(MMRadfrac_Conver_Advanc_ViewModel), cboEqrxn_MultiMap_property);
            // A plain declaration needs no option list. A CxvVariableProperty with only a DataPath
            // binds the property straight to that input, and it is built inline because nothing
            // else is set on it. The DataPath decides the binding, not the property name:
            // MMSpinBox3_var1 reads MAXOL.
            MMSpinBox3_var1_Property  = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MAXOL"});
            // spnMAXOL_var1 is bound to MAXML, not MAXOL. Here, too, the DataPath decides which
            // variable the property reads.
            spnMAXOL_var1_Property  = CxvPropertyDeclaration.Register("spnMAXOL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MAXML"});
            spnMAXIP_var1_Property  = CxvPropertyDeclaration.Register("spnMAXIP_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MAXIP"});
            spnMAXIL_var1_Property  = CxvPropertyDeclaration.Register("spnMAXIL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MAXIL"});
            spnMAX_BROY_var1_Property  = CxvPropertyDeclaration.Register("spnMAX_BROY_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.MAX_BROY"});
            // Unlike the multi-map entries, this declaration lists no options for NUTTER_CORR. It
            // only asks for the variable to be exposed as a list and displayed in sentence case.
            MMComboBox1_var1_Property  = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.NUTTER_CORR", DisplayedCase = CxsDisplayedCase.Sentence});
            CxvMultiMapProperty cboFleximeth_MultiMap_property = new CxvMultiMapProperty();
            // The stored literals of this map, B960 and B960-1, differ from their labels, Bulletin
            // 960 and Bulletin 960-1. Code that compares against the value at KOCH_CORR must use
            // the literal, not the Display text.
            cboFleximeth_MultiMap_property.Variables.Add(new CxvMultiMapVariable() {Name = "cboFleximeth_var1", DataPath = "@main.Input.KOCH_CORR"});
            cboFleximeth_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Bulletin 960",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
                Value = "cboFleximeth_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboFleximeth_var1", Value = "B960"}
                }
            });
            // This is the second and last option of the KOCH_CORR map. The option keys keep the
            // suffix numbering of the other maps, starting at 1.
            cboFleximeth_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Bulletin 960-1",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
                Value = "cboFleximeth_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboFleximeth_var1", Value = "B960-1"}
                }
            });
            cboFleximeth_MultiMap_Property  = CxvPropertyDeclaration.Register("cboFleximeth_MultiMap", typeof(MMRadfrac_Conver_Advanc_ViewModel), cboFleximeth_MultiMap_property);
            // FLASH_MAXIT is bound as a plain variable with no list exposure, like the spin-box
            // entries above it.
            spnFLASH_MAXIT_var1_Property  = CxvPropertyDeclaration.Register("spnFLASH_MAXIT_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.FLASH_MAXIT"});
            // The six list declarations from here down to EFF_FLASH share this shape: ExposeAs
            // List and sentence case. They differ only in DataPath, namely LL_METH, KMODEL,
            // ILMETH, HMODEL2, HMODEL1 and EFF_FLASH.
            cboLL_METH_var1_Property  = CxvPropertyDeclaration.Register("cboLL_METH_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.LL_METH", DisplayedCase = CxsDisplayedCase.Sentence});
            cboKMODEL_var1_Property  = CxvPropertyDeclaration.Register("cboKMODEL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.KMODEL", DisplayedCase = CxsDisplayedCase.Sentence});
            cboILMETH_var1_Property  = CxvPropertyDeclaration.Register("cboILMETH_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.ILMETH", DisplayedCase = CxsDisplayedCase.Sentence});
            cboHMODEL2_var1_Property  = CxvPropertyDeclaration.Register("cboHMODEL2_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.HMODEL2", DisplayedCase = CxsDisplayedCase.Sentence});
            cboHMODEL1_var1_Property  = CxvPropertyDeclaration.Register("cboHMODEL1_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.HMODEL1", DisplayedCase = CxsDisplayedCase.Sentence});
            cboEFF_FLASH_var1_Property  = CxvPropertyDeclaration.Register("cboEFF_FLASH_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.EFF_FLASH", DisplayedCase = CxsDisplayedCase.Sentence});
            // EXTRA_ML has no ExposeAs setting, so it is declared as a plain variable rather than
            // as a list.
            txtEXTRA_ML_var1_Property  = CxvPropertyDeclaration.Register("txtEXTRA_ML_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.EXTRA_ML"});
            // DSMETH is built into a local variable instead of inline so that its enabling
            // condition can be attached before Register is called.
            CxvVariableProperty cboDSMETH_var1_property = new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.DSMETH", DisplayedCase = CxsDisplayedCase.Sentence };
            // The enabling test reads @main.CC Nodes.CHKDSM, a path outside @main.Input. Only this
            // declaration and the SAT_LIMIT one carry an IsEnabledCondition; every other
            // declaration here has none.
            cboDSMETH_var1_property.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CHKDSM" };
            // Registered only after the condition is set, so the stored declaration already
            // includes it.
            cboDSMETH_var1_Property = CxvPropertyDeclaration.Register("cboDSMETH_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), cboDSMETH_var1_property);
            // ABSORBER returns to the inline list shape used for LL_METH and the others.
            cboABSORBER_var1_Property  = CxvPropertyDeclaration.Register("cboABSORBER_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.ABSORBER", DisplayedCase = CxsDisplayedCase.Sentence});
            txtKBBMAX_var1_Property  = CxvPropertyDeclaration.Register("txtKBBMAX_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.KBBMAX"});
            txtFMINFAC_var1_Property  = CxvPropertyDeclaration.Register("txtFMINFAC_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.FMINFAC"});
            txtFLASH_VFRAC_var1_Property  = CxvPropertyDeclaration.Register("txtFLASH_VFRAC_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.FLASH_VFRAC"});
            txtFLASH_TOLIL_var1_Property  = CxvPropertyDeclaration.Register("txtFLASH_TOLIL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.FLASH_TOLIL"});
            // txtFLASH_TOL_var1 reads TOLFLASH. The path's word order differs from the property
            // name, so searching by the property name will not find the variable.
            txtFLASH_TOL_var1_Property  = CxvPropertyDeclaration.Register("txtFLASH_TOL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.TOLFLASH"});
            txtDTMAX_var1_Property  = CxvPropertyDeclaration.Register("txtDTMAX_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.DTMAX"});
            // txtTOLOL_2_var1 reads SMOOTH_TOL, not a TOLOL variable. Its neighbours
            // txtTOLOL_0_var1 and txtTOLOL_1_var1 read SAT_LIMIT and TOLOL respectively.
            txtTOLOL_2_var1_Property  = CxvPropertyDeclaration.Register("txtTOLOL_2_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.SMOOTH_TOL"});
            // SAT_LIMIT gets the same local-then-condition treatment as DSMETH, because it needs
            // an enabling condition as well.
            CxvVariableProperty txtTOLOL_0_var1_property = new CxvVariableProperty() { DataPath = "@main.Input.SAT_LIMIT" };
            // The condition reads @main.CC Nodes.MAXSALT2. Like CHKDSM, it is a logical test
            // attached to the declaration, separate from the value stored at SAT_LIMIT.
            txtTOLOL_0_var1_property.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.MAXSALT2" };
            txtTOLOL_0_var1_Property = CxvPropertyDeclaration.Register("txtTOLOL_0_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), txtTOLOL_0_var1_property);
            // MMTextBox3_var1 reads NQ_TOLOBJ. The NQ_ inputs are declared together here:
            // NQ_TOLOBJ, the NQ_FOPT_METH map, NQ_TOLOL and NQ_PROF_MAX.
            MMTextBox3_var1_Property  = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.NQ_TOLOBJ"});
            // This map drives NQ_FOPT_METH with three options. Two of them store literals that
            // differ from their labels: Case study stores CASE-STUDY, and QP search stores
            // QP-SRCH.
            CxvMultiMapProperty MMComboBox4_MultiMap_property = new CxvMultiMapProperty();
            MMComboBox4_MultiMap_property.Variables.Add(new CxvMultiMapVariable() {Name = "MMComboBox4_var1", DataPath = "@main.Input.NQ_FOPT_METH"});
            MMComboBox4_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Hybrid",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Hybrid",
                Value = "MMComboBox4_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value = "HYBRID"}
                }
            });
            MMComboBox4_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Case study",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Case_study",
                Value = "MMComboBox4_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value = "CASE-STUDY"}
                }
            });
            MMComboBox4_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "QP search",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_QP_search",
                Value = "MMComboBox4_MultiMapOption_3",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value = "QP-SRCH"}
                }
            });
            // Registered once the HYBRID, CASE-STUDY and QP-SRCH options are all present.
            MMComboBox4_MultiMap_Property  = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMRadfrac_Conver_Advanc_ViewModel), MMComboBox4_MultiMap_property);
            MMTextBox2_var1_Property  = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.NQ_TOLOL"});
            MMSpinBox2_var1_Property  = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.NQ_PROF_MAX"});
            txtTOLML_var1_Property  = CxvPropertyDeclaration.Register("txtTOLML_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.TOLML"});
            // PROP_DERIV is exposed as a list in sentence case, with no options enumerated here.
            MMComboBox3_var1_Property  = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.PROP_DERIV", DisplayedCase = CxsDisplayedCase.Sentence});
            // STABLE_ITER is declared next to the STABLE_METH map that follows, as a plain
            // variable.
            MMSpinBox1_var1_Property  = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.STABLE_ITER"});
            // This map drives STABLE_METH with two options: Dogleg strategy stores DOGLEG, and
            // Line search stores LINE-SEARCH.
            CxvMultiMapProperty MMComboBox2_MultiMap_property = new CxvMultiMapProperty();
            MMComboBox2_MultiMap_property.Variables.Add(new CxvMultiMapVariable() {Name = "MMComboBox2_var1", DataPath = "@main.Input.STABLE_METH"});
            MMComboBox2_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Dogleg strategy",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Dogleg_strategy",
                Value = "MMComboBox2_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "DOGLEG"}
                }
            });
            MMComboBox2_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Line search",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Line_search",
                Value = "MMComboBox2_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "LINE-SEARCH"}
                }
            });
            MMComboBox2_MultiMap_Property  = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMRadfrac_Conver_Advanc_ViewModel), MMComboBox2_MultiMap_property);
            // RADIUS_FRAC is a plain inline binding with no condition.
            MMTextBox1_var1_Property  = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.RADIUS_FRAC"});
            // This map drives PHEQM_FORM with STANDARD, TOTAL-FLOW and IDEAL. Its Standard label
            // uses the _Standard_2 resource key, which keeps it distinct from the two earlier
            // Standard labels.
            CxvMultiMapProperty cboPheqm_Form_MultiMap_property = new CxvMultiMapProperty();
            cboPheqm_Form_MultiMap_property.Variables.Add(new CxvMultiMapVariable() {Name = "cboPheqm_Form_var1", DataPath = "@main.Input.PHEQM_FORM"});
            cboPheqm_Form_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Standard",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Standard_2",
                Value = "cboPheqm_Form_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboPheqm_Form_var1", Value = "STANDARD"}
                }
            });
            cboPheqm_Form_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Total flow",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Total_flow",
                Value = "cboPheqm_Form_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboPheqm_Form_var1", Value = "TOTAL-FLOW"}
                }
            });
            cboPheqm_Form_MultiMap_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "Ideal",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_Ideal",
                Value = "cboPheqm_Form_MultiMapOption_3",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "cboPheqm_Form_var1", Value = "IDEAL"}
                }
            });
            cboPheqm_Form_MultiMap_Property  = CxvPropertyDeclaration.Register("cboPheqm_Form_MultiMap", typeof(MMRadfrac_Conver_Advanc_ViewModel), cboPheqm_Form_MultiMap_property);
            // In this map the local declaration is named with a _Property_property suffix. Both
            // that name and the variable key ProdFlash_var are local names; they do not follow the
            // pattern of property name plus _var1.
            CxvMultiMapProperty cboPROD_FLASH_var1_Property_property = new CxvMultiMapProperty();
            // The options below reference ProdFlash_var, so they match this Name exactly.
            // PROD_FLASH is the variable that the map drives.
            cboPROD_FLASH_var1_Property_property.Variables.Add(new CxvMultiMapVariable() {Name = "ProdFlash_var", DataPath = "@main.Input.PROD_FLASH"});
            // There are two options, PV and TP, and each label equals the literal it stores.
            cboPROD_FLASH_var1_Property_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "PV",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_PV",
                Value = "MMComboBox4_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "ProdFlash_var", Value = "PV"}
                }
            });
            cboPROD_FLASH_var1_Property_property.Options.Add(new CxvMultiMapOption()
            {
                Display = "TP",
                DisplayResourceKey = "MMRadfrac_Conver_Advanc_ViewModel__CxvMultiMapOption_Display_TP",
                Value = "MMComboBox4_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue() { Variable = "ProdFlash_var", Value = "TP"}
                }
            });
            // Registered under cboPROD_FLASH_var1, a name shaped like a plain variable, even
            // though its declaration is a CxvMultiMapProperty. The name alone therefore does not
            // show which kind a property is.
            cboPROD_FLASH_var1_Property  = CxvPropertyDeclaration.Register("cboPROD_FLASH_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), cboPROD_FLASH_var1_Property_property);
            // From here to QMAXBWIL every entry is a plain inline binding under @main.Input, with
            // no list exposure and no enabling condition.
            txtTOLOL_1_var1_Property  = CxvPropertyDeclaration.Register("txtTOLOL_1_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.TOLOL"});
            txtTOLILMIN_var1_Property  = CxvPropertyDeclaration.Register("txtTOLILMIN_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.TOLILMIN"});
            txtTOLILFAC_var1_Property  = CxvPropertyDeclaration.Register("txtTOLILFAC_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.TOLILFAC"});
            txtTOLIL0_var1_Property  = CxvPropertyDeclaration.Register("txtTOLIL0_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.TOLIL0"});
            // RMSOL1 and RMSOL0 are bound separately, each to its own property. Nothing here
            // relates the two values to each other.
            txtRMSOL1_var1_Property  = CxvPropertyDeclaration.Register("txtRMSOL1_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.RMSOL1"});
            txtRMSOL0_var1_Property  = CxvPropertyDeclaration.Register("txtRMSOL0_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.RMSOL0"});
            // The four QMINBW and QMAXBW entries bind separate OL and IL variables, one property
            // for each.
            txtQMINBWOL_var1_Property  = CxvPropertyDeclaration.Register("txtQMINBWOL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.QMINBWOL"});
            txtQMINBWIL_var1_Property  = CxvPropertyDeclaration.Register("txtQMINBWIL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.QMINBWIL"});
            txtQMAXBWOL_var1_Property  = CxvPropertyDeclaration.Register("txtQMAXBWOL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.QMAXBWOL"});
            txtQMAXBWIL_var1_Property  = CxvPropertyDeclaration.Register("txtQMAXBWIL_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.QMAXBWIL"});
            cboUseTPFl_var1_Property  = CxvPropertyDeclaration.Register("cboUseTPFl_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.USE_TP_FL", DisplayedCase = CxsDisplayedCase.Sentence});
            cboAreaMTRFC_var1_Property  = CxvPropertyDeclaration.Register("cboAreaMTRFC_var1", typeof(MMRadfrac_Conver_Advanc_ViewModel), new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.AREA_MTRFC", DisplayedCase = CxsDisplayedCase.Sentence});
        }
        #endregion //Methods

        #region Properties
        /// <summary>
        /// Each static field holds the declaration that Register returned. Because it is static
        /// readonly, all instances share it and it cannot change once the static constructor
        /// returns. It is the key each getter passes to GetValue. Adding a binding takes three
        /// matching parts: a Register call in the static constructor, a field like this one, and a
        /// getter that passes that field to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmbVtrans_MultiMap_Property;
        
        /// <summary>
        /// Returns object because the getter returns GetValue's result unchanged. For a multi-map
        /// property that result is whatever the base class produces for the whole declaration, and
        /// this class defines no setter for it.
        /// </summary>
        public object cmbVtrans_MultiMap
        {
            get { return this.GetValue(cmbVtrans_MultiMap_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboEqrxn_MultiMap_Property;
        
        public object cboEqrxn_MultiMap
        {
            get { return this.GetValue(cboEqrxn_MultiMap_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property;
        
        /// <summary>
        /// Reads the declaration bound to MAXOL, even though the next property's name mentions
        /// MAXOL.
        /// </summary>
        public object MMSpinBox3_var1
        {
            get { return this.GetValue(MMSpinBox3_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration spnMAXOL_var1_Property;
        
        /// <summary>
        /// Reads the declaration bound to MAXML. The property name comes from the control, not from
        /// the variable.
        /// </summary>
        public object spnMAXOL_var1
        {
            get { return this.GetValue(spnMAXOL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration spnMAXIP_var1_Property;
        
        public object spnMAXIP_var1
        {
            get { return this.GetValue(spnMAXIP_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration spnMAXIL_var1_Property;
        
        public object spnMAXIL_var1
        {
            get { return this.GetValue(spnMAXIL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration spnMAX_BROY_var1_Property;
        
        public object spnMAX_BROY_var1
        {
            get { return this.GetValue(spnMAX_BROY_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
        
        public object MMComboBox1_var1
        {
            // The getter is the same for a list exposure and a plain variable. Any difference
            // comes from the declaration's ExposeAs and DisplayedCase settings, not from this
            // code.
            get { return this.GetValue(MMComboBox1_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboFleximeth_MultiMap_Property;
        
        public object cboFleximeth_MultiMap
        {
            // Returns whatever GetValue gives for the KOCH_CORR map, whose stored literals are
            // B960 and B960-1, not their labels.
            get { return this.GetValue(cboFleximeth_MultiMap_Property);}
        }
        
        public static readonly CxvPropertyDeclaration spnFLASH_MAXIT_var1_Property;
        
        public object spnFLASH_MAXIT_var1
        {
            get { return this.GetValue(spnFLASH_MAXIT_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboLL_METH_var1_Property;
        
        public object cboLL_METH_var1
        {
            get { return this.GetValue(cboLL_METH_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboKMODEL_var1_Property;
        
        public object cboKMODEL_var1
        {
            get { return this.GetValue(cboKMODEL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboILMETH_var1_Property;
        
        public object cboILMETH_var1
        {
            get { return this.GetValue(cboILMETH_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboHMODEL2_var1_Property;
        
        public object cboHMODEL2_var1
        {
            get { return this.GetValue(cboHMODEL2_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboHMODEL1_var1_Property;
        
        public object cboHMODEL1_var1
        {
            get { return this.GetValue(cboHMODEL1_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboEFF_FLASH_var1_Property;
        
        public object cboEFF_FLASH_var1
        {
            get { return this.GetValue(cboEFF_FLASH_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtEXTRA_ML_var1_Property;
        
        public object txtEXTRA_ML_var1
        {
            get { return this.GetValue(txtEXTRA_ML_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboDSMETH_var1_Property;
        
        /// <summary>
        /// This getter performs no check of CHKDSM itself. The enabling condition belongs to the
        /// declaration registered in the static constructor.
        /// </summary>
        public object cboDSMETH_var1
        {
            get { return this.GetValue(cboDSMETH_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboABSORBER_var1_Property;
        
        public object cboABSORBER_var1
        {
            get { return this.GetValue(cboABSORBER_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtKBBMAX_var1_Property;
        
        public object txtKBBMAX_var1
        {
            get { return this.GetValue(txtKBBMAX_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtFMINFAC_var1_Property;
        
        public object txtFMINFAC_var1
        {
            get { return this.GetValue(txtFMINFAC_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtFLASH_VFRAC_var1_Property;
        
        public object txtFLASH_VFRAC_var1
        {
            get { return this.GetValue(txtFLASH_VFRAC_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtFLASH_TOLIL_var1_Property;
        
        public object txtFLASH_TOLIL_var1
        {
            get { return this.GetValue(txtFLASH_TOLIL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtFLASH_TOL_var1_Property;
        
        public object txtFLASH_TOL_var1
        {
            get { return this.GetValue(txtFLASH_TOL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtDTMAX_var1_Property;
        
        public object txtDTMAX_var1
        {
            get { return this.GetValue(txtDTMAX_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtTOLOL_2_var1_Property;
        
        public object txtTOLOL_2_var1
        {
            // Bound to SMOOTH_TOL, despite the TOLOL name.
            get { return this.GetValue(txtTOLOL_2_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtTOLOL_0_var1_Property;
        
        public object txtTOLOL_0_var1
        {
            // Bound to SAT_LIMIT. Like cboDSMETH_var1, its declaration carries an enabling
            // condition, here read from MAXSALT2, and the getter itself does not test it.
            get { return this.GetValue(txtTOLOL_0_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;
        
        public object MMTextBox3_var1
        {
            get { return this.GetValue(MMTextBox3_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property;
        
        public object MMComboBox4_MultiMap
        {
            // Reads the NQ_FOPT_METH map, whose stored literals include CASE-STUDY and QP-SRCH
            // rather than their labels.
            get { return this.GetValue(MMComboBox4_MultiMap_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
        
        public object MMTextBox2_var1
        {
            get { return this.GetValue(MMTextBox2_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;
        
        public object MMSpinBox2_var1
        {
            get { return this.GetValue(MMSpinBox2_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtTOLML_var1_Property;
        
        public object txtTOLML_var1
        {
            get { return this.GetValue(txtTOLML_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;
        
        public object MMComboBox3_var1
        {
            get { return this.GetValue(MMComboBox3_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
        
        public object MMSpinBox1_var1
        {
            get { return this.GetValue(MMSpinBox1_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
        
        public object MMComboBox2_MultiMap
        {
            // Reads the STABLE_METH map, which has two options: DOGLEG and LINE-SEARCH.
            get { return this.GetValue(MMComboBox2_MultiMap_Property);}
        }
        
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
        
        public object MMTextBox1_var1
        {
            get { return this.GetValue(MMTextBox1_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboPheqm_Form_MultiMap_Property;
        
        public object cboPheqm_Form_MultiMap
        {
            // Reads the PHEQM_FORM map: STANDARD, TOTAL-FLOW or IDEAL.
            get { return this.GetValue(cboPheqm_Form_MultiMap_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboPROD_FLASH_var1_Property;
        
        public object cboPROD_FLASH_var1
        {
            // Although it has the _var1 suffix, this getter reads a multi-map declaration over
            // PROD_FLASH, not a plain variable.
            get { return this.GetValue(cboPROD_FLASH_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtTOLOL_1_var1_Property;
        
        public object txtTOLOL_1_var1
        {
            // Bound to TOLOL itself. It is the only one of the three txtTOLOL properties whose
            // path matches its name.
            get { return this.GetValue(txtTOLOL_1_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtTOLILMIN_var1_Property;
        
        public object txtTOLILMIN_var1
        {
            get { return this.GetValue(txtTOLILMIN_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtTOLILFAC_var1_Property;
        
        public object txtTOLILFAC_var1
        {
            get { return this.GetValue(txtTOLILFAC_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtTOLIL0_var1_Property;
        
        public object txtTOLIL0_var1
        {
            get { return this.GetValue(txtTOLIL0_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtRMSOL1_var1_Property;
        
        public object txtRMSOL1_var1
        {
            get { return this.GetValue(txtRMSOL1_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtRMSOL0_var1_Property;
        
        public object txtRMSOL0_var1
        {
            get { return this.GetValue(txtRMSOL0_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtQMINBWOL_var1_Property;
        
        public object txtQMINBWOL_var1
        {
            get { return this.GetValue(txtQMINBWOL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtQMINBWIL_var1_Property;
        
        public object txtQMINBWIL_var1
        {
            get { return this.GetValue(txtQMINBWIL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtQMAXBWOL_var1_Property;
        
        public object txtQMAXBWOL_var1
        {
            // The QMAX entries mirror the QMIN ones above, each bound to its own OL or IL
            // variable.
            get { return this.GetValue(txtQMAXBWOL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration txtQMAXBWIL_var1_Property;
        
        public object txtQMAXBWIL_var1
        {
            get { return this.GetValue(txtQMAXBWIL_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboUseTPFl_var1_Property;
        
        public object cboUseTPFl_var1
        {
            get { return this.GetValue(cboUseTPFl_var1_Property);}
        }
        
        public static readonly CxvPropertyDeclaration cboAreaMTRFC_var1_Property;
        
        public object cboAreaMTRFC_var1
        {
            // The last accessor reads AREA_MTRFC. Like every property here, it depends on the
            // static constructor having assigned its field first.
            get { return this.GetValue(cboAreaMTRFC_var1_Property);}
        }
        #endregion //Properties
    }
}
