/*
 * Binds the controls of a tab page for a separator's input form to entries under @main.Input.
 * Flags under @main.CC Nodes decide whether each control is visible or enabled, and each combo
 * choice is turned into the keyword stored in its input. Every static declaration is registered
 * against this class and read back through a matching instance getter that calls GetValue. Two
 * parameter-backed combos, SpecOpt1 and SpecOpt2, show the two halves of one stored specification
 * code, PHASEP_OPT: UpdateComboboxes splits the code into the combos, and OnSubPropertyDataChanged
 * joins the two chosen quantities back into a code. The per-instance flags _needUpdateVar and
 * _needUpdateCombos stop each direction from triggering the other while it writes, and a
 * CxvPropertyWatch re-runs the split when the stored code changes from elsewhere.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
    /// <summary>
    /// All declarations below are static, so they are registered once for the type when it is first
    /// used. The specification watch, its cached handler and the two guard flags are per instance
    /// and live in the region at the end of the class.
    /// </summary>
    public class MMHycyc_Input_Specif_ViewModel : MMTabPageViewModel
    {
        #region Constructors
        /// <summary>
        /// Does no setup of its own. The watch used for the specification code is created lazily by
        /// the first UpdateComboboxes call, which OnUpdateData makes during the initial update.
        /// </summary>
        public MMHycyc_Input_Specif_ViewModel() : base() { }
        #endregion

        #region MMSpinBox1_var1 property
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
           CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.NCYCLONE"});

        /// <summary>
        /// Every instance property in this class has this shape. It returns the untyped value the
        /// base class holds for the matching declaration, so code that needs a concrete type has to
        /// cast it, as OnSubPropertyDataChanged does with the two selector values.
        /// </summary>
        public object MMSpinBox1_var1 { get { return this.GetValue(MMSpinBox1_var1_Property); } }

        #endregion

        #region MMLBUText1_var1 property
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.DIAM"});

        public object MMLBUText1_var1 { get { return this.GetValue(MMLBUText1_var1_Property); } }

        #endregion

        #region MMLBUText7_var1 property
        /// <summary>
        /// IsVisibleCondition tests a flag node, while DataPath names the edited value. The same
        /// BRADVI flag also drives MMLBUText5, MMLBUText4 and MMGroupBox_9, so these controls
        /// appear and disappear together whenever that flag changes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.BRADVI"},DataPath = @"@main.Input.MAX_PDROP"});

        public object MMLBUText7_var1 { get { return this.GetValue(MMLBUText7_var1_Property); } }

        #endregion

        #region MMLBUText6_var1 property
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.DISNEN"},DataPath = @"@main.Input.MAX_DIAM"});

        public object MMLBUText6_var1 { get { return this.GetValue(MMLBUText6_var1_Property); } }

        #endregion

        #region MMLBUText5_var1 property
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.BRADVI"},DataPath = @"@main.Input.EFF"});

        public object MMLBUText5_var1 { get { return this.GetValue(MMLBUText5_var1_Property); } }

        #endregion

        #region MMLBUText4_var1 property
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.BRADVI"},DataPath = @"@main.Input.DIAM_PART"});

        public object MMLBUText4_var1 { get { return this.GetValue(MMLBUText4_var1_Property); } }

        #endregion

        #region MMFrame3_state property
        /// <summary>
        /// A group-box declaration with no data path: it carries only state. Both its enabled
        /// condition and its visible condition test the same OPTDES flag, so the frame is hidden
        /// and disabled at the same time and never shown while disabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property =
           CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.OPTDES"},IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.OPTDES"}});

        public object MMFrame3_state { get { return this.GetValue(MMFrame3_state_Property); } }

        #endregion

        #region MMLBUText8_var1 property
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.DEN_PART"});

        public object MMLBUText8_var1 { get { return this.GetValue(MMLBUText8_var1_Property); } }

        #endregion

        #region cboModeloption_MultiMap property
        public static readonly CxvPropertyDeclaration cboModeloption_MultiMap_Property =
           CxvPropertyDeclaration.Register("cboModeloption_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "cboModeloption_var1",DataPath = @"@main.Input.MODEL"}},Options = {new CxvMultiMapOption(){Display = "Solids separator",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel__MultiMapOption_1",Value = "cboModeloption_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "cboModeloption_var1",Value = "SOLIDS-SEP"}}},new CxvMultiMapOption(){Display = "Hydrocyclone",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel__MultiMapOption_2",Value = "cboModeloption_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "cboModeloption_var1",Value = "HYDROCYCLONE"}}}}});

        public object cboModeloption_MultiMap { get { return this.GetValue(cboModeloption_MultiMap_Property); } }

        #endregion

        #region MMComboBox1_MultiMap property
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
           CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.HYCYCEN"},Variables = {new CxvMultiMapVariable(){Name = "MMComboBox1_var1",DataPath = @"@main.Input.CALC_MODE"}},Options = {new CxvMultiMapOption(){Display = "Simulation",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Simulation",Value = "MMComboBox1_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "MMComboBox1_var1",Value = "SIMULATION"}}},new CxvMultiMapOption(){Display = "Design",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel__CxvMultiMapOption_Display_Design",Value = "MMComboBox1_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "MMComboBox1_var1",Value = "DESIGN"}}}}});

        public object MMComboBox1_MultiMap { get { return this.GetValue(MMComboBox1_MultiMap_Property); } }

        #endregion

        #region MMComboBox3_MultiMap property
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property =
           CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.HYCYCEN"},Variables = {new CxvMultiMapVariable(){Name = "MMComboBox3_var1",DataPath = @"@main.Input.METHOD"}},Options = {new CxvMultiMapOption(){Display = "Bradley",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_1",Value = "MMComboBox3_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "MMComboBox3_var1",Value = "BRADLEY"}}},new CxvMultiMapOption(){Display = "Plitt",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_2",Value = "MMComboBox3_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "MMComboBox3_var1",Value = "PLITT"}}},new CxvMultiMapOption(){Display = "Nageswararao",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_3",Value = "MMComboBox3_MultiMapOption_3",Values = {new CxvMultiMapValue(){Variable = "MMComboBox3_var1",Value = "NAGESWARARAO"}}},new CxvMultiMapOption(){Display = "Modified Braun",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_4",Value = "MMComboBox3_MultiMapOption_4",Values = {new CxvMultiMapValue(){Variable = "MMComboBox3_var1",Value = "MOD-BRAUN"}}},new CxvMultiMapOption(){Display = "User-specified",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_MMComboBox3__MultiMapOption_5",Value = "MMComboBox3_MultiMapOption_5",Values = {new CxvMultiMapValue(){Variable = "MMComboBox3_var1",Value = "USER"}}}}});

        public object MMComboBox3_MultiMap { get { return this.GetValue(MMComboBox3_MultiMap_Property); } }

        #endregion

        #region cboTypeoption_MultiMap property
        /// <summary>
        /// The options are listed in the order of their ids 1, 5, 2, 6, 3, 4, which puts each
        /// rectangular entry next to its round counterpart. So the option id is not a position
        /// index, and the resource key of each option follows its id, not its place in the list.
        /// USER and USER-RATIO are the two user choices.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTypeoption_MultiMap_Property =
           CxvPropertyDeclaration.Register("cboTypeoption_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.HYCYCEN"},Variables = {new CxvMultiMapVariable(){Name = "cboTypeoption_var1",DataPath = @"@main.Input.TYPE"}},Options = {new CxvMultiMapOption(){Display = "Rietema-rectangular",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_1",Value = "cboTypeoption_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "cboTypeoption_var1",Value = "RIETEMA-RC"}}},new CxvMultiMapOption(){Display = "Rietema-round",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_5",Value = "cboTypeoption_MultiMapOption_5",Values = {new CxvMultiMapValue(){Variable = "cboTypeoption_var1",Value = "RIETEMA-RO"}}},new CxvMultiMapOption(){Display = "Bradley-rectangular",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_2",Value = "cboTypeoption_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "cboTypeoption_var1",Value = "BRADLEY-RC"}}},new CxvMultiMapOption(){Display = "Bradley-round",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_6",Value = "cboTypeoption_MultiMapOption_6",Values = {new CxvMultiMapValue(){Variable = "cboTypeoption_var1",Value = "BRADLEY-RO"}}},new CxvMultiMapOption(){Display = "User-specified",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_3",Value = "cboTypeoption_MultiMapOption_3",Values = {new CxvMultiMapValue(){Variable = "cboTypeoption_var1",Value = "USER"}}},new CxvMultiMapOption(){Display = "User-specified ratios",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboTypeoption_MultiMap__MultiMapOption_4",Value = "cboTypeoption_MultiMapOption_4",Values = {new CxvMultiMapValue(){Variable = "cboTypeoption_var1",Value = "USER-RATIO"}}}}});

        public object cboTypeoption_MultiMap { get { return this.GetValue(cboTypeoption_MultiMap_Property); } }

        #endregion

        #region cboSpecOpt_var1 property
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property =
           CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvParameterProperty(){Parameter = "SpecOpt1"});

        public object cboSpecOpt_var1 { get { return this.GetValue(cboSpecOpt_var1_Property); } }

        #endregion

        #region cboSpecOpt_var2 property
        /// <summary>
        /// The second specification text. UpdateComboboxes reads it through ResolveParameter before
        /// SetSpecOptions decides which member of a pair goes into which combo.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property =
           CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMHycyc_Input_Specif_ViewModel), new CxvParameterProperty(){Parameter = "SpecOpt2"});

        public object cboSpecOpt_var2 { get { return this.GetValue(cboSpecOpt_var2_Property); } }

        #endregion

        #region cboSpecphsep_AdvCollection1 property
        /// <summary>
        /// Picks one of four item lists according to the current text of cboSpecOpt_var2 and binds
        /// the selected item to cboSpecOpt_var1. Each list holds only quantities allowed next to
        /// the other combo's choice. Next to the solids fraction it offers the other three; next to
        /// either load quantity it offers the two fractions; next to the liquid fraction it offers
        /// the solids fraction and both loads. These are exactly the five pairs that
        /// OnSubPropertyDataChanged turns into codes; the two loads never pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property =
           CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvPropertySelector(){Choices = {new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var2.Value",Value = "Fraction of solids to solid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Solid load of liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",Prompt = "Solid load of liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"},new CxvAdvCollectionItem(){Display = "Liquid load of solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",Prompt = "Liquid load of solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"},new CxvAdvCollectionItem(){Display = "Fraction of liquid to liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",Prompt = "Fraction of liquid to liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}},SelectedItemBinding = "cboSpecOpt_var1.Value"}},new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var2.Value",Value = "Solid load of liquid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Fraction of solids to solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",Prompt = "Fraction of solids to solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"},new CxvAdvCollectionItem(){Display = "Fraction of liquid to liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",Prompt = "Fraction of liquid to liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}},SelectedItemBinding = "cboSpecOpt_var1.Value"}},new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var2.Value",Value = "Liquid load of solid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Fraction of solids to solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",Prompt = "Fraction of solids to solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"},new CxvAdvCollectionItem(){Display = "Fraction of liquid to liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",Prompt = "Fraction of liquid to liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}},SelectedItemBinding = "cboSpecOpt_var1.Value"}},new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var2.Value",Value = "Fraction of liquid to liquid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Fraction of solids to solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",Prompt = "Fraction of solids to solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"},new CxvAdvCollectionItem(){Display = "Solid load of liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",Prompt = "Solid load of liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"},new CxvAdvCollectionItem(){Display = "Liquid load of solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",Prompt = "Liquid load of solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"}},SelectedItemBinding = "cboSpecOpt_var1.Value"}}}});

        /// <summary>
        /// Returns the data of whichever choice the selector currently applies.
        /// OnSubPropertyDataChanged casts it to CxvAdvCollectionPropertyData to read SelectedItem.
        /// </summary>
        public object cboSpecphsep_AdvCollection1 { get { return this.GetValue(cboSpecphsep_AdvCollection1_Property); } }

        #endregion

        #region cboSpecphsep_AdvCollection2 property
        /// <summary>
        /// Mirrors the first selector with the roles swapped: the conditions read cboSpecOpt_var1,
        /// and the selected item is bound to cboSpecOpt_var2. Because each combo's list depends on
        /// the other combo's value, UpdateComboboxes writes both values while _needUpdateVar is
        /// false. That way the state in between, with only one side changed, is never written back
        /// as a code.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property =
           CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection2", typeof(MMHycyc_Input_Specif_ViewModel), new CxvPropertySelector(){Choices = {new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var1.Value",Value = "Fraction of solids to solid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Solid load of liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",Prompt = "Solid load of liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"},new CxvAdvCollectionItem(){Display = "Liquid load of solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",Prompt = "Liquid load of solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"},new CxvAdvCollectionItem(){Display = "Fraction of liquid to liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",Prompt = "Fraction of liquid to liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var"}},SelectedItemBinding = "cboSpecOpt_var2.Value"}},new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var1.Value",Value = "Solid load of liquid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Fraction of solids to solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",Prompt = "Fraction of solids to solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"},new CxvAdvCollectionItem(){Display = "Fraction of liquid to liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",Prompt = "Fraction of liquid to liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}},SelectedItemBinding = "cboSpecOpt_var2.Value"}},new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var1.Value",Value = "Liquid load of solid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Fraction of solids to solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",Prompt = "Fraction of solids to solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"},new CxvAdvCollectionItem(){Display = "Fraction of liquid to liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",Prompt = "Fraction of liquid to liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}},SelectedItemBinding = "cboSpecOpt_var2.Value"}},new CxvPropertyChoice(){Conditions = {new CxvLogicalTest(){PropertyPath = "cboSpecOpt_var1.Value",Value = "Fraction of liquid to liquid outlet"}},Operator = CxvLogicalOperator.Or,Property = new CxvAdvCollectionProperty(){UseItemsCollection = true,Items = {new CxvAdvCollectionItem(){Display = "Fraction of solids to solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",Prompt = "Fraction of solids to solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"},new CxvAdvCollectionItem(){Display = "Solid load of liquid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",Prompt = "Solid load of liquid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"},new CxvAdvCollectionItem(){Display = "Liquid load of solid outlet",DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",Prompt = "Liquid load of solid outlet.",PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"}},SelectedItemBinding = "cboSpecOpt_var2.Value"}}}});

        public object cboSpecphsep_AdvCollection2 { get { return this.GetValue(cboSpecphsep_AdvCollection2_Property); } }

        #endregion

        #region cboSolidsplit_var1 property
        /// <summary>
        /// Each of the four split and load fields below has its own enabled flag (SSOEN, FFOEN,
        /// VSOEN, SVOEN), so which of them can be edited is decided on the data side rather than by
        /// the specification combos in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSolidsplit_var1_Property =
           CxvPropertyDeclaration.Register("cboSolidsplit_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.SSOEN"},DataPath = @"@main.Input.SOLID_SPLIT"});

        public object cboSolidsplit_var1 { get { return this.GetValue(cboSolidsplit_var1_Property); } }

        #endregion

        #region cboFluidsplit_var1 property
        public static readonly CxvPropertyDeclaration cboFluidsplit_var1_Property =
           CxvPropertyDeclaration.Register("cboFluidsplit_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.FFOEN"},DataPath = @"@main.Input.FLUID_SPLIT"});

        public object cboFluidsplit_var1 { get { return this.GetValue(cboFluidsplit_var1_Property); } }

        #endregion

        #region cboFluidload_var1 property
        public static readonly CxvPropertyDeclaration cboFluidload_var1_Property =
           CxvPropertyDeclaration.Register("cboFluidload_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.VSOEN"},DataPath = @"@main.Input.FLUID_LOAD"});

        public object cboFluidload_var1 { get { return this.GetValue(cboFluidload_var1_Property); } }

        #endregion

        #region cboSolidLoad_var1 property
        public static readonly CxvPropertyDeclaration cboSolidLoad_var1_Property =
           CxvPropertyDeclaration.Register("cboSolidLoad_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.SVOEN"},DataPath = @"@main.Input.SOLID_LOAD"});

        public object cboSolidLoad_var1 { get { return this.GetValue(cboSolidLoad_var1_Property); } }

        #endregion

        #region cboClasschar_MultiMap property
        public static readonly CxvPropertyDeclaration cboClasschar_MultiMap_Property =
           CxvPropertyDeclaration.Register("cboClasschar_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "cboClasschar_var1",DataPath = @"@main.Input.CLASS_CHAR"}},Options = {new CxvMultiMapOption(){Display = "Particle size",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1",Value = "cboClasschar_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "cboClasschar_var1",Value = "SIZE"}}},new CxvMultiMapOption(){Display = "Particle settling velocity",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2",Value = "cboClasschar_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "cboClasschar_var1",Value = "VELOCITY"}}}}});

        public object cboClasschar_MultiMap { get { return this.GetValue(cboClasschar_MultiMap_Property); } }

        #endregion

        #region cboSharpness_var1 property
        public static readonly CxvPropertyDeclaration cboSharpness_var1_Property =
           CxvPropertyDeclaration.Register("cboSharpness_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.SHARPNESS"});

        public object cboSharpness_var1 { get { return this.GetValue(cboSharpness_var1_Property); } }

        #endregion

        #region cboFinesoffset_var1 property
        public static readonly CxvPropertyDeclaration cboFinesoffset_var1_Property =
           CxvPropertyDeclaration.Register("cboFinesoffset_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.FINES_OFFSET"});

        public object cboFinesoffset_var1 { get { return this.GetValue(cboFinesoffset_var1_Property); } }

        #endregion

        #region cboParameterf1_var1 property
        /// <summary>
        /// The f1 to f4 parameters bind PLITT_F1 to PLITT_F4 with no conditions. PLITT_F3 and
        /// PLITT_F4 are bound a second time by cboPlittf3_var1 and cboPlittf4_var1 further down,
        /// which add enabled flags, so two controls edit each of those two inputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboParameterf1_var1_Property =
           CxvPropertyDeclaration.Register("cboParameterf1_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.PLITT_F1"});

        public object cboParameterf1_var1 { get { return this.GetValue(cboParameterf1_var1_Property); } }

        #endregion

        #region cboParameterf2_var1 property
        public static readonly CxvPropertyDeclaration cboParameterf2_var1_Property =
           CxvPropertyDeclaration.Register("cboParameterf2_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.PLITT_F2"});

        public object cboParameterf2_var1 { get { return this.GetValue(cboParameterf2_var1_Property); } }

        #endregion

        #region cboParameterf3_var1 property
        public static readonly CxvPropertyDeclaration cboParameterf3_var1_Property =
           CxvPropertyDeclaration.Register("cboParameterf3_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.PLITT_F3"});

        public object cboParameterf3_var1 { get { return this.GetValue(cboParameterf3_var1_Property); } }

        #endregion

        #region cboParameterf4_var1 property
        public static readonly CxvPropertyDeclaration cboParameterf4_var1_Property =
           CxvPropertyDeclaration.Register("cboParameterf4_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.PLITT_F4"});

        public object cboParameterf4_var1 { get { return this.GetValue(cboParameterf4_var1_Property); } }

        #endregion

        #region cboParamalpha_var1 property
        public static readonly CxvPropertyDeclaration cboParamalpha_var1_Property =
           CxvPropertyDeclaration.Register("cboParamalpha_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.ALPHA"});

        public object cboParamalpha_var1 { get { return this.GetValue(cboParamalpha_var1_Property); } }

        #endregion

        #region cboParambeta_var1 property
        public static readonly CxvPropertyDeclaration cboParambeta_var1_Property =
           CxvPropertyDeclaration.Register("cboParambeta_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.BETA"});

        public object cboParambeta_var1 { get { return this.GetValue(cboParambeta_var1_Property); } }

        #endregion

        #region ogrConstantkd_MultiMap property
        public static readonly CxvPropertyDeclaration ogrConstantkd_MultiMap_Property =
           CxvPropertyDeclaration.Register("ogrConstantkd_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "ogrConstantkd_var1",DataPath = @"@main.Input.KD_OPT"}},Options = {new CxvMultiMapOption(){Display = "KD0",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_ogrConstantkd_MultiMap_Option1",Value = "ogrConstantkd_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "ogrConstantkd_var1",Value = "VKD0"}}},new CxvMultiMapOption(){Display = "KD1",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_ogrConstantkd_MultiMap_Option2",Value = "ogrConstantkd_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "ogrConstantkd_var1",Value = "VKD1"}}}}});

        public object ogrConstantkd_MultiMap { get { return this.GetValue(ogrConstantkd_MultiMap_Property); } }

        #endregion

        #region cboConstantkd0_var1 property
        public static readonly CxvPropertyDeclaration cboConstantkd0_var1_Property =
           CxvPropertyDeclaration.Register("cboConstantkd0_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.KD0EN"},DataPath = @"@main.Input.CONST_KD0"});

        public object cboConstantkd0_var1 { get { return this.GetValue(cboConstantkd0_var1_Property); } }

        #endregion

        #region cboConstantkd1_var1 property
        public static readonly CxvPropertyDeclaration cboConstantkd1_var1_Property =
           CxvPropertyDeclaration.Register("cboConstantkd1_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.KD1EN"},DataPath = @"@main.Input.CONST_KD1"});

        public object cboConstantkd1_var1 { get { return this.GetValue(cboConstantkd1_var1_Property); } }

        #endregion

        #region ogrConstantkq_MultiMap property
        public static readonly CxvPropertyDeclaration ogrConstantkq_MultiMap_Property =
           CxvPropertyDeclaration.Register("ogrConstantkq_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "ogrConstantkq_var1",DataPath = @"@main.Input.KQ_OPT"}},Options = {new CxvMultiMapOption(){Display = "KQ0",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_ogrConstantkq_MultiMap_Option1",Value = "ogrConstantkq_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "ogrConstantkq_var1",Value = "VKQ0"}}},new CxvMultiMapOption(){Display = "KQ1",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_ogrConstantkq_MultiMap_Option2",Value = "ogrConstantkq_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "ogrConstantkq_var1",Value = "VKQ1"}}}}});

        public object ogrConstantkq_MultiMap { get { return this.GetValue(ogrConstantkq_MultiMap_Property); } }

        #endregion

        #region cboConstantkq0_var1 property
        public static readonly CxvPropertyDeclaration cboConstantkq0_var1_Property =
           CxvPropertyDeclaration.Register("cboConstantkq0_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.KQ0EN"},DataPath = @"@main.Input.CONST_KQ0"});

        public object cboConstantkq0_var1 { get { return this.GetValue(cboConstantkq0_var1_Property); } }

        #endregion

        #region cboConstantkq1_var1 property
        public static readonly CxvPropertyDeclaration cboConstantkq1_var1_Property =
           CxvPropertyDeclaration.Register("cboConstantkq1_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.KQ1EN"},DataPath = @"@main.Input.CONST_KQ1"});

        public object cboConstantkq1_var1 { get { return this.GetValue(cboConstantkq1_var1_Property); } }

        #endregion

        #region cboParamkw1_var1 property
        public static readonly CxvPropertyDeclaration cboParamkw1_var1_Property =
           CxvPropertyDeclaration.Register("cboParamkw1_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.CONST_KW1"});

        public object cboParamkw1_var1 { get { return this.GetValue(cboParamkw1_var1_Property); } }

        #endregion

        #region cboParamkv1_var1 property
        public static readonly CxvPropertyDeclaration cboParamkv1_var1_Property =
           CxvPropertyDeclaration.Register("cboParamkv1_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.CONST_KV1"});

        public object cboParamkv1_var1 { get { return this.GetValue(cboParamkv1_var1_Property); } }

        #endregion

        #region cboParamexpn_var1 property
        public static readonly CxvPropertyDeclaration cboParamexpn_var1_Property =
           CxvPropertyDeclaration.Register("cboParamexpn_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.EXP_N"});

        public object cboParamexpn_var1 { get { return this.GetValue(cboParamexpn_var1_Property); } }

        #endregion

        #region cbokmvka_var1 property
        public static readonly CxvPropertyDeclaration cbokmvka_var1_Property =
           CxvPropertyDeclaration.Register("cbokmvka_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.RMV_KA"});

        public object cbokmvka_var1 { get { return this.GetValue(cbokmvka_var1_Property); } }

        #endregion

        #region cbokmvkb_var1 property
        public static readonly CxvPropertyDeclaration cbokmvkb_var1_Property =
           CxvPropertyDeclaration.Register("cbokmvkb_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.RMV_KB"});

        public object cbokmvkb_var1 { get { return this.GetValue(cbokmvkb_var1_Property); } }

        #endregion

        #region cboRoughness_var1 property
        public static readonly CxvPropertyDeclaration cboRoughness_var1_Property =
           CxvPropertyDeclaration.Register("cboRoughness_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.ROUGHNESS"});

        public object cboRoughness_var1 { get { return this.GetValue(cboRoughness_var1_Property); } }

        #endregion

        #region cboPdropmode_MultiMap property
        public static readonly CxvPropertyDeclaration cboPdropmode_MultiMap_Property =
           CxvPropertyDeclaration.Register("cboPdropmode_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "cboPdropmode_var1",DataPath = @"@main.Input.PDROP_MODE"}},Options = {new CxvMultiMapOption(){Display = "Modified Braun",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboPdropmode_MultiMap_Option1",Value = "cboPdropmode_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "cboPdropmode_var1",Value = "MOD-BRAUN"}}},new CxvMultiMapOption(){Display = "Plitt",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboPdropmode_MultiMap_Option2",Value = "cboPdropmode_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "cboPdropmode_var1",Value = "PLITT"}}}}});

        public object cboPdropmode_MultiMap { get { return this.GetValue(cboPdropmode_MultiMap_Property); } }

        #endregion

        #region cboFspltmode_MultiMap property
        public static readonly CxvPropertyDeclaration cboFspltmode_MultiMap_Property =
           CxvPropertyDeclaration.Register("cboFspltmode_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "cboFspltmode_var1",DataPath = @"@main.Input.FSPLT_MODE"}},Options = {new CxvMultiMapOption(){Display = "Doheim",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option1",Value = "cboFspltmode_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "cboFspltmode_var1",Value = "DOHEIM"}}},new CxvMultiMapOption(){Display = "Moder & Dahlstrom",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option2",Value = "cboFspltmode_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "cboFspltmode_var1",Value = "MODER-DAHL"}}},new CxvMultiMapOption(){Display = "Yoshioka & Hotta",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option3",Value = "cboFspltmode_MultiMapOption_3",Values = {new CxvMultiMapValue(){Variable = "cboFspltmode_var1",Value = "YOSHIOKA"}}},new CxvMultiMapOption(){Display = "Abbott",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option4",Value = "cboFspltmode_MultiMapOption_4",Values = {new CxvMultiMapValue(){Variable = "cboFspltmode_var1",Value = "ABBOTT"}}},new CxvMultiMapOption(){Display = "Tarjan",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option5",Value = "cboFspltmode_MultiMapOption_5",Values = {new CxvMultiMapValue(){Variable = "cboFspltmode_var1",Value = "TARJAN"}}},new CxvMultiMapOption(){Display = "Plitt",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboFspltmode_MultiMap_Option6",Value = "cboFspltmode_MultiMapOption_6",Values = {new CxvMultiMapValue(){Variable = "cboFspltmode_var1",Value = "PLITT"}}}}});

        public object cboFspltmode_MultiMap { get { return this.GetValue(cboFspltmode_MultiMap_Property); } }

        #endregion

        #region cboPlittf3_var1 property
        /// <summary>
        /// The second binding of PLITT_F3, enabled only under the F3EN flag. Edits here and through
        /// cboParameterf3_var1 land in the same input.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPlittf3_var1_Property =
           CxvPropertyDeclaration.Register("cboPlittf3_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.F3EN"},DataPath = @"@main.Input.PLITT_F3"});

        public object cboPlittf3_var1 { get { return this.GetValue(cboPlittf3_var1_Property); } }

        #endregion

        #region cboPlittf4_var1 property
        /// <summary>
        /// The second binding of PLITT_F4, enabled only under the F4EN flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPlittf4_var1_Property =
           CxvPropertyDeclaration.Register("cboPlittf4_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.F4EN"},DataPath = @"@main.Input.PLITT_F4"});

        public object cboPlittf4_var1 { get { return this.GetValue(cboPlittf4_var1_Property); } }

        #endregion

        #region MMGroupBox_OutletFlash_state property
        /// <summary>
        /// Only visibility is conditioned, on OUTFLADIS, so the outlet flash group shows or hides
        /// but has no enabled state of its own from this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_OutletFlash_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.OUTFLADIS"}});

        public object MMGroupBox_OutletFlash_state { get { return this.GetValue(MMGroupBox_OutletFlash_state_Property); } }

        #endregion

        #region ogrOperation_MultiMap property
        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property =
           CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "ogrOperation_var1",DataPath = @"@main.Input.OPT_OPERATE"}},Options = {new CxvMultiMapOption(){Display = "Duty:",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_Duty_Var",Value = "ogrOperation_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "ogrOperation_var1",Value = "OPT-HEATDU"}}},new CxvMultiMapOption(){Display = "Temperature:",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_Temper_Var",Value = "ogrOperation_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "ogrOperation_var1",Value = "OPT-TEMP"}}},new CxvMultiMapOption(){Display = "Temperature change:",DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_Temper_Change_Var",Value = "ogrOperation_MultiMapOption_3",Values = {new CxvMultiMapValue(){Variable = "ogrOperation_var1",Value = "OPT-DELT"}}}}});

        public object ogrOperation_MultiMap { get { return this.GetValue(ogrOperation_MultiMap_Property); } }

        #endregion

        #region lbtu_Delt_Display property
        public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property =
           CxvPropertyDeclaration.Register("lbtu_Delt_Display", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.DELTSET"},DataPath = @"@main.Input.DELT"});

        public object lbtu_Delt_Display { get { return this.GetValue(lbtu_Delt_Display_Property); } }

        #endregion

        #region lbtu_Temp_Display property
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property =
           CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.TEMPSET"},DataPath = @"@main.Input.TEMP"});

        public object lbtu_Temp_Display { get { return this.GetValue(lbtu_Temp_Display_Property); } }

        #endregion

        #region lbtu_Pres_Display property
        /// <summary>
        /// Pressure has no enabled condition, so it stays editable whichever operation option is
        /// chosen.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property =
           CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.PRES"});

        public object lbtu_Pres_Display { get { return this.GetValue(lbtu_Pres_Display_Property); } }

        #endregion

        #region lbtu_Duty_Display property
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property =
           CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.DUTYSET"},DataPath = @"@main.Input.DUTY"});

        public object lbtu_Duty_Display { get { return this.GetValue(lbtu_Duty_Display_Property); } }

        #endregion

        #region MMLBUText_FlashTinit_var1 property
        /// <summary>
        /// Gated by TEMPSET1, a different flag from the TEMPSET that gates the temperature field
        /// above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText_FlashTinit_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsEnabledCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.TEMPSET1"},DataPath = @"@main.Input.TINIT"});

        public object MMLBUText_FlashTinit_var1 { get { return this.GetValue(MMLBUText_FlashTinit_var1_Property); } }

        #endregion

        #region cboValidPh_MultiMap property
        /// <summary>
        /// Writes to two inputs. Liquid-Only sets NPHASE to 1 and PHASE to L, while the other two
        /// options set only NPHASE, to 2 or 3, and write nothing to PHASE. The options are listed
        /// with ids 2, 3, 1, so the id does not give the display order. Display and prompt resource
        /// keys carry an MMSep prefix, so these texts come from shared separator resources.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property =
           CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMHycyc_Input_Specif_ViewModel), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name = "cboValidPh_nphase",DataPath = @"@main.Input.NPHASE"},new CxvMultiMapVariable(){Name = "cboValidPh_phase",DataPath = @"@main.Input.PHASE"}},Options = {new CxvMultiMapOption(){Display = "Vapor-Liquid",DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",Value = "cboValidPh_MultiMapOption_2",Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",Values = {new CxvMultiMapValue(){Variable = "cboValidPh_nphase",Value = "2"}}},new CxvMultiMapOption(){Display = "Vapor-Liquid-Liquid",DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",Value = "cboValidPh_MultiMapOption_3",Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",Values = {new CxvMultiMapValue(){Variable = "cboValidPh_nphase",Value = "3"}}},new CxvMultiMapOption(){Display = "Liquid-Only",DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only",Value = "cboValidPh_MultiMapOption_1",Prompt = "Only a single liquid phase exists.",PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",Values = {new CxvMultiMapValue(){Variable = "cboValidPh_nphase",Value = "1"},new CxvMultiMapValue(){Variable = "cboValidPh_phase",Value = "L"}}}}});

        public object cboValidPh_MultiMap { get { return this.GetValue(cboValidPh_MultiMap_Property); } }

        #endregion

        #region MMGroupBox_Coeff_state property
        /// <summary>
        /// Shown only under the VELACTIVE flag, the same flag that controls both VOL_RATIO fields
        /// below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_Coeff_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_Coeff_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.VELACTIVE"}});

        public object MMGroupBox_Coeff_state { get { return this.GetValue(MMGroupBox_Coeff_state_Property); } }

        #endregion

        #region MMLBUText_Vexp_var1 property
        /// <summary>
        /// Velocity exponent and velocity coefficient are unconditional bindings to VEL_EXP and
        /// VEL_COEF.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_Vexp_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText_Vexp_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.VEL_EXP"});

        public object MMLBUText_Vexp_var1 { get { return this.GetValue(MMLBUText_Vexp_var1_Property); } }

        #endregion

        #region MMLBUText_Vloss_var1 property
        public static readonly CxvPropertyDeclaration MMLBUText_Vloss_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText_Vloss_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){DataPath = @"@main.Input.VEL_COEF"});

        public object MMLBUText_Vloss_var1 { get { return this.GetValue(MMLBUText_Vloss_var1_Property); } }

        #endregion

        #region MMLBUText_Beta property
        public static readonly CxvPropertyDeclaration MMLBUText_Beta_Property =
           CxvPropertyDeclaration.Register("MMLBUText_Beta", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.VELACTIVE"},DataPath = @"@main.Input.VOL_RATIO"});

        public object MMLBUText_Beta { get { return this.GetValue(MMLBUText_Beta_Property); } }

        #endregion

        #region MMLBUText_BetaDesign property
        public static readonly CxvPropertyDeclaration MMLBUText_BetaDesign_Property =
           CxvPropertyDeclaration.Register("MMLBUText_BetaDesign", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.VELACTIVE"},DataPath = @"@main.Input.VOL_RATIO"});

        public object MMLBUText_BetaDesign { get { return this.GetValue(MMLBUText_BetaDesign_Property); } }

        #endregion

        #region MMLBUText9_var1 property
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property =
           CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMHycyc_Input_Specif_ViewModel), new CxvVariableProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.PLITVI"},DataPath = @"@main.Input.DES_PDROP"});

        public object MMLBUText9_var1 { get { return this.GetValue(MMLBUText9_var1_Property); } }

        #endregion

        #region MMGroupBox_3_state property
        /// <summary>
        /// The remaining group boxes carry only a visibility flag each: ECPVI1, ECPVI2, SCUTEN,
        /// ECPVI3, FHOOKVI, SIMUEN, DISNEN and BRADVI. Several of these flags are shared with the
        /// fields declared above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_3_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_3_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.ECPVI1"}});

        public object MMGroupBox_3_state { get { return this.GetValue(MMGroupBox_3_state_Property); } }

        #endregion

        #region MMGroupBox_4_state property
        public static readonly CxvPropertyDeclaration MMGroupBox_4_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_4_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.ECPVI2"}});

        public object MMGroupBox_4_state { get { return this.GetValue(MMGroupBox_4_state_Property); } }

        #endregion

        #region MMGroupBox_2_state property
        public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_2_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.SCUTEN"}});

        public object MMGroupBox_2_state { get { return this.GetValue(MMGroupBox_2_state_Property); } }

        #endregion

        #region MMGroupBox_5_state property
        public static readonly CxvPropertyDeclaration MMGroupBox_5_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_5_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.ECPVI3"}});

        public object MMGroupBox_5_state { get { return this.GetValue(MMGroupBox_5_state_Property); } }

        #endregion

        #region MMGroupBox_6_state property
        public static readonly CxvPropertyDeclaration MMGroupBox_6_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_6_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.FHOOKVI"}});

        public object MMGroupBox_6_state { get { return this.GetValue(MMGroupBox_6_state_Property); } }

        #endregion

        #region MMGroupBox_7_state property
        public static readonly CxvPropertyDeclaration MMGroupBox_7_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_7_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.SIMUEN"}});

        public object MMGroupBox_7_state { get { return this.GetValue(MMGroupBox_7_state_Property); } }

        #endregion

        #region MMGroupBox_8_state property
        public static readonly CxvPropertyDeclaration MMGroupBox_8_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_8_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.DISNEN"}});

        public object MMGroupBox_8_state { get { return this.GetValue(MMGroupBox_8_state_Property); } }

        #endregion

        #region MMGroupBox_9_state property
        public static readonly CxvPropertyDeclaration MMGroupBox_9_state_Property =
           CxvPropertyDeclaration.Register("MMGroupBox_9_state", typeof(MMHycyc_Input_Specif_ViewModel), new CxvGroupBoxProperty(){IsVisibleCondition = new CxvLogicalTest(){DataPath = @"@main.CC Nodes.BRADVI"}});

        public object MMGroupBox_9_state { get { return this.GetValue(MMGroupBox_9_state_Property); } }

        #endregion

        #region Specification option handling
        /// <summary>
        /// English texts that UpdateComboboxes writes into the specification parameters. They equal
        /// the Display strings of the selector items, whereas OnSubPropertyDataChanged compares
        /// against the localized strings from Resources.
        /// </summary>
        private const string SolidsToSolidOutlet = "Fraction of solids to solid outlet";
        private const string SolidLoadOfLiquidOutlet = "Solid load of liquid outlet";
        private const string LiquidLoadOfSolidOutlet = "Liquid load of solid outlet";
        private const string LiquidToLiquidOutlet = "Fraction of liquid to liquid outlet";

        /// <summary>
        /// Records what the last UpdateComboboxes read depended on. It is null when that read
        /// recorded nothing, and otherwise it carries the single subscription to the cached
        /// handler.
        /// </summary>
        private CxvPropertyWatch varOptDependencies;
        /// <summary>
        /// A cached delegate. The same instance must be used for += and -=, because a new lambda
        /// would be a different delegate, and removing it would leave the old subscription
        /// attached.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// False only while UpdateComboboxes pushes texts into the two combos.
        /// OnSubPropertyDataChanged skips its work in that window instead of turning a half-updated
        /// pair into a code.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// False only while OnSubPropertyDataChanged writes PHASEP_OPT. The watch handler then
        /// skips the rebuild, so the combos are not re-split from the code that was just joined
        /// from them.
        /// </summary>
        private bool _needUpdateCombos = true;

        /// <summary>
        /// On the initial update only, fills the combos from the stored code and sets up the watch
        /// before the base update runs. Later changes to the code reach the combos only through the
        /// watch handler, not through this override.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                UpdateComboboxes();
            }
            base.OnUpdateData();
        }

        /// <summary>
        /// Creates the handler lazily on first access and returns the same instance afterwards,
        /// which is what lets UpdateComboboxes detach a subscription it made on an earlier call.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varOptDependencies_PropertyDependencyChangedHandler = (sender, args) =>
                    {
                        // A change of PHASEP_OPT caused by this view model's own write is ignored
                        // here; any other change of the watched data rebuilds both combos.
                        if (_needUpdateCombos)
                        {
                            UpdateComboboxes();
                        }
                    };
                }
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Re-splits the stored code into the two combos and re-arms the watch. Because the handler
        /// is detached first and attached at most once at the end, repeated calls never stack
        /// subscriptions.
        /// </summary>
        private void UpdateComboboxes()
        {
            if (varOptDependencies != null)
            {
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            }
            // The existing watch object is reused and emptied; a new one is made only on the first
            // call or after an earlier call dropped it for being empty.
            if (varOptDependencies != null)
            {
                varOptDependencies.Clear();
            }
            else
            {
                varOptDependencies = new CxvPropertyWatch();
            }

            // The watch is passed to this read, so the dependency on PHASEP_OPT is recorded in it.
            // The IsEmpty test at the end relies on that recording. CxsConverter.ValueToString
            // turns the raw value into the string the switch compares.
            string phaseOption = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value", null, varOptDependencies));
            // From here until the flag is restored, writes to the specification texts are not
            // answered by OnSubPropertyDataChanged.
            _needUpdateVar = false;
            // The current second text decides which member of the pair stays in cboSpecOpt_var2;
            // see SetSpecOptions.
            string secondOption = CxsConverter.ValueToString(this.ResolveParameter("SpecOpt2"));
            // Each code names its pair with two letters per quantity, as the cases show: SP the
            // solids fraction to the solid outlet, LP the solid load of the liquid outlet, LL the
            // liquid load of the solid outlet, SL the liquid fraction to the liquid outlet. A
            // string matching no case leaves both combos unchanged.
            switch (phaseOption)
            {
                // Example: with SPLP stored and SpecOpt2 reading Solid load of liquid outlet, var2
                // keeps that text and var1 becomes Fraction of solids to solid outlet. From any
                // other SpecOpt2 text, var2 becomes the solids fraction and var1 the solid load.
                case "SPLP":
                    SetSpecOptions(SolidsToSolidOutlet, SolidLoadOfLiquidOutlet, secondOption);
                    break;
                case "SPLL":
                    SetSpecOptions(SolidsToSolidOutlet, LiquidLoadOfSolidOutlet, secondOption);
                    break;
                case "SPSL":
                    SetSpecOptions(SolidsToSolidOutlet, LiquidToLiquidOutlet, secondOption);
                    break;
                case "LPSL":
                    SetSpecOptions(SolidLoadOfLiquidOutlet, LiquidToLiquidOutlet, secondOption);
                    break;
                case "LLSL":
                    SetSpecOptions(LiquidLoadOfSolidOutlet, LiquidToLiquidOutlet, secondOption);
                    break;
            }
            // Restored before the watch is re-armed, so later edits in the combos are joined back
            // into a code again.
            _needUpdateVar = true;

            // If the read recorded nothing, the watch is dropped and the handler stays detached;
            // the next call then starts with a fresh watch.
            if (!varOptDependencies.IsEmpty)
            {
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varOptDependencies = null;
            }
        }

        /// <summary>
        /// Writes both texts of a pair, ordered so that cboSpecOpt_var2 keeps its current text
        /// whenever that text belongs to the pair. If it equals second, the first branch writes
        /// second back; if it equals first, the else branch writes first back. Only when it is
        /// neither does var2 change, taking first. Example: pair (solids fraction, liquid fraction)
        /// with var2 showing the solids fraction takes the else branch and leaves var2 as it was.
        /// </summary>
        private void SetSpecOptions(string first, string second, string currentSecond)
        {
            if (currentSecond == second)
            {
                // In both branches cboSpecOpt_var2 is written before cboSpecOpt_var1; the first
                // selector chooses its list by var2, and var1 is the item bound within that list.
                this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", second);
                this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", first);
            }
            else
            {
                this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", first);
                this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", second);
            }
        }

        /// <summary>
        /// Joins the two specification choices back into a PHASEP_OPT code whenever either combo's
        /// Value changes outside UpdateComboboxes, then always passes the change on to the base
        /// class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Other properties, other sub-properties, and any change made while UpdateComboboxes
            // holds _needUpdateVar false go straight to the base call.
            if ((pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2") && subPropertyName == "Value" && _needUpdateVar)
            {
                // Reads the current selection of each combo through its selector. SelectedItem is
                // then matched against the localized display strings in Resources, so the match
                // follows the visible text.
                CxvAdvCollectionPropertyData first = cboSpecphsep_AdvCollection1 as CxvAdvCollectionPropertyData;
                CxvAdvCollectionPropertyData second = cboSpecphsep_AdvCollection2 as CxvAdvCollectionPropertyData;
                // Stays null when no allowed pair is recognised, for example when both combos show
                // the same quantity or show the two loads, and then nothing is written.
                string phaseOption = null;

                // The four blocks are separate ifs, not an else chain, and each tests first
                // against a different resource string. The same pair gives the same code from
                // either side, so SP with LP yields SPLP whether the solids fraction is in the
                // first or the second combo; the code stores the pair without its order.
                if (first.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                {
                    if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                        phaseOption = "SPLP";
                    else if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                        phaseOption = "SPLL";
                    else if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                        phaseOption = "SPSL";
                }
                // A load quantity in first is checked only against the two fractions, matching the
                // two-item list the selectors offer next to a load.
                if (first.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                {
                    if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                        phaseOption = "SPLP";
                    else if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                        phaseOption = "LPSL";
                }
                // The liquid load of the solid outlet pairs only with the solids fraction, giving
                // SPLL, or with the liquid fraction, giving LLSL.
                if (first.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                {
                    if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                        phaseOption = "SPLL";
                    else if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                        phaseOption = "LLSL";
                }
                // The liquid fraction is the one quantity with three partners, so its block checks
                // SP, LP and LL, just as its selector list offers three items.
                if (first.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                {
                    if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                        phaseOption = "SPSL";
                    else if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                        phaseOption = "LPSL";
                    else if (second.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                        phaseOption = "LLSL";
                }

                // Read without a watch, so this read adds no dependency; only UpdateComboboxes
                // maintains the recorded dependencies.
                string current = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
                // Writes only a recognised code that differs from the stored one. A pair that only
                // swaps sides, such as SPLP after UpdateComboboxes reordered the combos, causes no
                // data write.
                if (!string.IsNullOrEmpty(phaseOption) && current != phaseOption)
                {
                    // Suppresses the watch handler for the duration of this write, so the combos
                    // are not rebuilt while the selection that produced the code is still being
                    // handled.
                    _needUpdateCombos = false;
                    this.ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", phaseOption);
                    _needUpdateCombos = true;
                }
            }
            // Runs on every path, including changes this override handles, so base behaviour for
            // all declarations is kept.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        #endregion
    }
}
