/*
 * Declares the bindable properties of a view model derived from MMTabPageViewModel, which reads
 * result values from paths under @main.Output. Each static field registers one named property for
 * this type: parameter properties hold the chosen view and basis, collection properties list the
 * choices of three selectors and write back into those parameters through SelectedItemBinding,
 * variable properties each read one output path, and logical properties turn a data attribute or
 * another property into a flag. The flags chain by registered name: ADV2 reads ADV3,
 * B_TEMPLMHasNoChild reads B_TEMPLMHasChild, DefaultSelectedColumnSet picks Set1 or Set2 from that
 * pair, and basisVisible reads the advcbo2 selection. The constructor supplies the per-instance
 * list of summary row names.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    #region Using directives
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    #endregion
    
    public partial class MMPetrofrac_Profil_TPFQ_ViewModel : MMTabPageViewModel
    {
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MMPetrofrac_Profil_TPFQ_ViewModel"/> class.
        /// </summary>
        public MMPetrofrac_Profil_TPFQ_ViewModel()
        {
            // The five names are, in order, the leading parts of the paths that Unit_SMN_1 to
            // Unit_SMN_5 read: B_TEMP5, B_PRES7, DUTY5, LIQ_FLOW5 and VAP_FLOW3. Adding, dropping
            // or reordering a name here does not touch those properties, so the two lists only
            // line up while they are edited together. A new array is built for each instance, so
            // changing one view model's array does not affect another's.
            this.SummaryRows = new string[]{"B_TEMP","B_PRES","DUTY","LIQ_FLOW","VAP_FLOW"};
        }
        
        #endregion

        #region Fields
        /// <summary>
        /// The name passed to Register is the field name without the _Property suffix, as in every
        /// registration in this class. Path strings such as "advcbo1_var1.Value" look properties up
        /// by that name, so renaming one means editing each string that refers to it. Static field
        /// initializers run once, in textual order, when the type is first initialized, so every
        /// Register call here runs at that point and not per instance.
        /// </summary>
        private static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvParameterProperty { Parameter = "_3tpfq" });
        /// <summary>
        /// Lists five views in the order Summary, Feeds / Products, Stage flows, Heat duty /
        /// Enthalpy, All, each pairing its display text with its own resource key.
        /// SelectedItemBinding points at advcbo1_var1.Value, so the selection ends up in the
        /// "_3tpfq" parameter. This collection leaves IsCalculated unset, while the advcbo2 and
        /// basis collections set it to true. The "View:" prompt has its own resource key as well.
        /// </summary>
        private static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Summary", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary" }, new CxvAdvCollectionItem { Display = "Feeds / Products", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products" }, new CxvAdvCollectionItem { Display = "Stage flows", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows" }, new CxvAdvCollectionItem { Display = "Heat duty / Enthalpy", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy" }, new CxvAdvCollectionItem { Display = "All", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All" } }, SelectedItemBinding = "advcbo1_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_" });
        /// <summary>
        /// Value of the second view selector, held in the "_2tpfq" parameter. advcbo2_AdvCollection
        /// writes into it through its SelectedItemBinding, and basisVisible compares it against the
        /// "Heat duty / Enthalpy" text.
        /// </summary>
        private static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvParameterProperty { Parameter = "_2tpfq" });
        /// <summary>
        /// Holds the chosen basis in the "_3tpfqbasis" parameter; advcboBasis1_AdvCollection binds
        /// its selected item to this property's Value.
        /// </summary>
        private static readonly CxvPropertyDeclaration advcboBasis1_var1_Property = CxvPropertyDeclaration.Register("advcboBasis1_var1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvParameterProperty { Parameter = "_3tpfqbasis" });
        /// <summary>
        /// Offers the same five view texts as the advcbo1 list but with All moved to the front.
        /// Every resource key here ends in _1, so these items and the prompt are looked up
        /// separately from advcbo1's even where the English text is identical, and a translation
        /// change must be made under both keys. The "Heat duty / Enthalpy" display text is also the
        /// literal that basisVisible compares with, so it cannot be reworded here alone.
        /// </summary>
        private static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "All", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1" }, new CxvAdvCollectionItem { Display = "Summary", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1" }, new CxvAdvCollectionItem { Display = "Feeds / Products", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1" }, new CxvAdvCollectionItem { Display = "Stage flows", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1" }, new CxvAdvCollectionItem { Display = "Heat duty / Enthalpy", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1" } }, SelectedItemBinding = "advcbo2_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", IsCalculated = true });
        /// <summary>
        /// Three basis choices, Mole, Mass and StdVol, bound to advcboBasis1_var1.Value behind the
        /// "Basis:" prompt. The same three words appear in the names of the Unit_ property groups
        /// below, such as Unit_FPMoleN_1, Unit_FPMassN_1 and Unit_FPStdVolN_1, which read different
        /// output paths at the same position.
        /// </summary>
        private static readonly CxvPropertyDeclaration advcboBasis1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis1_AdvCollection", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Mole", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole" }, new CxvAdvCollectionItem { Display = "Mass", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass" }, new CxvAdvCollectionItem { Display = "StdVol", DisplayResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol" } }, SelectedItemBinding = "advcboBasis1_var1.Value", CreateNewPrompt = "Basis:", CreateNewPromptResourceKey = "MMPetrofrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", IsCalculated = true });
        private static readonly CxvPropertyDeclaration grdAll_GridData_Property = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_Profil_TPFQ_ViewModel.grdAll_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.B_TEMP5", UseChildId = true, Name = "y" } });
        private static readonly CxvPropertyDeclaration ADV3_Property = CxvPropertyDeclaration.Register("ADV3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.X1", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equal, Value = 1 });
        /// <summary>
        /// Opposite of ADV3, taken by comparing ADV3.Value with the string "False" rather than with
        /// a boolean. ADV3 itself compares an attribute with the integer 1, so the two flags use
        /// different value types in their comparisons, and changing the form of one can change how
        /// the other evaluates.
        /// </summary>
        private static readonly CxvPropertyDeclaration ADV2_Property = CxvPropertyDeclaration.Register("ADV2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty { PropertyPath = "ADV3.Value", Operator = CxvLogicalOperator.Equal, Value = "False" });
        private static readonly CxvPropertyDeclaration B_TEMPLMHasChild_Property = CxvPropertyDeclaration.Register("B_TEMPLMHasChild", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.B_TEMPLM", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equal, Value = 1 });
        /// <summary>
        /// Opposite of B_TEMPLMHasChild by the same string comparison with "False" that ADV2 uses;
        /// DefaultSelectedColumnSet picks Set1 when this flag holds.
        /// </summary>
        private static readonly CxvPropertyDeclaration B_TEMPLMHasNoChild_Property = CxvPropertyDeclaration.Register("B_TEMPLMHasNoChild", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty { PropertyPath = "B_TEMPLMHasChild.Value", Operator = CxvLogicalOperator.Equal, Value = "False" });
        /// <summary>
        /// Unit_SMN_1 to Unit_SMN_5 each read one output variable, in the same order as the
        /// SummaryRows names set in the constructor. Each CxvVariableProperty is a separate
        /// registration, so properties that read the same path, such as Unit_SMN_1 and Unit_SM_3,
        /// are bound on their own. Changing one path leaves the others unchanged, so moving a
        /// shared path means editing every property that repeats it.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SMN_1_Property = CxvPropertyDeclaration.Register("Unit_SMN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        private static readonly CxvPropertyDeclaration Unit_SMN_2_Property = CxvPropertyDeclaration.Register("Unit_SMN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_SMN_3_Property = CxvPropertyDeclaration.Register("Unit_SMN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        private static readonly CxvPropertyDeclaration Unit_SMN_4_Property = CxvPropertyDeclaration.Register("Unit_SMN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_SMN_5_Property = CxvPropertyDeclaration.Register("Unit_SMN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3" });
        private static readonly CxvPropertyDeclaration Unit_SM_1_Property = CxvPropertyDeclaration.Register("Unit_SM_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM" });
        private static readonly CxvPropertyDeclaration Unit_SM_2_Property = CxvPropertyDeclaration.Register("Unit_SM_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM" });
        private static readonly CxvPropertyDeclaration Unit_SM_3_Property = CxvPropertyDeclaration.Register("Unit_SM_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        private static readonly CxvPropertyDeclaration Unit_SM_4_Property = CxvPropertyDeclaration.Register("Unit_SM_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_SM_5_Property = CxvPropertyDeclaration.Register("Unit_SM_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        private static readonly CxvPropertyDeclaration Unit_SM_6_Property = CxvPropertyDeclaration.Register("Unit_SM_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_SM_7_Property = CxvPropertyDeclaration.Register("Unit_SM_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3" });
        /// <summary>
        /// Shares its first three paths with Unit_SMN; only the last two differ, with LIQ_FLOW7 and
        /// VAP_FLOW5 in place of LIQ_FLOW5 and VAP_FLOW3.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SumamryMassN_1_Property = CxvPropertyDeclaration.Register("Unit_SumamryMassN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMassN_2_Property = CxvPropertyDeclaration.Register("Unit_SumamryMassN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMassN_3_Property = CxvPropertyDeclaration.Register("Unit_SumamryMassN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        /// <summary>
        /// Unit_SumamryMassN_4 and _5 are where LIQ_FLOW7 and VAP_FLOW5 first appear; the same two
        /// paths come back in Unit_SumamryMass, Unit_SFMassN, Unit_AllMassN and Unit_AllMass, each
        /// under a separate registration.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SumamryMassN_4_Property = CxvPropertyDeclaration.Register("Unit_SumamryMassN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMassN_5_Property = CxvPropertyDeclaration.Register("Unit_SumamryMassN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5" });
        /// <summary>
        /// Seven-entry form of Unit_SumamryMassN, built the way Unit_SM is built from Unit_SMN:
        /// B_TEMPLM and B_TEMPVM first, then the five Unit_SumamryMassN paths in the same order.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SumamryMass_1_Property = CxvPropertyDeclaration.Register("Unit_SumamryMass_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMass_2_Property = CxvPropertyDeclaration.Register("Unit_SumamryMass_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMass_3_Property = CxvPropertyDeclaration.Register("Unit_SumamryMass_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMass_4_Property = CxvPropertyDeclaration.Register("Unit_SumamryMass_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMass_5_Property = CxvPropertyDeclaration.Register("Unit_SumamryMass_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMass_6_Property = CxvPropertyDeclaration.Register("Unit_SumamryMass_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_SumamryMass_7_Property = CxvPropertyDeclaration.Register("Unit_SumamryMass_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5" });
        /// <summary>
        /// Same five-entry layout again, with LIQ_FLOW9 and VAP_FLOW7 as the last two paths; the
        /// first three are shared with the other summary groups.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVolN_1_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVolN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVolN_2_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVolN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVolN_3_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVolN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        /// <summary>
        /// LIQ_FLOW9 and VAP_FLOW7 appear here first and are read again by the Unit_SumamryStdVol,
        /// Unit_SFStdVolN, Unit_AllStdVolN and Unit_AllStdVol groups.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVolN_4_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVolN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVolN_5_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVolN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7" });
        /// <summary>
        /// Seven-entry counterpart of Unit_SumamryStdVolN, again headed by B_TEMPLM and B_TEMPVM
        /// before the five shorter-group paths.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVol_1_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVol_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVol_2_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVol_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVol_3_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVol_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVol_4_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVol_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVol_5_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVol_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVol_6_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVol_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9" });
        private static readonly CxvPropertyDeclaration Unit_SumamryStdVol_7_Property = CxvPropertyDeclaration.Register("Unit_SumamryStdVol_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7" });
        /// <summary>
        /// Reads B_TEMP5 under a named key rather than a number. The five numbered entries that
        /// follow read FEED_LFLOW2, FEED_VFLOW2, FEED_FLOW3, PROD_LFLOW2 and PROD_VFLOW2.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_FPMoleN_Temperature_Property = CxvPropertyDeclaration.Register("Unit_FPMoleN_Temperature", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        private static readonly CxvPropertyDeclaration Unit_FPMoleN_1_Property = CxvPropertyDeclaration.Register("Unit_FPMoleN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_FPMoleN_2_Property = CxvPropertyDeclaration.Register("Unit_FPMoleN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_FPMoleN_3_Property = CxvPropertyDeclaration.Register("Unit_FPMoleN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW3" });
        private static readonly CxvPropertyDeclaration Unit_FPMoleN_4_Property = CxvPropertyDeclaration.Register("Unit_FPMoleN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_FPMoleN_5_Property = CxvPropertyDeclaration.Register("Unit_FPMoleN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW2" });
        /// <summary>
        /// Same five positions as Unit_FPMoleN_1 to _5, each keeping the path stem with a different
        /// suffix: FEED_LFLOW4, FEED_VFLOW4, FEED_FLOW5, PROD_LFLOW4 and PROD_VFLOW4. This group
        /// has no Temperature entry.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_FPMassN_1_Property = CxvPropertyDeclaration.Register("Unit_FPMassN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_FPMassN_2_Property = CxvPropertyDeclaration.Register("Unit_FPMassN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_FPMassN_3_Property = CxvPropertyDeclaration.Register("Unit_FPMassN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_FPMassN_4_Property = CxvPropertyDeclaration.Register("Unit_FPMassN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_FPMassN_5_Property = CxvPropertyDeclaration.Register("Unit_FPMassN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW4" });
        /// <summary>
        /// Third variant of the same five positions, with suffixes 6, 6, 7, 6 and 6 on the same
        /// stems.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_FPStdVolN_1_Property = CxvPropertyDeclaration.Register("Unit_FPStdVolN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_FPStdVolN_2_Property = CxvPropertyDeclaration.Register("Unit_FPStdVolN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_FPStdVolN_3_Property = CxvPropertyDeclaration.Register("Unit_FPStdVolN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_FPStdVolN_4_Property = CxvPropertyDeclaration.Register("Unit_FPStdVolN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_FPStdVolN_5_Property = CxvPropertyDeclaration.Register("Unit_FPStdVolN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW6" });
        /// <summary>
        /// Unit_FPMole_LT, _VT and _ET read B_TEMPLM, B_TEMPVM and B_TEMP5, the same three paths,
        /// in the same order, that open the seven-entry summary groups.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_FPMole_LT_Property = CxvPropertyDeclaration.Register("Unit_FPMole_LT", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPLM" });
        private static readonly CxvPropertyDeclaration Unit_FPMole_VT_Property = CxvPropertyDeclaration.Register("Unit_FPMole_VT", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPVM" });
        private static readonly CxvPropertyDeclaration Unit_FPMole_ET_Property = CxvPropertyDeclaration.Register("Unit_FPMole_ET", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP5" });
        /// <summary>
        /// Four entries: LIQ_FLOW5 and VAP_FLOW3, shared with Unit_SMN_4 and Unit_SMN_5, at the
        /// ends, with L1_FLOW2 and L2_FLOW2 between them.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SFMoleN_1_Property = CxvPropertyDeclaration.Register("Unit_SFMoleN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_SFMoleN_2_Property = CxvPropertyDeclaration.Register("Unit_SFMoleN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L1_FLOW2" });
        private static readonly CxvPropertyDeclaration Unit_SFMoleN_3_Property = CxvPropertyDeclaration.Register("Unit_SFMoleN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L2_FLOW2" });
        private static readonly CxvPropertyDeclaration Unit_SFMoleN_4_Property = CxvPropertyDeclaration.Register("Unit_SFMoleN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3" });
        /// <summary>
        /// Same four-position pattern with other paths: LIQ_FLOW7 and VAP_FLOW5 at the ends,
        /// matching Unit_SumamryMassN_4 and _5, and VAP_FLOW_MS3 then LIQ_FLOW_MS3 in the middle.
        /// Unit_SFMoleN has L1 before L2 in its middle slots, so the middle entries do not pair up
        /// by path stem.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SFMassN_1_Property = CxvPropertyDeclaration.Register("Unit_SFMassN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_SFMassN_2_Property = CxvPropertyDeclaration.Register("Unit_SFMassN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_MS3" });
        private static readonly CxvPropertyDeclaration Unit_SFMassN_3_Property = CxvPropertyDeclaration.Register("Unit_SFMassN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_MS3" });
        private static readonly CxvPropertyDeclaration Unit_SFMassN_4_Property = CxvPropertyDeclaration.Register("Unit_SFMassN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5" });
        /// <summary>
        /// Counterpart of Unit_SFMassN: LIQ_FLOW9 and VAP_FLOW7 at the ends, VAP_FLOW_VL3 then
        /// LIQ_FLOW_VL3 in between, in the same vapor-then-liquid path order as the _MS3 pair.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_SFStdVolN_1_Property = CxvPropertyDeclaration.Register("Unit_SFStdVolN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9" });
        private static readonly CxvPropertyDeclaration Unit_SFStdVolN_2_Property = CxvPropertyDeclaration.Register("Unit_SFStdVolN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_VL3" });
        private static readonly CxvPropertyDeclaration Unit_SFStdVolN_3_Property = CxvPropertyDeclaration.Register("Unit_SFStdVolN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_VL3" });
        private static readonly CxvPropertyDeclaration Unit_SFStdVolN_4_Property = CxvPropertyDeclaration.Register("Unit_SFStdVolN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7" });
        /// <summary>
        /// Unit_HEMoleN_1 to _5 read DUTY5 followed by LIQ_ENTH2, VAP_ENTH2, L1_ENTH2 and L2_ENTH2.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_HEMoleN_1_Property = CxvPropertyDeclaration.Register("Unit_HEMoleN_1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        private static readonly CxvPropertyDeclaration Unit_HEMoleN_2_Property = CxvPropertyDeclaration.Register("Unit_HEMoleN_2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_HEMoleN_3_Property = CxvPropertyDeclaration.Register("Unit_HEMoleN_3", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_HEMoleN_4_Property = CxvPropertyDeclaration.Register("Unit_HEMoleN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L1_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_HEMoleN_5_Property = CxvPropertyDeclaration.Register("Unit_HEMoleN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L2_ENTH2" });
        /// <summary>
        /// Unit_AllMoleN is numbered from 6 to 16 and reuses paths from the feed/product, stage
        /// flow and enthalpy groups: FEED_LFLOW2, L1_FLOW2, L2_FLOW2, FEED_VFLOW2, FEED_FLOW3,
        /// PROD_LFLOW2, PROD_VFLOW2 and the four _ENTH2 paths.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_6_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_7_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L1_FLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_8_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_8", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L2_FLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_9_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_9", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_10_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_10", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW3" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_11_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_11", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_12_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_12", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW2" });
        /// <summary>
        /// Entries 13 to 16 repeat Unit_HEMoleN_2 to _5 in the same order.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_13_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_13", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_14_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_14", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_15_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_15", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L1_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_AllMoleN_16_Property = CxvPropertyDeclaration.Register("Unit_AllMoleN_16", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L2_ENTH2" });
        /// <summary>
        /// Numbered from 4 to 12. Entries 4 and 5 read the same paths as Unit_SFMassN_1 and _4, and
        /// the rest mix the Unit_FPMassN feed and product paths with the two _MS3 paths.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllMassN_4_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_5_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_6_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_7_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_MS3" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_8_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_8", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_MS3" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_9_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_9", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_10_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_10", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_11_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_11", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_AllMassN_12_Property = CxvPropertyDeclaration.Register("Unit_AllMassN_12", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW4" });
        /// <summary>
        /// Mirrors Unit_AllMassN position by position, swapping each path for the one the
        /// StdVol-named groups use: LIQ_FLOW7 becomes LIQ_FLOW9, VAP_FLOW5 becomes VAP_FLOW7,
        /// VAP_FLOW_MS3 becomes VAP_FLOW_VL3, FEED_LFLOW4 becomes FEED_LFLOW6, and so on up to
        /// PROD_VFLOW4 becoming PROD_VFLOW6.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_4_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_5_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_6_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_7_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_VL3" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_8_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_8", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_VL3" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_9_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_9", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_10_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_10", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_11_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_11", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVolN_12_Property = CxvPropertyDeclaration.Register("Unit_AllStdVolN_12", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW6" });
        /// <summary>
        /// Numbered from 7 to 18: the two product flows first, then VAP_FLOW3, the three feed
        /// paths, L1_FLOW2 and L2_FLOW2, and finally the four _ENTH2 paths. This order differs from
        /// Unit_AllMoleN, so the two groups do not line up by number; Unit_AllMole_7 reads
        /// PROD_LFLOW2 while Unit_AllMoleN_7 reads L1_FLOW2.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllMole_7_Property = CxvPropertyDeclaration.Register("Unit_AllMole_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_8_Property = CxvPropertyDeclaration.Register("Unit_AllMole_8", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_9_Property = CxvPropertyDeclaration.Register("Unit_AllMole_9", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW3" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_10_Property = CxvPropertyDeclaration.Register("Unit_AllMole_10", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_11_Property = CxvPropertyDeclaration.Register("Unit_AllMole_11", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_12_Property = CxvPropertyDeclaration.Register("Unit_AllMole_12", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW3" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_13_Property = CxvPropertyDeclaration.Register("Unit_AllMole_13", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L1_FLOW2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_14_Property = CxvPropertyDeclaration.Register("Unit_AllMole_14", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L2_FLOW2" });
        /// <summary>
        /// Entries 15 to 18 read the same enthalpy paths as Unit_AllMoleN_13 to _16 and
        /// Unit_HEMoleN_2 to _5.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllMole_15_Property = CxvPropertyDeclaration.Register("Unit_AllMole_15", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_16_Property = CxvPropertyDeclaration.Register("Unit_AllMole_16", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_17_Property = CxvPropertyDeclaration.Register("Unit_AllMole_17", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L1_ENTH2" });
        private static readonly CxvPropertyDeclaration Unit_AllMole_18_Property = CxvPropertyDeclaration.Register("Unit_AllMole_18", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.L2_ENTH2" });
        /// <summary>
        /// Numbered from 4 to 14, opening with B_PRES7 and DUTY5 before any flow path; unlike
        /// Unit_AllMole, none of its entries reads an _ENTH path.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllMass_4_Property = CxvPropertyDeclaration.Register("Unit_AllMass_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_5_Property = CxvPropertyDeclaration.Register("Unit_AllMass_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_6_Property = CxvPropertyDeclaration.Register("Unit_AllMass_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_7_Property = CxvPropertyDeclaration.Register("Unit_AllMass_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_8_Property = CxvPropertyDeclaration.Register("Unit_AllMass_8", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_9_Property = CxvPropertyDeclaration.Register("Unit_AllMass_9", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_10_Property = CxvPropertyDeclaration.Register("Unit_AllMass_10", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_11_Property = CxvPropertyDeclaration.Register("Unit_AllMass_11", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW4" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_12_Property = CxvPropertyDeclaration.Register("Unit_AllMass_12", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW5" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_13_Property = CxvPropertyDeclaration.Register("Unit_AllMass_13", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_MS3" });
        private static readonly CxvPropertyDeclaration Unit_AllMass_14_Property = CxvPropertyDeclaration.Register("Unit_AllMass_14", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_MS3" });
        /// <summary>
        /// Same positions as Unit_AllMass_4 to _14. B_PRES7 and DUTY5 are kept unchanged, and every
        /// other path is replaced by the one its StdVol-named counterpart reads, for example
        /// LIQ_FLOW7 by LIQ_FLOW9 and LIQ_FLOW_MS3 by LIQ_FLOW_VL3.
        /// </summary>
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_4_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_4", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES7" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_5_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_5", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DUTY5" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_6_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_6", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW9" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_7_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_7", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_LFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_8_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_8", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PROD_VFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_9_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_9", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_10_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_10", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_LFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_11_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_11", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_VFLOW6" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_12_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_12", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED_FLOW7" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_13_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_13", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAP_FLOW_VL3" });
        private static readonly CxvPropertyDeclaration Unit_AllStdVol_14_Property = CxvPropertyDeclaration.Register("Unit_AllStdVol_14", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_FLOW_VL3" });
        /// <summary>
        /// Chooses between two parameter properties: "Set1" when B_TEMPLMHasNoChild.Value equals
        /// true and "Set2" when B_TEMPLMHasChild.Value equals true. Traced: if B_TEMPLM has
        /// has_children equal to 1, B_TEMPLMHasChild holds and B_TEMPLMHasNoChild, which compares
        /// that value with "False", does not, so the Set2 choice is the one whose condition
        /// matches. These choices compare with the boolean true, while B_TEMPLMHasNoChild was built
        /// by comparing with the string "False".
        /// </summary>
        private static readonly CxvPropertyDeclaration DefaultSelectedColumnSet_Property = CxvPropertyDeclaration.Register("DefaultSelectedColumnSet", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Property = new CxvParameterProperty { Parameter = "Set1" }, PropertyPath = "B_TEMPLMHasNoChild.Value", Operator = CxvLogicalOperator.Equal, Value = true }, new CxvPropertyChoice { Property = new CxvParameterProperty { Parameter = "Set2" }, PropertyPath = "B_TEMPLMHasChild.Value", Operator = CxvLogicalOperator.Equal, Value = true } } });
        /// <summary>
        /// Set1 and Set2 are also registered as properties of their own, over the same parameter
        /// names that the DefaultSelectedColumnSet choices use.
        /// </summary>
        private static readonly CxvPropertyDeclaration Set1_Property = CxvPropertyDeclaration.Register("Set1", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvParameterProperty { Parameter = "Set1" });
        private static readonly CxvPropertyDeclaration Set2_Property = CxvPropertyDeclaration.Register("Set2", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvParameterProperty { Parameter = "Set2" });
        /// <summary>
        /// Flag that holds whenever advcbo2_var1.Value is not the text "Heat duty / Enthalpy". That
        /// text is the same as the Display of one advcbo2_AdvCollection item, so if the stored
        /// value is that display text, rewording either place without the other leaves the flag
        /// true for every selection. Only advcbo2's selection is tested; the advcbo1 selection does
        /// not affect this flag.
        /// </summary>
        private static readonly CxvPropertyDeclaration basisVisible_Property = CxvPropertyDeclaration.Register("basisVisible", typeof(MMPetrofrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty { PropertyPath = "advcbo2_var1.Value", Operator = CxvLogicalOperator.NotEqual, Value = "Heat duty / Enthalpy" });

            #endregion

    }
}
