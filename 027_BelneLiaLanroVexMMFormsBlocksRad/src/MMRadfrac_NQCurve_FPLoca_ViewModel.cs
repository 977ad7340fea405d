#pragma warning disable 108

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
	using System.Windows;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// View model for MMRadfrac_NQCurve_FPLoca.
	/// </summary>
	public class MMRadfrac_NQCurve_FPLoca_ViewModel : MMTabPageViewModel {

		/// <summary>
		/// Identifies the "grdOutlet_GridData" property.
		/// </summary>
		public readonly static CxvPropertyDeclaration grdOutlet_GridData_Property;

		/// <summary>
		/// Identifies the "grdInlet_GridData" property.
		/// </summary>
		public readonly static CxvPropertyDeclaration grdInlet_GridData_Property;

		/// <summary>
		/// Model accessor "grdOutlet_GridData".
		/// </summary>
		public object grdOutlet_GridData {
			// Read-only: with no setter, callers can only read the value stored under the
			// registered declaration.
			get {
				// The declaration is assigned in the static constructor, which runs before this
				// getter can first execute, so it is never read unassigned here.
				return GetValue(MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_Property);
			}
		}

		/// <summary>
		/// Model accessor "grdInlet_GridData".
		/// </summary>
		public object grdInlet_GridData {
			// Read-only, like the outlet accessor, and backed by the inlet declaration.
			get {
				return GetValue(MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_Property);
			}
		}

		/// <summary>
		/// Initializes class instances. Called implicitly before first use.
		/// </summary>
		static MMRadfrac_NQCurve_FPLoca_ViewModel() {
			// The index basis names its index "y" and points at the SDRAW_OPT node, and that same
			// "y" fills the @y segment in every outlet row path. Renaming either side alone would
			// break the link between a row and its data.
			MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(MMRadfrac_NQCurve_FPLoca_ViewModel), new CxvVectorProperty {
				ItemType = typeof(grdOutlet_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					DataPath = "@main.Input.SDRAW_OPT.@id",
					UseChildId = false,
					Name = "y"
				},
			});
			// Same shape as the outlet grid but rooted at REMAIN_OPT. The two grids differ only in
			// that root path, their row type and the enabling node.
			MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_Property = CxvPropertyDeclaration.Register("grdInlet_GridData", typeof(MMRadfrac_NQCurve_FPLoca_ViewModel), new CxvVectorProperty {
				ItemType = typeof(grdInlet_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					DataPath = "@main.Input.REMAIN_OPT.@id",
					UseChildId = false,
					Name = "y"
				},
			});
		}

		/// <summary>
		/// View model for grdOutlet_GridData.
		/// </summary>
		public class grdOutlet_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Identifies the "MMComboBox1_MultiMap" property.
			/// </summary>
			public readonly static CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

			/// <summary>
			/// Identifies the "MMComboBox4_var1" property.
			/// </summary>
			public readonly static CxvPropertyDeclaration MMComboBox4_var1_Property;

			/// <summary>
			/// Model accessor "MMComboBox1_MultiMap".
			/// </summary>
			public object MMComboBox1_MultiMap {
				// Per-row accessor; each row instance resolves the combo box value through the
				// shared static declaration.
				get {
					return GetValue(MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_ItemTemplate.MMComboBox1_MultiMap_Property);
				}
			}

			/// <summary>
			/// Model accessor "MMComboBox4_var1".
			/// </summary>
			public object MMComboBox4_var1 {
				// Returns the raw text form of the same per-row value the combo box maps.
				get {
					return GetValue(MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_ItemTemplate.MMComboBox4_var1_Property);
				}
			}

			/// <summary>
			/// Initializes class instances. Called implicitly before first use.
			/// </summary>
			static grdOutlet_GridData_ItemTemplate() {
				// The multimap ties one variable to five options. Each option's Value is an
				// internal identifier, and its Values entry gives the keyword stored for it.
				MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_ItemTemplate.MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_ItemTemplate), new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable {
							// This variable name is the key that every option's CxvMultiMapValue
							// refers back to, so all five entries must use exactly this string.
							Name = "MMComboBox1_var1",
							DataPath = "@main.Input.SDRAW_OPT.@id.@y"
						}
					},
					Options = {
						new CxvMultiMapOption {
							// Display is the fallback label, and DisplayResourceKey selects a
							// localized label.
							Display = "Relative to feed",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_Relative_to_feed",
							Value = "MMComboBox1_MultiMapOption_1",
							Values = {
								new CxvMultiMapValue {
									// Picking "Relative to feed" in a row whose index y is 2
									// stores REL-FEED at that row's SDRAW_OPT path.
									Variable = "MMComboBox1_var1",
									Value = "REL-FEED"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "Relative",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_Relative",
							Value = "MMComboBox1_MultiMapOption_2",
							Values = {
								new CxvMultiMapValue {
									// Stores RELATIVE for the "Relative" option.
									Variable = "MMComboBox1_var1",
									Value = "RELATIVE"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "From top",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_From_top",
							Value = "MMComboBox1_MultiMapOption_3",
							Values = {
								new CxvMultiMapValue {
									// Stores FROM-TOP for the "From top" option.
									Variable = "MMComboBox1_var1",
									Value = "FROM-TOP"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "From bottom",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_From_bottom",
							Value = "MMComboBox1_MultiMapOption_4",
							Values = {
								new CxvMultiMapValue {
									// Stores FROM-BOTTOM for the "From bottom" option.
									Variable = "MMComboBox1_var1",
									Value = "FROM-BOTTOM"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "From feed",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_From_feed",
							Value = "MMComboBox1_MultiMapOption_5",
							Values = {
								new CxvMultiMapValue {
									// Stores FROM-FEED for the "From feed" option, the last of the
									// five choices.
									Variable = "MMComboBox1_var1",
									Value = "FROM-FEED"
								}
							}
						},
					},
					IsEnabledCondition = new CxvLogicalTest {
						DataPath = "@main.CC Nodes.LCPRODS"
					},
				});
				// Exposes the same SDRAW_OPT row value as plain text, so the combo box and this
				// field are two views of one data path. Both share the LCPRODS enabling test so
				// they switch on and off together.
				MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_ItemTemplate.MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMRadfrac_NQCurve_FPLoca_ViewModel.grdOutlet_GridData_ItemTemplate), new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Text,
					DataPath = "@main.Input.SDRAW_OPT.@id.@y",
					IsEnabledCondition = new CxvLogicalTest {
						DataPath = "@main.CC Nodes.LCPRODS"
					},
				});
			}
		}

		/// <summary>
		/// View model for grdInlet_GridData.
		/// </summary>
		public class grdInlet_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// Identifies the "MMComboBox2_MultiMap" property.
			/// </summary>
			public readonly static CxvPropertyDeclaration MMComboBox2_MultiMap_Property;

			/// <summary>
			/// Identifies the "MMComboBox3_var1" property.
			/// </summary>
			public readonly static CxvPropertyDeclaration MMComboBox3_var1_Property;

			/// <summary>
			/// Model accessor "MMComboBox2_MultiMap".
			/// </summary>
			public object MMComboBox2_MultiMap {
				get {
					return GetValue(MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_ItemTemplate.MMComboBox2_MultiMap_Property);
				}
			}

			/// <summary>
			/// Model accessor "MMComboBox3_var1".
			/// </summary>
			public object MMComboBox3_var1 {
				get {
					return GetValue(MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_ItemTemplate.MMComboBox3_var1_Property);
				}
			}

			/// <summary>
			/// Initializes class instances. Called implicitly before first use.
			/// </summary>
			static grdInlet_GridData_ItemTemplate() {
				// Mirrors the outlet template's multimap but targets REMAIN_OPT and is enabled by
				// LCFEEDS.
				MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_ItemTemplate.MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_ItemTemplate), new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable {
							// A distinct variable name from the outlet template's; the option
							// values below must match this name, not MMComboBox1_var1.
							Name = "MMComboBox2_var1",
							DataPath = "@main.Input.REMAIN_OPT.@id.@y"
						}
					},
					Options = {
						new CxvMultiMapOption {
							// The _1 suffix on each inlet resource key keeps it apart from the
							// outlet key with the same label.
							Display = "Relative to feed",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_Relative_to_feed_1",
							Value = "MMComboBox2_MultiMapOption_1",
							Values = {
								new CxvMultiMapValue {
									// Picking "Relative to feed" stores REL-FEED at this row's
									// REMAIN_OPT path.
									Variable = "MMComboBox2_var1",
									Value = "REL-FEED"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "Relative",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_Relative_1",
							Value = "MMComboBox2_MultiMapOption_2",
							Values = {
								new CxvMultiMapValue {
									// Stores RELATIVE.
									Variable = "MMComboBox2_var1",
									Value = "RELATIVE"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "From top",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_From_top_1",
							Value = "MMComboBox2_MultiMapOption_3",
							Values = {
								new CxvMultiMapValue {
									// Stores FROM-TOP.
									Variable = "MMComboBox2_var1",
									Value = "FROM-TOP"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "From bottom",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_From_bottom_1",
							Value = "MMComboBox2_MultiMapOption_4",
							Values = {
								new CxvMultiMapValue {
									// Stores FROM-BOTTOM.
									Variable = "MMComboBox2_var1",
									Value = "FROM-BOTTOM"
								}
							}
						},
						new CxvMultiMapOption {
							Display = "From feed",
							DisplayResourceKey = "MMRadfrac_NQCurve_FPLoca_ViewModel__CxvMultiMapOption_Display_From_feed_1",
							Value = "MMComboBox2_MultiMapOption_5",
							Values = {
								new CxvMultiMapValue {
									// Stores FROM-FEED. The five keywords match the outlet list
									// one for one.
									Variable = "MMComboBox2_var1",
									Value = "FROM-FEED"
								}
							}
						},
					},
					IsEnabledCondition = new CxvLogicalTest {
						DataPath = "@main.CC Nodes.LCFEEDS"
					},
				});
				// Text view of the same REMAIN_OPT row value as the combo box, gated by the same
				// LCFEEDS test.
				MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_ItemTemplate.MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMRadfrac_NQCurve_FPLoca_ViewModel.grdInlet_GridData_ItemTemplate), new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Text,
					DataPath = "@main.Input.REMAIN_OPT.@id.@y",
					IsEnabledCondition = new CxvLogicalTest {
						DataPath = "@main.CC Nodes.LCFEEDS"
					},
				});
			}
		}
	}
}
