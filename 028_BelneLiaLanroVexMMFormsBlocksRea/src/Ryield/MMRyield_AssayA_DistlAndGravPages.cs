/*
 * Defines the view models and page classes for two tabs of an assay input form: one for the
 * distillation curve and one for gravity data. Most properties are registered with
 * CxvPropertyDeclaration.Register, which ties each name to a data path and display conditions, and
 * each is read back through GetValue. Grid properties use a vector declaration whose index basis
 * "y" is taken from the children of one data path, and each row template substitutes that index
 * for "@y" in its own paths. The gravity type display is built by hand in a getter, and a
 * CxvPropertyWatch records what it read so that a later change raises a property change
 * notification. Each page sets its ViewModelType before InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

	public class MMRyield_AssayA_Distl_ViewModel : MMTabPageViewModel {
		
		/// <summary>
		/// Binds a label to TBP_VAL itself, the same path whose children set the row count of the
		/// grid below.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTemp_1_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuTemp_1_var1",
			typeof(MMRyield_AssayA_Distl_ViewModel),
			new CxvVariableProperty {
				DataPath="@main.Input.TBP_VAL"
			});

		public object lbtuTemp_1_var1 { 
			get { return GetValue(lbtuTemp_1_var1_Property); }
		} 
		
		public static readonly CxvPropertyDeclaration grdDistCurve_1_GridData_Property = CxvPropertyDeclaration.Register(
			"grdDistCurve_1_GridData",
			typeof(MMRyield_AssayA_Distl_ViewModel),
			new CxvVectorProperty {
				ItemType=typeof(grdDistCurve_1_GridData_ItemTemplate),
				IndexBasis=new CxvChildCountIndexBasis() { Name = "y", DataPath="@main.Input.TBP_VAL", UseChildId=true }
			});

		public object grdDistCurve_1_GridData { 
			get { return GetValue(grdDistCurve_1_GridData_Property); }
		} 
		public class grdDistCurve_1_GridData_ItemTemplate : MMViewModel {
			public static readonly CxvPropertyDeclaration txtPCTDIST_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtPCTDIST_1_var1",
				typeof(grdDistCurve_1_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath="@main.Input.TBP_PCT.@y"
				});

			public object txtPCTDIST_1_var1 { 
				get { return GetValue(txtPCTDIST_1_var1_Property); }
			} 
			
			public static readonly CxvPropertyDeclaration txtTEMP_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtTEMP_1_var1",
				typeof(grdDistCurve_1_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath="@main.Input.TBP_VAL.@y"
				});

			public object txtTEMP_1_var1 { 
				get { return GetValue(txtTEMP_1_var1_Property); }
			} 
		} 
		
		/// <summary>
		/// Maps each combo box choice to one value written to TBP_BASIS: STDVOL for the liquid
		/// volume option and MASS for the weight option. The box is enabled only when the logical
		/// test on ENOCPCCHA passes.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMComboBox3_MultiMap",
			typeof(MMRyield_AssayA_Distl_ViewModel),
			new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable { Name="MMComboBox3_var1", DataPath="@main.Input.TBP_BASIS" }
				},
				Options = {
					new CxvMultiMapOption {
								// Display is the literal text, and DisplayResourceKey names the
								// localized resource entry for the same option.
								Display="True boiling point (liquid volume basis)",
								DisplayResourceKey="MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_",
								Values = {
									new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="STDVOL" }
								}
							},
					new CxvMultiMapOption {
								Display="True boiling point (weight basis)",
								DisplayResourceKey="MMRyield_AssayA_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_",
								Values = {
									new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="MASS" }
								}
							}
				},
				IsEnabledCondition = new CxvLogicalTest {
					DataPath="@main.CC Nodes.ENOCPCCHA"
				}
			});

		public object MMComboBox3_MultiMap { 
			get { return GetValue(MMComboBox3_MultiMap_Property); }
		} 
	} 
	[System.Runtime.InteropServices.ProgId("MMRYield.MMRyield_AssayA_Distl")]
	public partial class MMRyield_AssayA_Distl : MMTabPage {
		/// <summary>
		/// ViewModelType is assigned first so that the view model type is already set when
		/// InitializeComponent builds the page's markup content.
		/// </summary>
		public MMRyield_AssayA_Distl() {
			this.ViewModelType=typeof(MMRyield_AssayA_Distl_ViewModel);
			this.InitializeComponent();
		}
	}
}
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

	public class MMRyield_AssayA_Grav_ViewModel : MMTabPageViewModel {
		/// <summary>
		/// Holds the dependencies recorded during the most recent read of MMComboBox2_MultiMap; it
		/// is null when that read recorded none.
		/// </summary>
		private CxvPropertyWatch _watch;
		/// <summary>
		/// Enables or disables the whole specific gravity group box, depending on the test on
		/// ENOCTGM.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSpecGrav_state_Property = CxvPropertyDeclaration.Register(
			"fraSpecGrav_state",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvGroupBoxProperty {
				IsEnabledCondition = new CxvLogicalTest {
					DataPath="@main.CC Nodes.ENOCTGM"
				}
			});

		public object fraSpecGrav_state { 
			get { return GetValue(fraSpecGrav_state_Property); }
		} 
		
		/// <summary>
		/// This property and lbtuGSBulk_1_var1 read the same GRAV path under the same SHOCSG
		/// condition, so two controls show one value.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuGSBulk_0_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuGSBulk_0_var1",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvVariableProperty {
				DataPath="@main.Input.GRAV",
				IsVisibleCondition = new CxvLogicalTest {
					DataPath="@main.CC Nodes.SHOCSG"
				}
			});

		public object lbtuGSBulk_0_var1 { 
			get { return GetValue(lbtuGSBulk_0_var1_Property); }
		} 
		
		/// <summary>
		/// Shown only when the test on SHOCAPI passes, the same condition that shows the API grid.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_var1",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvVariableProperty {
				DataPath="@main.Input.API",
				IsVisibleCondition = new CxvLogicalTest {
					DataPath="@main.CC Nodes.SHOCAPI"
				}
			});

		public object MMLBUText1_var1 { 
			get { return GetValue(MMLBUText1_var1_Property); }
		} 
		
		public static readonly CxvPropertyDeclaration MMLBUText3_0_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText3_0_var1",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvVariableProperty {
				DataPath="@main.Input.API_TBP"
			});

		public object MMLBUText3_0_var1 { 
			get { return GetValue(MMLBUText3_0_var1_Property); }
		} 
		
		/// <summary>
		/// Rows come from the children of API_VAL, and the grid is visible under the SHOCAPI test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea2_0_GridData_Property = CxvPropertyDeclaration.Register(
			"MMScrollArea2_0_GridData",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvVectorProperty {
				ItemType=typeof(MMScrollArea2_0_GridData_ItemTemplate),
				IndexBasis=new CxvChildCountIndexBasis() { Name = "y", DataPath="@main.Input.API_VAL", UseChildId=true },
				IsVisibleCondition = new CxvLogicalTest {
					DataPath="@main.CC Nodes.SHOCAPI"
				}
			});

		public object MMScrollArea2_0_GridData { 
			get { return GetValue(MMScrollArea2_0_GridData_Property); }
		} 
		public class MMScrollArea2_0_GridData_ItemTemplate : MMViewModel {
			public static readonly CxvPropertyDeclaration MMTextBox3_0_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox3_0_var1",
				typeof(MMScrollArea2_0_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath="@main.Input.API_TBP.@y"
				});

			public object MMTextBox3_0_var1 { 
				get { return GetValue(MMTextBox3_0_var1_Property); }
			} 
			
			public static readonly CxvPropertyDeclaration MMTextBox4_0_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox4_0_var1",
				typeof(MMScrollArea2_0_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath="@main.Input.API_VAL.@y"
				});

			public object MMTextBox4_0_var1 { 
				get { return GetValue(MMTextBox4_0_var1_Property); }
			} 
		} 
		
		public static readonly CxvPropertyDeclaration lbtuGSBulk_1_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuGSBulk_1_var1",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvVariableProperty {
				DataPath="@main.Input.GRAV",
				IsVisibleCondition = new CxvLogicalTest {
					DataPath="@main.CC Nodes.SHOCSG"
				}
			});

		public object lbtuGSBulk_1_var1 { 
			get { return GetValue(lbtuGSBulk_1_var1_Property); }
		} 
		
		public static readonly CxvPropertyDeclaration MMLBUText3_1_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText3_1_var1",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvVariableProperty {
				DataPath="@main.Input.GRAV_TBP"
			});

		public object MMLBUText3_1_var1 { 
			get { return GetValue(MMLBUText3_1_var1_Property); }
		} 
		
		/// <summary>
		/// Unlike the API grid, this grid is visible only when the value at SHOCAPI does not
		/// contain "1".
		/// </summary>
		public static readonly CxvPropertyDeclaration MMScrollArea2_1_GridData_Property = CxvPropertyDeclaration.Register(
			"MMScrollArea2_1_GridData",
			typeof(MMRyield_AssayA_Grav_ViewModel),
			new CxvVectorProperty {
				ItemType=typeof(MMScrollArea2_1_GridData_ItemTemplate),
				IndexBasis=new CxvChildCountIndexBasis() { Name = "y", DataPath="@main.Input.GRAV_VAL", UseChildId=true },
				IsVisibleCondition = new CxvLogicalTest {
					DataPath="@main.CC Nodes.SHOCAPI",
					Operator=CxvLogicalOperator.DoesNotContain,
					Value="1"
				}
			});

		public object MMScrollArea2_1_GridData { 
			get { return GetValue(MMScrollArea2_1_GridData_Property); }
		} 
		/// <summary>
		/// Row order follows the children of GRAV_VAL; GRAV_TBP is read at the same index.
		/// </summary>
		public class MMScrollArea2_1_GridData_ItemTemplate : MMViewModel {
			public static readonly CxvPropertyDeclaration MMTextBox4_1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox4_1_var1",
				typeof(MMScrollArea2_1_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath="@main.Input.GRAV_VAL.@y"
				});

			public object MMTextBox4_1_var1 { 
				get { return GetValue(MMTextBox4_1_var1_Property); }
			} 
			
			public static readonly CxvPropertyDeclaration MMTextBox3_1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox3_1_var1",
				typeof(MMScrollArea2_1_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath="@main.Input.GRAV_TBP.@y"
				});

			public object MMTextBox3_1_var1 { 
				get { return GetValue(MMTextBox3_1_var1_Property); }
			} 
		} 
		
		/// <summary>
		/// Computed on every get rather than declared: it reads GRAV_TYPE and returns a read-only,
		/// non-calculated variable with localized text.
		/// </summary>
		public object MMComboBox2_MultiMap {
			get {
				// Detaches the handler before the watch is reused, so repeated gets do not stack
				// subscriptions and raise duplicate notifications.
				if(_watch != null) {
					_watch.PropertyDependencyChanged -= _watch_PropertyDependencyChanged;
				}
				// Reuses the existing watch after clearing its old dependencies, or creates one if
				// the last read dropped it.
				if(_watch != null) {
					_watch.Clear();
				} else {
					_watch = new CxvPropertyWatch();
				}
				// Passing _watch records this read as a dependency, so a change to GRAV_TYPE's
				// value can trigger a refresh.
				var path = ExpandDataPathAndGet("@main.Input.GRAV_TYPE","value",null,_watch) as string;
				// Any value other than "SG" or "API", null included, leaves the displayed text
				// empty.
				var type = string.Empty;
				if(path == "SG") {
					type = TormedorResources.MMRyield_AssayA_Grav_TypeSG;
				} else if(path == "API") {
					type = TormedorResources.MMRyield_AssayA_Grav_TypeAPI;
				}
				// The prompt is read without the watch, so a change to the description alone
				// raises no notification.
				var variable = new CxvManualVariableData {Value = type, VariablePrompt = ExpandDataPathAndGet("@main.Input.GRAV_TYPE","description") as string, IsReadOnly=true, IsCalculated=false};
				// Re-subscribes only when the read recorded something; otherwise the watch is
				// discarded and the next get creates a new one.
				if(!_watch.IsEmpty) {
					_watch.PropertyDependencyChanged += _watch_PropertyDependencyChanged;
					return variable;
				} else {
					_watch=null;
					return variable;
				}
			}
		}
		/// <summary>
		/// Notifies that MMComboBox2_MultiMap changed, so readers get it again, which rebuilds the
		/// watch and its subscription.
		/// </summary>
		private void _watch_PropertyDependencyChanged(object sender, EventArgs e) {
			OnPropertyChanged("MMComboBox2_MultiMap");
		}
	} 
	[System.Runtime.InteropServices.ProgId("MMRYield.MMRyield_AssayA_Grav")]
	public partial class MMRyield_AssayA_Grav : MMTabPage {
		/// <summary>
		/// Same order as the distillation page: the view model type is set before the component is
		/// initialized.
		/// </summary>
		public MMRyield_AssayA_Grav() {
			this.ViewModelType=typeof(MMRyield_AssayA_Grav_ViewModel);
			this.InitializeComponent();
		}
	}
}
