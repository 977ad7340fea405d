/*
 * Defines a search-options tab page and its view model, which declares named properties that tie
 * on-screen controls to entries in an input data tree under @main.Input. Most properties map one
 * control to one @mode path. Two combo boxes turn each listed choice into a fixed value for their
 * variable. One advanced combo reads a collection whose selected item follows a separate parameter
 * property. The page names the view model type in its constructor, the view model exposes
 * read-only getters over the declared properties, and a reset command clears seven of them by
 * path.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	/// <summary>
	/// Interaction logic for MMEOConv_LSSBas_Search.xaml
	/// </summary>
	[ProgId("MMEOConv.MMEOConv_LSSBas_Search")]
	public partial class MMEOConv_LSSBas_Search : MMTabPage
	{
		public MMEOConv_LSSBas_Search()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the XAML content loads.
			this.ViewModelType = typeof(MMEOConv_LSSBas_Search_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// Each property is a static CxvPropertyDeclaration registered under a string name and this
	/// type. The getters and the reset command refer to those same strings, so a rename has to be
	/// made everywhere the string appears.
	/// </summary>
	public class MMEOConv_LSSBas_Search_ViewModel : MMTabPageViewModel
	{

		/// <summary>
		/// Backing field for the reset command; it stays null until the property is first read.
		/// </summary>
		private System.Windows.Input.ICommand _CmdReset_Command;
		public System.Windows.Input.ICommand CmdReset_Command
		{
			get {
				// The command is built on the first read and then cached, so every later read
				// returns the same instance bound to CmdReset_CommandExecute.
				if (_CmdReset_Command == null)
				{
					_CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
				}
				return _CmdReset_Command;
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvVariableProperty() {
				DataPath = "@main.Input.BNDAPP.@mode",
			});
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvVariableProperty() {
				DataPath = "@main.Input.CHGBND.@mode",
			});
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvVariableProperty() {
				DataPath = "@main.Input.CHGMAX.@mode",
			});
		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvVariableProperty() {
				DataPath = "@main.Input.ITRBND.@mode",
			});
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvMultiMapProperty() {
				Variables = { new CxvMultiMapVariable() {
						Name = "MMComboBox2_var1",
						DataPath = "@main.Input.LSCOPT.@mode",
					}, },
				Options = { new CxvMultiMapOption() {
						// Besides the literal Display text, each option here names a resource key
						// for its label; the first combo box's options carry no such key.
						Display = "Modified Penalty",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS1",
						Value = "MMComboBox2_MultiMapOption_1",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "1",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Modified Penalty with watchdog",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS2",
						Value = "MMComboBox2_MultiMapOption_2",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "2",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Exact penalty",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS3",
						Value = "MMComboBox2_MultiMapOption_3",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "3",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Exact penalty with watchdog",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS4",
						Value = "MMComboBox2_MultiMapOption_4",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "4",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Exact penalty with second-order correction (SOC)",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS5",
						Value = "MMComboBox2_MultiMapOption_5",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "5",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Exact penalty with trust region control (TRC)",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS6",
						Value = "MMComboBox2_MultiMapOption_6",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "6",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Exact penalty with SOC and TRC",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS7",
						Value = "MMComboBox2_MultiMapOption_7",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "7",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Filter Method",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS8",
						Value = "MMComboBox2_MultiMapOption_8",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "8",
							}, },
					}, new CxvMultiMapOption() {
						Display = "Filter method with second-order correction",
						DisplayResourceKey = "MMEOConv_LSSBas_Search_ViewModel__CxvMultiMapOption_Display_LS9",
						Value = "MMComboBox2_MultiMapOption_9",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox2_var1",
								Value = "9",
							}, },
					}, },
			});
		/// <summary>
		/// Parameter property named mode; the advanced combo below takes its selected item from
		/// this property's Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvParameterProperty() {
				Parameter = "mode",
			});
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvAdvCollectionProperty() {
				DataPath = "@main.Input.MAXITER_L",
				SelectedItemBinding = "MMAdvCombo1_var2.Value",
				EnteredPaths = { "ENTLSQ3", }
			});
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvMultiMapProperty() {
				Variables = { new CxvMultiMapVariable() {
						Name = "MMComboBox1_var1",
						DataPath = "@main.Input.MDHESS.@mode",
					}, },
				Options = { new CxvMultiMapOption() {
						Display = "0",
						Value = "MMComboBox1_MultiMapOption_1",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox1_var1",
								Value = "0",
							}, },
					}, new CxvMultiMapOption() {
						Display = "2",
						Value = "MMComboBox1_MultiMapOption_2",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox1_var1",
								Value = "2",
							}, },
					}, new CxvMultiMapOption() {
						Display = "3",
						Value = "MMComboBox1_MultiMapOption_3",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox1_var1",
								Value = "3",
							}, },
					}, new CxvMultiMapOption() {
						Display = "4",
						Value = "MMComboBox1_MultiMapOption_4",
						Values = { new CxvMultiMapValue() {
								Variable = "MMComboBox1_var1",
								Value = "4",
							}, },
					}, },
			});
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOConv_LSSBas_Search_ViewModel), new CxvVariableProperty() {
				DataPath = "@main.Input.TAUHYB.@mode",
			});
		/// <summary>
		/// Each getter returns the current value of its declared property as object. There are no
		/// setters, so changes go through path-based updates such as those in the reset command.
		/// </summary>
		public object MMLBUText4_var1
		{
			get { return this.GetValue(MMLBUText4_var1_Property); }
		}
		public object MMLBUText3_var1
		{
			get { return this.GetValue(MMLBUText3_var1_Property); }
		}
		public object MMLBUText2_var1
		{
			get { return this.GetValue(MMLBUText2_var1_Property); }
		}
		public object MMSpinBox2_var1
		{
			get { return this.GetValue(MMSpinBox2_var1_Property); }
		}
		public object MMComboBox2_MultiMap
		{
			get { return this.GetValue(MMComboBox2_MultiMap_Property); }
		}
		public object MMAdvCombo1_var2
		{
			get { return this.GetValue(MMAdvCombo1_var2_Property); }
		}
		public object MMAdvCombo1_var1
		{
			get { return this.GetValue(MMAdvCombo1_var1_Property); }
		}
		public object MMComboBox1_MultiMap
		{
			get { return this.GetValue(MMComboBox1_MultiMap_Property); }
		}
		public object MMLBUText1_var1
		{
			get { return this.GetValue(MMLBUText1_var1_Property); }
		}

		/// <summary>
		/// Clears seven properties by writing null to the Value path of each; MMAdvCombo1_var1 and
		/// MMAdvCombo1_var2 are left unchanged.
		/// </summary>
		private void CmdReset_CommandExecute(object parameter)
		{
			// For the multi-map properties the path targets the map's own Value, not the
			// underlying combo variable.
			this.ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
			this.ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
			this.ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
			this.ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
			this.ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
			this.ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", null);
			this.ResolveUpdateViewPropertyPath("MMLBUText4_var1.Value", null);
		}
	}
}
