/*
 * Declares the view model for the feed setup tab, which offers a choice between a constant inlet
 * flow and a flow-versus-time profile per stream. A multi-map writes the chosen keyword under
 * OPT_FEED. The profile grid is a vector whose rows come from the child count of FPROF_TIME, with
 * FPROF_FLOW linked to it. A stream collection selector is bound to the stream parameter, whose
 * name matches the @stream path segments. Each declaration has a same-named read-only getter that
 * returns its value through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch {
	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa;
	using BelneLia.LanroVex;

	public class MMRBatch_Setup_Feed_ViewModel : MMTabPageViewModel {
		#region Variables
		public static readonly CxvPropertyDeclaration ogrContFeed_MultiMap_Property = CxvPropertyDeclaration.Register("ogrContFeed_MultiMap", typeof(MMRBatch_Setup_Feed_ViewModel), new CxvMultiMapProperty() {
			Variables = { 
				new CxvMultiMapVariable() {
					Name = "ogrContFeed_var1",
					DataPath = "@main.Input.OPT_FEED.@stream"
				}
			}
			,
			Options = { 
				new CxvMultiMapOption() {
					Display = "Flow is constant at inlet value",
					DisplayResourceKey = "MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_Flow_is_constant_at_inlet_value",
					Value = "ogrContFeed_MultiMapOption_1",
					Values = { 
						new CxvMultiMapValue() {
							Variable = "ogrContFeed_var1",
							Value = "INLET"
						}
					}
				}
				,
				new CxvMultiMapOption() {
					Display = "Specify flow vs time profile",
					DisplayResourceKey = "MMRBatch_Setup_Feed_ViewModel__CxvMultiMapOption_Display_Specify_flow_vs_time_profile",
					Value = "ogrContFeed_MultiMapOption_2",
					Values = { 
						new CxvMultiMapValue() {
							Variable = "ogrContFeed_var1",
							Value = "PROFILE"
						}
					}
				}
			}
		}
		);
		/// <summary>
		/// The time and flow unit fields bind to the whole per-stream node and are both enabled by
		/// the same UNITS test on CC Nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtProfTime_unit_Property = CxvPropertyDeclaration.Register("txtProfTime_unit", typeof(MMRBatch_Setup_Feed_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.FPROF_TIME.@stream",
			IsEnabledCondition = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.UNITS.@stream"
			}
		}
		);
		public static readonly CxvPropertyDeclaration txtProfFlow_unit_Property = CxvPropertyDeclaration.Register("txtProfFlow_unit", typeof(MMRBatch_Setup_Feed_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.FPROF_FLOW.@stream",
			IsEnabledCondition = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.UNITS.@stream"
			}
		}
		);
		public static readonly CxvPropertyDeclaration grdContFeed_GridData_Property = CxvPropertyDeclaration.Register("grdContFeed_GridData", typeof(MMRBatch_Setup_Feed_ViewModel), new CxvVectorProperty() {
			ItemType = typeof(grdContFeed_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis() {
				Name = "rowid",
				DataPath = "@main.Input.FPROF_TIME.@stream",
				UseChildId = true,
				LinkedPaths = { 
					"@main.Input.FPROF_FLOW.@stream"
				}
			}
			,
			IsEnabledCondition = new CxvLogicalTest() {
				DataPath = "@main.CC Nodes.OPTPRF.@stream"
			}
		}
		);
		public static readonly CxvPropertyDeclaration advcboStream_var2_Property = CxvPropertyDeclaration.Register("advcboStream_var2", typeof(MMRBatch_Setup_Feed_ViewModel), new CxvParameterProperty() {
			Parameter = "stream"
		}
		);
		/// <summary>
		/// Collection selector over FPROF_FLOW whose selected item is bound to
		/// advcboStream_var2.Value. The Stream: prompt and its resource key label the create-new
		/// entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration advcboStream_var1_Property = CxvPropertyDeclaration.Register("advcboStream_var1", typeof(MMRBatch_Setup_Feed_ViewModel), new CxvAdvCollectionProperty() {
			DataPath = "@main.Input.FPROF_FLOW",
			SelectedItemBinding = "advcboStream_var2.Value",
			CreateNewPrompt = "Stream:",
			CreateNewPromptResourceKey = "MMRBatch_Setup_Feed_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_",
			CompletePaths = { 
				"FPROF1"
			}
			,
			EnteredPaths = { 
				"ENTFEE1"
			}

		}
		);
		#endregion

		#region Properties
		public object ogrContFeed_MultiMap {
			get { return GetValue(ogrContFeed_MultiMap_Property); }
		}

		public object txtProfTime_unit {
			get { return GetValue(txtProfTime_unit_Property); }
		}

		public object txtProfFlow_unit {
			get { return GetValue(txtProfFlow_unit_Property); }
		}

		public object grdContFeed_GridData {
			get { return GetValue(grdContFeed_GridData_Property); }
		}

		public object advcboStream_var2 {
			get { return GetValue(advcboStream_var2_Property); }
		}

		public object advcboStream_var1 {
			get { return GetValue(advcboStream_var1_Property); }
		}

		#endregion

		public class grdContFeed_GridData_ItemTemplate : MMViewModel {
			public static readonly CxvPropertyDeclaration _txtProfTime_prof_time_Property = CxvPropertyDeclaration.Register("_txtProfTime_prof_time", typeof(grdContFeed_GridData_ItemTemplate), new CxvVariableProperty() {
				DataPath = "@main.Input.FPROF_TIME.@stream.@rowid"
			}
			);
			public static readonly CxvPropertyDeclaration _txtProfFlow_prof_flow_Property = CxvPropertyDeclaration.Register("_txtProfFlow_prof_flow", typeof(grdContFeed_GridData_ItemTemplate), new CxvVariableProperty() {
				DataPath = "@main.Input.FPROF_FLOW.@stream.@rowid"
			}
			);

			#region Properties
			public object _txtProfTime_prof_time {
				get { return GetValue(_txtProfTime_prof_time_Property); }
			}

			public object _txtProfFlow_prof_flow {
				get { return GetValue(_txtProfFlow_prof_flow_Property); }
			}

			#endregion

			public grdContFeed_GridData_ItemTemplate() {
			}
		}

		public MMRBatch_Setup_Feed_ViewModel() {
		}
	}
}
