/*
 * Defines a tab page whose view model exposes one grid of per-row results from the EOCV-SUMMARY
 * output of Conv-Sum. The page class only names its view model type and loads its markup. The view
 * model registers a single vector property whose rows use the nested item template type. The rows
 * are indexed by a basis named y that is tied to the HBLKID output, and every column path in the
 * item template ends in .@y, so each row reads the entries for its own index. Two columns turn
 * stored status codes into display options, while the other four read values directly.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Resources;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Conv_Sum
{
	#region MMConv_Summary_EOConv tab page template ---------------------------

	[ProgId("MMConv_Sum.MMConv_Summary_EOConv")]	
	public partial class MMConv_Summary_EOConv : MMTabPage
	{
		public MMConv_Summary_EOConv()
		{
			// The view model type is set before InitializeComponent, so it is in place when the
			// markup loads.
			ViewModelType = typeof(MMConv_Summary_EOConv_ViewModel);
			InitializeComponent();
		}
	}
	#endregion

	#region MMConv_Summary_EOConv ViewModel class ---------------------------

	public class MMConv_Summary_EOConv_ViewModel : MMTabPageViewModel 
	{
		/// <summary>
		/// Read-only; the grid data comes only from the declaration below.
		/// </summary>
		public object grdTear_GridData { 
			get { return GetValue(grdTear_GridData_Property); }
		}

		#region Property Declarations

		/// <summary>
		/// The index basis and the txtTear_var1 column both use the HBLKID output, so the row index
		/// and the tear column come from the same data.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdTear_GridData_Property = 
			CxvPropertyDeclaration.Register("grdTear_GridData", typeof(MMConv_Summary_EOConv_ViewModel), new CxvVectorProperty() {ItemType = typeof(grdTear_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {Name = "y", DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.HBLKID", UseChildId = true}});
			#region grdTear_GridData_ItemTemplate class declaration
			public class grdTear_GridData_ItemTemplate : MMViewModel
			{

				public object MMComboBox1_MultiMap { 
					get { return GetValue(MMComboBox1_MultiMap_Property); }
				}

				public object txtTear_var1 { 
					get { return GetValue(txtTear_var1_Property); }
				}

				public object cboStat_MultiMap { 
					get { return GetValue(cboStat_MultiMap_Property); }
				}

				public object txtMaxErr_var1 { 
					get { return GetValue(txtMaxErr_var1_Property); }
				}

				public object txtTol_var1 { 
					get { return GetValue(txtTol_var1_Property); }
				}

				public object txtConv_var1 { 
					get { return GetValue(txtConv_var1_Property); }
				}

				/// <summary>
				/// Links the EOSTAT entry for row y to one of six options. Stored "0" to "5"
				/// select, in order: Has not run, Converged, Switch to EO failed, Line seach
				/// failed, QP failed and Not converged. For example, a stored "4" selects QP
				/// failed. Each option also carries a resource key and its own Value string, apart
				/// from the stored code.
				/// </summary>
				public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = 
						CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(grdTear_GridData_ItemTemplate), new CxvMultiMapProperty() {
							Variables = {new CxvMultiMapVariable() {Name = "MMComboBox1_var1", DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.EOSTAT.@y"}}, 
							Options = {
								new CxvMultiMapOption() {Display = "Has not run", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Has_not_run", Value = "MMComboBox1_MultiMapOption_1", 
									Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_var1", Value = "0"}}},
								new CxvMultiMapOption() {Display = "Converged", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Converged", Value = "MMComboBox1_MultiMapOption_2", 
									Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_var1", Value = "1"}}},
								new CxvMultiMapOption() {Display = "Switch to EO failed", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Switch_to_EO_failed", Value = "MMComboBox1_MultiMapOption_3", 
									Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_var1", Value = "2"}}},
								new CxvMultiMapOption() {Display = "Line seach failed", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Line_seach_failed", Value = "MMComboBox1_MultiMapOption_4", 
									Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_var1", Value = "3"}}},
								new CxvMultiMapOption() {Display = "QP failed", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_QP_failed", Value = "MMComboBox1_MultiMapOption_5", 
									Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_var1", Value = "4"}}},
								new CxvMultiMapOption() {Display = "Not converged", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Not_converged", Value = "MMComboBox1_MultiMapOption_6", 
									Values = {new CxvMultiMapValue() {Variable = "MMComboBox1_var1", Value = "5"}}}
							}});

				/// <summary>
				/// Reads the HBLKID entry itself, the same output that drives the row index.
				/// </summary>
				public static readonly CxvPropertyDeclaration txtTear_var1_Property = 
					CxvPropertyDeclaration.Register("txtTear_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.HBLKID.@y"});

				/// <summary>
				/// Uses a separate four-code scale for SMSTAT, so the same number means different
				/// things here and in the EOSTAT column. Here "1" is No tear stream and "2" is
				/// Converged, while in EOSTAT "1" is Converged. Resource keys end in _1 to keep
				/// them apart from the EOSTAT keys that share the same text.
				/// </summary>
				public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = 
						CxvPropertyDeclaration.Register("cboStat_MultiMap", typeof(grdTear_GridData_ItemTemplate), new CxvMultiMapProperty() {
							Variables = {new CxvMultiMapVariable() {Name = "cboStat_var1", DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.SMSTAT.@y"}}, 
							Options = {
								new CxvMultiMapOption() {Display = "Has not run", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Has_not_run_1", Value = "cboStat_MultiMapOption_1", 
									Values = {new CxvMultiMapValue() {Variable = "cboStat_var1", Value = "0"}}},
								new CxvMultiMapOption() {Display = "No tear stream", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_No_tear_stream", Value = "cboStat_MultiMapOption_2", 
									Values = {new CxvMultiMapValue() {Variable = "cboStat_var1", Value = "1"}}},
								new CxvMultiMapOption() {Display = "Converged", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Converged_1", Value = "cboStat_MultiMapOption_3", 
									Values = {new CxvMultiMapValue() {Variable = "cboStat_var1", Value = "2"}}},
								new CxvMultiMapOption() {Display = "Not converged", DisplayResourceKey = "MMConv_Summary_EOConv_ViewModel__CxvMultiMapOption_Display_Not_converged_1", Value = "cboStat_MultiMapOption_4", 
									Values = {new CxvMultiMapValue() {Variable = "cboStat_var1", Value = "3"}}}
							}});

				/// <summary>
				/// SMMAXERR and SMTOL are read as plain per-row values; nothing in this view model
				/// compares them.
				/// </summary>
				public static readonly CxvPropertyDeclaration txtMaxErr_var1_Property = 
					CxvPropertyDeclaration.Register("txtMaxErr_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.SMMAXERR.@y"});

				public static readonly CxvPropertyDeclaration txtTol_var1_Property = 
					CxvPropertyDeclaration.Register("txtTol_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.SMTOL.@y"});

				/// <summary>
				/// Reads the CVBLKID entry for the row, a different field from the HBLKID one that
				/// indexes the rows.
				/// </summary>
				public static readonly CxvPropertyDeclaration txtConv_var1_Property = 
					CxvPropertyDeclaration.Register("txtConv_var1", typeof(grdTear_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.CVBLKID.@y"});
			}
			#endregion
		#endregion Property Declarations
	}
	#endregion
}
