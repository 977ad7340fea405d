/*
 * Declares the view model for the reactions tab, with four read-only properties over paths under
 * @main.Sim-Options.Input. Each property is registered once in the static constructor and read
 * back per instance through GetValue. Two are plain variable bindings, for ELEC_CHK_TOL and
 * STOIC_MB_TOL. The other two are multi-map bindings that turn a displayed choice into a fixed
 * value written to one underlying variable. Because the static constructor runs before any
 * instance exists, every declaration is set by the time a getter passes it to GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Engineering;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Simopt_Reactions_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each declaration handle is filled only by its Register call in the static constructor,
		/// and its getter below reads it; renaming one side alone breaks that link.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrStioMbChe_MultiMap_Property;
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuStoicTol_var1_Property;
		
		/// <summary>
		/// Each getter returns whatever GetValue yields, typed as object, and none of them has a
		/// setter here.
		/// </summary>
		public object MMLBUText1_var1
		{
			get {
				return GetValue(MMLBUText1_var1_Property);
			}
		}
		
		public object MMComboBox1_MultiMap
		{
			get {
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}
		
		public object ogrStioMbChe_MultiMap
		{
			get {
				return GetValue(ogrStioMbChe_MultiMap_Property);
			}
		}
		
		public object lbtuStoicTol_var1
		{
			get {
				return GetValue(lbtuStoicTol_var1_Property);
			}
		}
		
		/// <summary>
		/// There is no per-instance setup, because all of the data wiring lives in the static
		/// declarations.
		/// </summary>
		public MMSetup_Simopt_Reactions_ViewModel()
		{
		}
		
		static MMSetup_Simopt_Reactions_ViewModel()
		{
			// This is a plain variable binding that reads the value at ELEC_CHK_TOL with no
			// mapping.
			MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSetup_Simopt_Reactions_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Sim-Options.Input.ELEC_CHK_TOL"});
			// The combo offers two options. Picking "Aqueous" (key MMComboBox1_MultiMapOption_1)
			// sets the local variable MMComboBox1_gamusbasis, and through its DataPath
			// GAMUS_BASIS, to AQUEOUS. "Mixed-Solvent" sets it to MIXED-SOLVENT. Each option
			// carries both literal Display text and a DisplayResourceKey, and the Variable name in
			// each value must match the declared variable's Name.
			MMComboBox1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMSetup_Simopt_Reactions_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
				Variables = {
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "MMComboBox1_gamusbasis", DataPath = "@main.Sim-Options.Input.GAMUS_BASIS" }},
				Options = {
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Aqueous", DisplayResourceKey = "MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Aqueous", Value = "MMComboBox1_MultiMapOption_1",
						Values = {
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "MMComboBox1_gamusbasis", Value = "AQUEOUS" }}},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Mixed-Solvent", DisplayResourceKey = "MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Mixed_Solvent", Value = "MMComboBox1_MultiMapOption_2",
						Values = {
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "MMComboBox1_gamusbasis", Value = "MIXED-SOLVENT" }}}}});
			// This follows the same multi-map pattern for STOIC_MB_CHE. The first option writes
			// ERROR and the second writes WARNING, and only these two values have a matching
			// option here.
			ogrStioMbChe_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrStioMbChe_MultiMap", typeof(MMSetup_Simopt_Reactions_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
				Variables = {
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "ogrStioMbChe_var1", DataPath = "@main.Sim-Options.Input.STOIC_MB_CHE" }},
				Options = {
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Issue error when mass imbalance occurs", DisplayResourceKey = "MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Issue_error_when_mass_imbalance_occurs", Value = "ogrStioMbChe_MultiMapOption_1",
						Values = {
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "ogrStioMbChe_var1", Value = "ERROR" }}},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Issue warning when mass imbalance occurs", DisplayResourceKey = "MMSetup_Simopt_Reactions_ViewModel__CxvMultiMapOption_Display_Issue_warning_when_mass_imbalance_occu", Value = "ogrStioMbChe_MultiMapOption_2",
						Values = {
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "ogrStioMbChe_var1", Value = "WARNING" }}}}});
			// The tolerance is stored at STOIC_MB_TOL, a path separate from STOIC_MB_CHE, so the
			// tolerance and the error-or-warning choice are kept independently.
			lbtuStoicTol_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuStoicTol_var1", typeof(MMSetup_Simopt_Reactions_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Sim-Options.Input.STOIC_MB_TOL"});
		}

	}

}
