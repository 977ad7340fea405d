/*
 * Declares a tab-page view model that binds input fields, a phase combo box and a per-deck grid to
 * nodes under "@main.Input", with per-cell enable tests read from "@main.CC Nodes". Each bound
 * value has a static CxvPropertyDeclaration field and a getter-only CLR property that reads it
 * through the base class's GetValue. The static constructors register each declaration with its
 * data path, its exposed type, any option list and any enable condition. Rows of the grid are
 * instances of the nested item template. Each template path ends in ".@Col", which names the index
 * basis that the outer class registers for the grid.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Screen;
#region Auto Generated
//The following code are auto-generated, please do not modify it.

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
	/// <summary>
	/// View model for the tab page. None of its CLR properties has a setter, so C# callers can only
	/// read values through them, and every value comes from GetValue with the matching static
	/// declaration.
	/// </summary>
	public class MMScreen_Input_Specif_ViewModel : MMTabPageViewModel
	{
		
		/// <summary>
		/// Each pair below is a static registration handle and a getter that passes that handle to
		/// GetValue. A new bound value needs both members here plus a Register call in the static
		/// constructor. A getter used before its field is assigned would pass null.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property;
		public object MMComboBox2_var1 { get { return GetValue(MMComboBox2_var1_Property); } }
		
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
		public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }
		
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
		public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
		
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
		public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }
		
		/// <summary>
		/// Vector-valued property behind the deck grid. Its rows are built from the nested item
		/// template and indexed by the basis named "Col" that the static constructor sets up.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdScreenDeck_GridData_Property;
		public object grdScreenDeck_GridData { get { return GetValue(grdScreenDeck_GridData_Property); } }
		
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
		public object MMLBUText7_var1 { get { return GetValue(MMLBUText7_var1_Property); } }
		
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
		public object MMLBUText8_var1 { get { return GetValue(MMLBUText8_var1_Property); } }
		
		/// <summary>
		/// Combo-box property that maps one displayed choice onto two data nodes at once (NPHASE
		/// and PHASE), rather than binding a single variable.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property;
		public object cboValidPh_MultiMap { get { return GetValue(cboValidPh_MultiMap_Property); } }

		/// <summary>
		/// Does nothing itself. All declarations are assigned in the static constructor, which the
		/// language runs once, before the first instance is created or any static member is used.
		/// </summary>
		public MMScreen_Input_Specif_ViewModel()
		{
		}
		
		/// <summary>
		/// Registers every declaration for this type. Each static readonly field can only be
		/// assigned here, and each is assigned exactly once.
		/// </summary>
		static MMScreen_Input_Specif_ViewModel()
		{
			// MODE and LEVEL are exposed as integers with DisplayedCase set to UpperCase. They are
			// the only two top-level variables here with those settings. The remaining plain
			// variables set only a data path.
			MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMScreen_Input_Specif_ViewModel), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.MODE", DisplayedCase = CxsDisplayedCase.UpperCase});
			MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMScreen_Input_Specif_ViewModel), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.LEVEL", DisplayedCase = CxsDisplayedCase.UpperCase});
			// Plain variable bindings to ENTRN, OPENING and NDECKS, each with only a data path and
			// no exposed type, case or enable condition.
			MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMScreen_Input_Specif_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.ENTRN"});
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMScreen_Input_Specif_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.OPENING"});
			MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMScreen_Input_Specif_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.NDECKS"});
			// The basis takes its data path from the CUT_SIZE node. It sets UseChildId to true and
			// ProxyRow to false. It is then named "Col", and that is the token every item-template
			// path uses after "@". Renaming one side without the other would leave the row paths
			// pointing at an unknown basis.
			CxvChildCountIndexBasis deckIndexBasis = new CxvChildCountIndexBasis{ DataPath = "@main.Input.CUT_SIZE", UseChildId = true, ProxyRow = false, };
			((CxvIndexBasisBase)deckIndexBasis).Name = "Col";
			// The basis is created and named before this call, so the vector property receives a
			// fully configured basis when it is registered.
			grdScreenDeck_GridData_Property = CxvPropertyDeclaration.Register("grdScreenDeck_GridData", typeof(MMScreen_Input_Specif_ViewModel), new CxvVectorProperty{ItemType =typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), IndexBasis = deckIndexBasis });
			MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMScreen_Input_Specif_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.DECK_OPENING"});
			// Binds the whole CUT_SIZE node. The index basis reads the same node, and so do the
			// row-level deckNumber and cutSize fields through CUT_SIZE.@Col. A change to that
			// node's path affects all four.
			MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMScreen_Input_Specif_ViewModel), new CxvVariableProperty{ DataPath = "@main.Input.CUT_SIZE"});
			// Five options. Each option lists the variable values it writes. Vapor-Liquid writes
			// only NPHASE = 2 and leaves PHASE untouched. Vapor-Liquid-Liquid writes NPHASE = 3.
			// The three single-phase options write NPHASE = 1 plus PHASE = "V", "L" or "S". For
			// example, choosing Liquid-Only sets NPHASE to 1 and PHASE to "L". The option Value
			// suffixes do not follow list order: the first entry is MultiMapOption_2 and the third
			// is MultiMapOption_1. Code matching on them must not assume position.
			cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMScreen_Input_Specif_ViewModel), new CxvMultiMapProperty{Variables = { new CxvMultiMapVariable { Name = "cboValidPh_nphase", DataPath = "@main.Input.NPHASE" }, new CxvMultiMapVariable { Name = "cboValidPh_phase", DataPath = "@main.Input.PHASE" }, }, Options = { new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPh_MultiMapOption_2", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in", Values = { new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "2" }, } }, new CxvMultiMapOption { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPh_MultiMapOption_3", Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co", Values = { new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "3" }, } }, new CxvMultiMapOption { Display = "Vapor-Only", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "cboValidPh_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", Values = { new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "1" }, new CxvMultiMapValue { Variable = "cboValidPh_phase", Value = "V" }, } }, new CxvMultiMapOption { Display = "Liquid-Only", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "cboValidPh_MultiMapOption_4", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", Values = { new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "1" }, new CxvMultiMapValue { Variable = "cboValidPh_phase", Value = "L" }, } }, new CxvMultiMapOption { Display = "Solid-Only", DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Solid_Only", Value = "cboValidPh_MultiMapOption_5", Prompt = "Only pure salts (electrolytes) or solids exist.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exis", Values = { new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "1" }, new CxvMultiMapValue { Variable = "cboValidPh_phase", Value = "S" }, } }, } });
		}

		/// <summary>
		/// Row template for the deck grid. Every data path in it ends in ".@Col", so one instance
		/// reads and writes the elements at one grid index across the parallel input vectors
		/// (COARSE_STRM, MODEL, DECK_OPENING, SHARPNESS and the rest).
		/// </summary>
		public class grdScreenDeck_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration deckNumber_var1_Property;
			public object deckNumber_var1 { get { return GetValue(deckNumber_var1_Property); } }
			
			public static readonly CxvPropertyDeclaration cboOutletStream_var1_Property;
			public object cboOutletStream_var1 { get { return GetValue(cboOutletStream_var1_Property); } }
			
			public static readonly CxvPropertyDeclaration cboSelectionFunction_MultiMap_Property;
			public object cboSelectionFunction_MultiMap { get { return GetValue(cboSelectionFunction_MultiMap_Property); } }
			
			public static readonly CxvPropertyDeclaration deckOpening_var1_Property;
			public object deckOpening_var1 { get { return GetValue(deckOpening_var1_Property); } }
			
			public static readonly CxvPropertyDeclaration cutSize_var1_Property;
			public object cutSize_var1 { get { return GetValue(cutSize_var1_Property); } }
			
			public static CxvPropertyDeclaration cboDeckLevel_MultiMap_Property;
			public object cboDeckLevel_MultiMap { get { return GetValue(cboDeckLevel_MultiMap_Property); } }
			
			public static CxvPropertyDeclaration cboDeckMode_MultiMap_Property;
			public object cboDeckMode_MultiMap { get { return GetValue(cboDeckMode_MultiMap_Property); } }
			
			public static readonly CxvPropertyDeclaration sepaSharp_var1_Property;
			public object sepaSharp_var1 { get { return GetValue(sepaSharp_var1_Property); } }
			
			public static readonly CxvPropertyDeclaration offFines_var1_Property;
			public object offFines_var1 { get { return GetValue(offFines_var1_Property); } }
			
			public static CxvPropertyDeclaration whitenBeta_var1_Property;
			public object whitenBeta_var1 { get { return GetValue(whitenBeta_var1_Property); } }
			
			public static readonly CxvPropertyDeclaration cboEntrainmentSpe_MultiMap_Property;
			public object cboEntrainmentSpe_MultiMap { get { return GetValue(cboEntrainmentSpe_MultiMap_Property); } }
			
			public static CxvPropertyDeclaration entrainment_var1_Property;
			public object entrainment_var1 { get { return GetValue(entrainment_var1_Property); } }
			
			public static CxvPropertyDeclaration entrainment_var2_Property;
			public object entrainment_var2 { get { return GetValue(entrainment_var2_Property); } }

			/// <summary>
			/// Empty. All registration happens once in the static constructor below.
			/// </summary>
			public grdScreenDeck_GridData_ItemTemplate()
			{
			}
			
			static grdScreenDeck_GridData_ItemTemplate()
			{
				// Row label bound to CUT_SIZE.@Col, exposed as Composition and marked IsReadOnly.
				// Editing of that same element goes through cutSize_var1, which is not read-only.
				deckNumber_var1_Property = CxvPropertyDeclaration.Register("deckNumber_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Composition, DataPath = "@main.Input.CUT_SIZE.@Col", IsReadOnly = true});
				// Outlet-stream choice per deck, exposed as an integer and bound to COARSE_STRM at
				// the row index. It has no enable condition, so it follows no CC Nodes test.
				cboOutletStream_var1_Property = CxvPropertyDeclaration.Register("cboOutletStream_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.COARSE_STRM.@Col"});
				// Seven selection-function options. Each option writes one upper-case keyword (for
				// example "IDEAL" or "USER-SPEC") into MODEL at the row index. These keywords are
				// the values stored in the data, while Display and DisplayResourceKey only affect
				// what is shown.
				cboSelectionFunction_MultiMap_Property = CxvPropertyDeclaration.Register("cboSelectionFunction_MultiMap", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), new CxvMultiMapProperty{Variables = { new CxvMultiMapVariable { Name = "cboSelectionFunction_var1", DataPath = "@main.Input.MODEL.@Col" }, }, Options = { new CxvMultiMapOption { Display = "Plitt", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_PLITT", Value = "cboSelectionFunction_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboSelectionFunction_var1", Value = "PLITT" }, } }, new CxvMultiMapOption { Display = "Rogers", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_ROGERS", Value = "cboSelectionFunction_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboSelectionFunction_var1", Value = "ROGERS" }, } }, new CxvMultiMapOption { Display = "Molerus", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_MOLERUS", Value = "cboSelectionFunction_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboSelectionFunction_var1", Value = "MOLERUS" }, } }, new CxvMultiMapOption { Display = "Whiten", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_WHITEN", Value = "cboSelectionFunction_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboSelectionFunction_var1", Value = "WHITEN" }, } }, new CxvMultiMapOption { Display = "Ideal", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_IDEAL", Value = "cboSelectionFunction_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboSelectionFunction_var1", Value = "IDEAL" }, } }, new CxvMultiMapOption { Display = "US Bureau of Mines", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_BOM", Value = "cboSelectionFunction_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboSelectionFunction_var1", Value = "BOM" }, } }, new CxvMultiMapOption { Display = "User-spec", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_USER_SPEC", Value = "cboSelectionFunction_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "cboSelectionFunction_var1", Value = "USER-SPEC" }, } }, } });
				// The condition is attached to the property object before that object is passed to
				// Register, so the registered declaration carries it.
				CxvVariableProperty deckOpeningProperty = new CxvVariableProperty{ DataPath = "@main.Input.DECK_OPENING.@Col" };
				((CxvStatePropertyBase)deckOpeningProperty).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFUN3.@Col" };
				deckOpening_var1_Property = CxvPropertyDeclaration.Register("deckOpening_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), deckOpeningProperty);
				// Cut size is the only field gated by SFUN1.
				CxvVariableProperty cutSizeProperty = new CxvVariableProperty{ DataPath = "@main.Input.CUT_SIZE.@Col" };
				((CxvStatePropertyBase)cutSizeProperty).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFUN1.@Col" };
				cutSize_var1_Property = CxvPropertyDeclaration.Register("cutSize_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), cutSizeProperty);
				// Deck level and deck mode share the SFUN3 test with deck opening, so all three
				// are enabled or disabled together for a given row. Each writes "UPPER"/"LOWER" or
				// "DRY"/"WET" into its vector at the row index.
				CxvMultiMapProperty deckLevelProperty = new CxvMultiMapProperty{Variables = { new CxvMultiMapVariable { Name = "cboDeckLevel_var1", DataPath = "@main.Input.DECK_LEVEL.@Col" }, }, Options = { new CxvMultiMapOption { Display = "Upper", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Upper", Value = "cboDeckLevel_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboDeckLevel_var1", Value = "UPPER" }, } }, new CxvMultiMapOption { Display = "Lower", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Lower", Value = "cboDeckLevel_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboDeckLevel_var1", Value = "LOWER" }, } }, } };
				((CxvStatePropertyBase)deckLevelProperty).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFUN3.@Col" };
				cboDeckLevel_MultiMap_Property = CxvPropertyDeclaration.Register("cboDeckLevel_MultiMap", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), deckLevelProperty);
				CxvMultiMapProperty deckModeProperty = new CxvMultiMapProperty{Variables = { new CxvMultiMapVariable { Name = "cboDeckMode_var1", DataPath = "@main.Input.DECK_MODE.@Col" }, }, Options = { new CxvMultiMapOption { Display = "Dry", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Dry", Value = "cboDeckMode_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboDeckMode_var1", Value = "DRY" }, } }, new CxvMultiMapOption { Display = "Wet", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Wet", Value = "cboDeckMode_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboDeckMode_var1", Value = "WET" }, } }, } };
				((CxvStatePropertyBase)deckModeProperty).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFUN3.@Col" };
				cboDeckMode_MultiMap_Property = CxvPropertyDeclaration.Register("cboDeckMode_MultiMap", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), deckModeProperty);
				// Sharpness and fines offset are real-valued and share the SFUN4 test, so they
				// switch on and off together for a given row.
				CxvVariableProperty sepaSharpProperty = new CxvVariableProperty{ DataPath = "@main.Input.SHARPNESS.@Col", ExposeAs = CxvVariableTypeCode.Real };
				((CxvStatePropertyBase)sepaSharpProperty).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFUN4.@Col" };
				sepaSharp_var1_Property = CxvPropertyDeclaration.Register("sepaSharp_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), sepaSharpProperty);
				CxvVariableProperty offFinesProperty = new CxvVariableProperty{ DataPath = "@main.Input.FINES_OFFSET.@Col", ExposeAs = CxvVariableTypeCode.Real };
				((CxvStatePropertyBase)offFinesProperty).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFUN4.@Col" };
				offFines_var1_Property = CxvPropertyDeclaration.Register("offFines_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), offFinesProperty);
				// Whiten beta is real-valued and the only field gated by SFUN2.
				CxvVariableProperty whitenBetaProperty = new CxvVariableProperty{ DataPath = "@main.Input.WHITEN_BETA.@Col", ExposeAs = CxvVariableTypeCode.Real };
				((CxvStatePropertyBase)whitenBetaProperty).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SFUN2.@Col" };
				whitenBeta_var1_Property = CxvPropertyDeclaration.Register("whitenBeta_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), whitenBetaProperty);
				// Seven entrainment-spec options, each writing one hyphenated upper-case keyword
				// into ENTRN_SPEC at the row index. This combo box itself has no enable condition.
				cboEntrainmentSpe_MultiMap_Property = CxvPropertyDeclaration.Register("cboEntrainmentSpe_MultiMap", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), new CxvMultiMapProperty{Variables = { new CxvMultiMapVariable { Name = "cboEntrainmentSpe_var1", DataPath = "@main.Input.ENTRN_SPEC.@Col" }, }, Options = { new CxvMultiMapOption { Display = "Equal-split", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_EQUAL_SPLIT", Value = "cboEntrainmentSpe_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboEntrainmentSpe_var1", Value = "EQUAL-SPLIT" }, } }, new CxvMultiMapOption { Display = "Coarse-frac", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_FRAC", Value = "cboEntrainmentSpe_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboEntrainmentSpe_var1", Value = "COARSE-FRAC" }, } }, new CxvMultiMapOption { Display = "Fines-frac", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_FRAC", Value = "cboEntrainmentSpe_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboEntrainmentSpe_var1", Value = "FINES-FRAC" }, } }, new CxvMultiMapOption { Display = "Coarse-load", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_LOAD", Value = "cboEntrainmentSpe_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboEntrainmentSpe_var1", Value = "COARSE-LOAD" }, } }, new CxvMultiMapOption { Display = "Fines-load", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_LOAD", Value = "cboEntrainmentSpe_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "cboEntrainmentSpe_var1", Value = "FINES-LOAD" }, } }, new CxvMultiMapOption { Display = "Coarse-split", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_SPLIT", Value = "cboEntrainmentSpe_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "cboEntrainmentSpe_var1", Value = "COARSE-SPLIT" }, } }, new CxvMultiMapOption { Display = "Fines-split", DisplayResourceKey = "MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_SPLIT", Value = "cboEntrainmentSpe_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "cboEntrainmentSpe_var1", Value = "FINES-SPLIT" }, } }, } });
				// The two entrainment values use separate tests, ENTR1 and ENTR2, and bind
				// different vectors: DECK_ENTRN and ENTRN_LOAD. Each can therefore be enabled
				// independently of the other for the same row.
				CxvVariableProperty entrainmentProperty1 = new CxvVariableProperty{ DataPath = "@main.Input.DECK_ENTRN.@Col", ExposeAs = CxvVariableTypeCode.Real };
				((CxvStatePropertyBase)entrainmentProperty1).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENTR1.@Col" };
				entrainment_var1_Property = CxvPropertyDeclaration.Register("entrainment_var1", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), entrainmentProperty1);
				CxvVariableProperty entrainmentProperty2 = new CxvVariableProperty{ DataPath = "@main.Input.ENTRN_LOAD.@Col", ExposeAs = CxvVariableTypeCode.Real };
				((CxvStatePropertyBase)entrainmentProperty2).IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENTR2.@Col" };
				entrainment_var2_Property = CxvPropertyDeclaration.Register("entrainment_var2", typeof(MMScreen_Input_Specif_ViewModel.grdScreenDeck_GridData_ItemTemplate), entrainmentProperty2);
			}
		}
	}
}

#endregion
