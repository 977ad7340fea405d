/*
 * Declares the view model behind the options tab. Each static field registers a named property
 * against this type and ties it to a data path under @main, sometimes with enable or visibility
 * tests on @main.CC Nodes paths. Plain variable fields point at one input value each. The
 * multi-map fields turn a chosen combo option into fixed strings for one variable, and the boolean
 * field maps a checkbox to YES or NO. The instance getters read these values back through
 * GetValue, and their names echo the control fields in the options tab's designer partial.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
	/// <summary>
	/// This file contains properties for generated code. It is helpful to make a
	/// backup copy of this file before making manual changes to the generated code.
	/// 
	/// Generated Date: 17-Jul-2018
	/// </summary>
	public partial class MMPetrofrac_TraRat_Option_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {

        /// <summary>
        /// This declaration gives only a data path, with no enable or visibility test, unlike the
        /// flood-method combo below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = 
			 CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.AER_PARAM_M.@id"});

		/// <summary>
		/// This multi-map has two options. Option 1 maps cboFldMe2_display (TR_FLOOD_ME2) to B960
		/// and option 2 maps it to B960-1, and the GETRFLDME2 test decides whether the combo is
		/// visible.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFldMe2_MultiMap_Property = 
			 CxvPropertyDeclaration.Register("cboFldMe2_MultiMap", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvMultiMapProperty()
			 {
				 Variables = {
					new CxvMultiMapVariable(){Name = "cboFldMe2_display", DataPath = "@main.Input.TR_FLOOD_ME2.@id"},
				 },
				 Options = {
					 new CxvMultiMapOption()
					 {
						 // Display is the visible text and DisplayResourceKey is the localization
						 // key paired with it. Value only names the option; the string that is
						 // stored sits in Values.
						 Display = "Bulletin 960", DisplayResourceKey = "MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960", Value = "cboFldMe2_MultiMapOption_1",
						 Values = {
							new CxvMultiMapValue(){Variable = "cboFldMe2_display", Value = "B960"},
						 }	
					 },
					 new CxvMultiMapOption()
					 {
						 Display = "Bulletin 960-1", DisplayResourceKey = "MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1", Value = "cboFldMe2_MultiMapOption_2",
						 Values = {
							new CxvMultiMapValue(){Variable = "cboFldMe2_display", Value = "B960-1"},
						 }	
					 },
				 },
				IsVisibleCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.GETRFLDME2.@id"}
			 });

		/// <summary>
		/// This combo sits directly on TR_FLOOD_MET and shows its text capitalized. Enable and
		/// visibility use two different CC Nodes tests, so the control can be visible yet disabled.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboTA_Flood_Met_display_Property = 
			 CxvPropertyDeclaration.Register("cboTA_Flood_Met_display", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvVariableProperty()
			 {
				ExposeAs = CxvVariableTypeCode.Combo,				
				DataPath = "@main.Input.TR_FLOOD_MET.@id",
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Capitalized,
				IsEnabledCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.GETRFLDMETH.@id"},
				IsVisibleCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.SHTRFLDMETH.@id"}
			 });

		public static readonly CxvPropertyDeclaration lbtuTA_Eff_display_Property = 
			 CxvPropertyDeclaration.Register("lbtuTA_Eff_display", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.TR_EFF.@id"});

		public static readonly CxvPropertyDeclaration lbtuTA_Over_Desi_display_Property = 
			 CxvPropertyDeclaration.Register("lbtuTA_Over_Desi_display", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.TR_OVERDSGN.@id"});

		public static readonly CxvPropertyDeclaration lbtuTA_Sysfac_display_Property = 
			 CxvPropertyDeclaration.Register("lbtuTA_Sysfac_display", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvVariableProperty(){DataPath = "@main.Input.TR_SYSFAC.@id"});

		/// <summary>
		/// The checkbox state is kept as the strings YES and NO in TR_P_UPDATE, and the declared
		/// default is false.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkTA_P_Update_var1_Property = 
			 CxvPropertyDeclaration.Register("chkTA_P_Update_var1", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvBooleanProperty()
			 {
				 DataPath = "@main.Input.TR_P_UPDATE.@id",
				 TrueValue = "YES",
				 FalseValue = "NO",
				 DefaultValue = false
			 });

		/// <summary>
		/// This follows the same multi-map pattern as cboFldMe2: Top maps P_FIX to TOP and Bottom
		/// maps it to BOTTOM. No visibility test is declared.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboP_Fix_MultiMap_Property = 
			 CxvPropertyDeclaration.Register("cboP_Fix_MultiMap", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvMultiMapProperty()
			 {
				 Variables = {
					new CxvMultiMapVariable(){Name = "cboP_Fix_display", DataPath = "@main.Input.P_FIX"},
				 },
				 Options = {
					 new CxvMultiMapOption()
					 {
						 Display = "Top", DisplayResourceKey = "MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Top", Value = "cboP_Fix_MultiMapOption_1",
						 Values = {
							new CxvMultiMapValue(){Variable = "cboP_Fix_display", Value = "TOP"},
						 }	
					 },
					 new CxvMultiMapOption()
					 {
						 Display = "Bottom", DisplayResourceKey = "MMPetrofrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", Value = "cboP_Fix_MultiMapOption_2",
						 Values = {
							new CxvMultiMapValue(){Variable = "cboP_Fix_display", Value = "BOTTOM"},
						 }	
					 },
				 }
			 });

		/// <summary>
		/// The group box state has only an enable test. MMLBUText2 below uses the same VFLDLIM
		/// path, so the frame and its field are gated by one condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraHydraulic_state_Property =
			CxvPropertyDeclaration.Register("fraHydraulic_state", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VFLDLIM" }
			});

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPetrofrac_TraRat_Option_ViewModel), new CxvVariableProperty() 
			{ 
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VFLDLIM" },
				DataPath = "@main.Input.MAX_FLOOD.@id"
			});

		/// <summary>
		/// Each getter is read-only and returns GetValue for its matching static declaration.
		/// </summary>
		public object MMLBUText1_display { get{ return GetValue(MMLBUText1_display_Property); } }

		public object cboFldMe2_MultiMap { get{ return GetValue(cboFldMe2_MultiMap_Property); } }

		public object cboTA_Flood_Met_display { get{ return GetValue(cboTA_Flood_Met_display_Property); } }

		public object lbtuTA_Eff_display { get{ return GetValue(lbtuTA_Eff_display_Property); } }

		public object lbtuTA_Over_Desi_display { get{ return GetValue(lbtuTA_Over_Desi_display_Property); } }

		public object lbtuTA_Sysfac_display { get{ return GetValue(lbtuTA_Sysfac_display_Property); } }

		public object chkTA_P_Update_var1 { get{ return GetValue(chkTA_P_Update_var1_Property); } }

		public object cboP_Fix_MultiMap { get{ return GetValue(cboP_Fix_MultiMap_Property); } }

		public object fraHydraulic_state { get { return GetValue(fraHydraulic_state_Property); } }

		public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
		/// <summary>
		/// Nothing is set here; every property is declared statically above.
		/// </summary>
		public MMPetrofrac_TraRat_Option_ViewModel ()
		{
		}

	}
  
}
