using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
	/// <remarks>
	///   <para>LanroVex ModelManager Property Declarations:</para>
	///   <list type="table">
	///     <listheader>
	///       <term>Property Name</term>
	///       <description>Type</description>
	///       <description>Enterable</description>
	///       <description>AutoInit</description>
	///       <description>Mandatory</description>
	///       <description>Source</description>
	///       <description>Subst</description>
	///     </listheader>
	///     <item>
	///       <term>orgStripping_MultiMap</term>
	///       <description>MAP</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>MMComboBox2_var1</term>
	///       <description>VAR;TEXT</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>See ExposeAs</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>cboSteam_var1</term>
	///       <description>VAR;TEXT</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>See ExposeAs</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>MMLBUText2_var1</term>
	///       <description>VAR;REAL</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>lbtuSteam1_var1</term>
	///       <description>VAR;REAL</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>cboOutlet_var1</term>
	///       <description>VAR;TEXT</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>See ExposeAs</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>cboInlet_var1</term>
	///       <description>VAR;TEXT</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>See ExposeAs</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spcStripper</term>
	///       <description>SPEC</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spcStripper_BASIS_STDRW</term>
	///       <description>VAR;INTEGER</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spcStripper_BASIS_ST_B</term>
	///       <description>VAR;INTEGER</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spcStripper_STDRW_BASIS</term>
	///       <description>VAR;INTEGER</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spcStripper_ST_B_BASIS</term>
	///       <description>VAR;INTEGER</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spnVRETURN_var1</term>
	///       <description>VAR;INTEGER</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spnLDRAW_var1</term>
	///       <description>VAR;INTEGER</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>spnEquil_var1</term>
	///       <description>VAR;INTEGER</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///     <item>
	///       <term>cboSet_PRODUCT</term>
	///       <description>VAR;TEXT</description>
	///       <description>Yes</description>
	///       <description>No</description>
	///       <description>No</description>
	///       <description>COMPILE</description>
	///       <description>Future</description>
	/// 	  </item>
	///   </list>
	/// </remarks>
	public class MMPetrofrac_SSetup_Config_ViewModel : MMControls.MMTabPageViewModel {

		#region Property Declarations

		/// <summary>
		///   Identifies the <see cref = "orgStripping_MultiMap" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration orgStripping_MultiMap_Property = CxvPropertyDeclaration.Register("orgStripping_MultiMap", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvMultiMapProperty {
			Variables = {
				new CxvMultiMapVariable {
					// The option values STEAM and DUTY are both written to the OPT_SMEDIUM input
					// through this variable.
					Name = "orgStripping_OPT_SMEDIUM",
					DataPath = "@main.Input.OPT_SMEDIUM.@id"
				}
			},
			Options = {
				new CxvMultiMapOption {
					// Option order matches the XAML buttons: orgStripping_opt0 is steam and
					// orgStripping_opt1 is reboiler duty.
					Display = "Stripping steam:",
					DisplayResourceKey = nameof(MMPetrofrac_SSetup_Config_ViewModel) + "__CxvMultiMapOption_Display_Stripping_steam_",
					Value = "orgStripping_MultiMapOption_1",
					Values = {
						new CxvMultiMapValue {
							Variable = "orgStripping_OPT_SMEDIUM",
							Value = "STEAM"
						}
					}
				},
				new CxvMultiMapOption {
					Display = "Reboiler duty:",
					DisplayResourceKey = nameof(MMPetrofrac_SSetup_Config_ViewModel) + "__CxvMultiMapOption_Display_Reboiler_duty_",
					Value = "orgStripping_MultiMapOption_2",
					Values = {
						new CxvMultiMapValue {
							Variable = "orgStripping_OPT_SMEDIUM",
							Value = "DUTY"
						}
					}
				}
			}
		});

		/// <summary>
		///   Gets the value of the <see cref = "orgStripping_MultiMap" /> CxsViewModel property.
		/// </summary>
		public object orgStripping_MultiMap {
			get {
				// Read-only: the option group writes the selection through the multi-map
				// declaration, not through this property.
				return GetValue(orgStripping_MultiMap_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "MMComboBox2_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.ExposeAsText,
			DataPath = "@main.Input.STR_UTL_ID.@id",
			IsVisibleCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.OPTSMEDIUMB.@id"
			},
			ShowDefaultNewItemDialog = false
		});

		/// <summary>
		///   Gets the value of the <see cref = "MMComboBox2_var1" /> CxsViewModel property.
		/// </summary>
		public object MMComboBox2_var1 {
			get {
				return GetValue(MMComboBox2_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "cboSteam_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSteam_var1_Property = CxvPropertyDeclaration.Register("cboSteam_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.ExposeAsText,
			DataPath = "@main.Input.STEAM.@id",
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.OPTSMEDIUMA.@id"
			}
		});

		/// <summary>
		///   Gets the value of the <see cref = "cboSteam_var1" /> CxsViewModel property.
		/// </summary>
		public object cboSteam_var1 {
			get {
				return GetValue(cboSteam_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "MMLBUText2_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.ST_Q_REB.@id",
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.OPTSMEDIUMB.@id"
			}
		});

		/// <summary>
		///   Gets the value of the <see cref = "MMLBUText2_var1" /> CxsViewModel property.
		/// </summary>
		public object MMLBUText2_var1 {
			get {
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "lbtuSteam1_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSteam1_var1_Property = CxvPropertyDeclaration.Register("lbtuSteam1_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.ST_STM:PROD.@id",
			IsVisibleCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.THEMEFF2.@id"
			}
		});

		/// <summary>
		///   Gets the value of the <see cref = "lbtuSteam1_var1" /> CxsViewModel property.
		/// </summary>
		public object lbtuSteam1_var1 {
			get {
				return GetValue(lbtuSteam1_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "cboOutlet_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboOutlet_var1_Property = CxvPropertyDeclaration.Register("cboOutlet_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.ExposeAsText,
			DataPath = "@main.Input.QREB_OUT.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "cboOutlet_var1" /> CxsViewModel property.
		/// </summary>
		public object cboOutlet_var1 {
			get {
				return GetValue(cboOutlet_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "cboInlet_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboInlet_var1_Property = CxvPropertyDeclaration.Register("cboInlet_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.ExposeAsText,
			DataPath = "@main.Input.QREB_IN.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "cboInlet_var1" /> CxsViewModel property.
		/// </summary>
		public object cboInlet_var1 {
			get {
				return GetValue(cboInlet_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spcStripper" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spcStripper_Property = CxvPropertyDeclaration.Register("spcStripper", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvSpecProperty {
			Options = {
				new CxvSpecOption {
					Display = "Bottom product",
					DisplayResourceKey = nameof(MMPetrofrac_SSetup_Config_ViewModel) + "__CxvSpecOption_Display_Bottom_product",
					DataPath = "@main.Input.BASIS_ST_B.@id",
					BasisPath = "@main.Input.ST_B_BASIS.@id"
				},
				new CxvSpecOption {
					Display = "Main column draw",
					DisplayResourceKey = nameof(MMPetrofrac_SSetup_Config_ViewModel) + "__CxvSpecOption_Display_Main_column_draw",
					DataPath = "@main.Input.BASIS_STDRW.@id",
					BasisPath = "@main.Input.STDRW_BASIS.@id"
				}
			}
		});

		/// <summary>
		///   Gets the value of the <see cref = "spcStripper" /> CxsViewModel property.
		/// </summary>
		public object spcStripper {
			get {
				return GetValue(spcStripper_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spcStripper_BASIS_STDRW" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spcStripper_BASIS_STDRW_Property = CxvPropertyDeclaration.Register("spcStripper_BASIS_STDRW", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.BASIS_STDRW.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "spcStripper_BASIS_STDRW" /> CxsViewModel property.
		/// </summary>
		public object spcStripper_BASIS_STDRW {
			get {
				return GetValue(spcStripper_BASIS_STDRW_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spcStripper_BASIS_ST_B" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spcStripper_BASIS_ST_B_Property = CxvPropertyDeclaration.Register("spcStripper_BASIS_ST_B", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.BASIS_ST_B.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "spcStripper_BASIS_ST_B" /> CxsViewModel property.
		/// </summary>
		public object spcStripper_BASIS_ST_B {
			get {
				return GetValue(spcStripper_BASIS_ST_B_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spcStripper_STDRW_BASIS" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spcStripper_STDRW_BASIS_Property = CxvPropertyDeclaration.Register("spcStripper_STDRW_BASIS", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.STDRW_BASIS.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "spcStripper_STDRW_BASIS" /> CxsViewModel property.
		/// </summary>
		public object spcStripper_STDRW_BASIS {
			get {
				return GetValue(spcStripper_STDRW_BASIS_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spcStripper_ST_B_BASIS" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spcStripper_ST_B_BASIS_Property = CxvPropertyDeclaration.Register("spcStripper_ST_B_BASIS", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.ST_B_BASIS.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "spcStripper_ST_B_BASIS" /> CxsViewModel property.
		/// </summary>
		public object spcStripper_ST_B_BASIS {
			get {
				return GetValue(spcStripper_ST_B_BASIS_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spnVRETURN_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnVRETURN_var1_Property = CxvPropertyDeclaration.Register("spnVRETURN_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.VRETURN.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "spnVRETURN_var1" /> CxsViewModel property.
		/// </summary>
		public object spnVRETURN_var1 {
			get {
				return GetValue(spnVRETURN_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spnLDRAW_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnLDRAW_var1_Property = CxvPropertyDeclaration.Register("spnLDRAW_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.LDRAW.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "spnLDRAW_var1" /> CxsViewModel property.
		/// </summary>
		public object spnLDRAW_var1 {
			get {
				return GetValue(spnLDRAW_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "spnEquil_var1" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnEquil_var1_Property = CxvPropertyDeclaration.Register("spnEquil_var1", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Input.ST_NSTAGE.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "spnEquil_var1" /> CxsViewModel property.
		/// </summary>
		public object spnEquil_var1 {
			get {
				return GetValue(spnEquil_var1_Property);
			}
		}

		/// <summary>
		///   Identifies the <see cref = "cboSet_PRODUCT" /> CxsViewModel property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSet_PRODUCT_Property = CxvPropertyDeclaration.Register("cboSet_PRODUCT", typeof(MMPetrofrac_SSetup_Config_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.ExposeAsText,
			DataPath = "@main.Input.PRODUCT.@id"
		});

		/// <summary>
		///   Gets the value of the <see cref = "cboSet_PRODUCT" /> CxsViewModel property.
		/// </summary>
		public object cboSet_PRODUCT {
			get {
				return GetValue(cboSet_PRODUCT_Property);
			}
		}
		#endregion
		
		#region STR_UTL_IDUpdatesPerTabpage
		/// <summary>
		/// The watch is created lazily on the first custom-input request and released in Unload; a
		/// null field means no watch is attached yet.
		/// </summary>
		private ICxsDataWatch _watch;
		/// <summary>
		/// Batch requests returned by the custom-input handler, held until the utility option list
		/// reloads; null means nothing is pending.
		/// </summary>
		private List<CxsBatchRequest> _templatedValues = null;
		/// <summary>
		/// Raises the custom-input event so a subscriber can pick a utility template for
		/// STR_UTL_ID; the resulting values are applied later by _watch_ValuesChanged, not here.
		/// </summary>
		public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
		{
			// The base call runs first so the arguments it prepares are in place before this
			// override changes them.
			base.GetCustomUserInput(args);
			// Without a container there is no event aggregator to publish through, so the request
			// is dropped and no watch is created.
			if (UnityContainer == null)
			{
				return;
			}
			// The null check keeps repeat requests from creating a second watch, which would
			// subscribe the handler again and apply the templated values twice.
			if (_watch == null)
			{
				// ExpandDataPath can return null when the path does not resolve for this node; in
				// that case no watch is created and templated values are never applied.
				string watchPath = ExpandDataPath("@main.Input.STR_UTL_ID.@id");
				if (watchPath != null)
				{
					_watch = CreateCxsWatch();
					// The watch tracks the option list of the utility ID rather than its value, so
					// the handler fires when the options reload after a template is chosen.
					_watch.AddWatch(watchPath, "option_list");
					_watch.ValuesChanged += _watch_ValuesChanged;
				}
			}

			// Defaults to no action; a subscriber may change this while the event is being
			// published.
			args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.None;
			// Subscribers may read Parameters, so the dictionary is created when the caller did
			// not supply one.
			if (args.Parameters == null)
			{
				args.Parameters = new Dictionary<string, object>();
			}
			// The "as string" cast stores null when the node type is missing or not a string,
			// rather than throwing.
			args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;

			// Publish runs synchronously, so args.OtherInput is already filled in by the time the
			// next line reads it.
			UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
			// Any value that is not a List<CxsBatchRequest> becomes null, which clears values
			// still pending from an earlier request.
			_templatedValues = args.OtherInput as List<CxsBatchRequest>;
		}

		/// <summary>
		/// Applies pending template values once, after the utility options have loaded, so they are
		/// written against the new option list.
		/// </summary>
		private void _watch_ValuesChanged(object sender, EventArgs e)
		{
			// If no provider has resolved yet, the values stay pending and the next change
			// notification retries.
			if (_templatedValues != null && ResolvedCxsProvider != null)
			{
				ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
				// Clearing the list keeps later option-list changes from applying the same
				// template again.
				_templatedValues = null;
			}
		}
		/// <summary>
		/// Detaches and releases the watch so an unloaded page receives no further change
		/// notifications.
		/// </summary>
		public override void Unload()
		{
			base.Unload();
			if (_watch != null)
			{
				// The handler is removed before the watch is unloaded so no callback reaches this
				// page during teardown.
				_watch.ValuesChanged -= _watch_ValuesChanged;
				_watch.Unload();
				// Resetting the field lets a later GetCustomUserInput create a new watch if the
				// page is used again.
				_watch = null;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		///   Initializes a new instance of the <see cref = "MMPetrofrac_SSetup_Config_ViewModel" /> class.
		/// </summary>
		public MMPetrofrac_SSetup_Config_ViewModel() {
		}

		#endregion

	}
}
