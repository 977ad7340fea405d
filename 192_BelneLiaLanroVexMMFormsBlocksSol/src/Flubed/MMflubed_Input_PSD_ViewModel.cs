/*
 * Declares the view-model properties of a tab page. Each one is an untyped value registered once
 * with CxvProperties and exposed only through a getter that calls GetValue with its own
 * declaration. On every data refresh, OnUpdateData first runs UpdateComboboxes. Then, when the
 * option at @main.Input.OPT_SUBPSD is OVERALL and the option at SPEC_OVOPT is MGGS, it replaces
 * MGGS with a value chosen from the distribution function at OV_DISTFUN and refreshes the
 * provider's data cache. Only after that does it hand over to the base class. A lazily built event
 * handler reruns UpdateComboboxes on a dependency change, but only while _needUpdateCombos is set.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	public partial class MMflubed_Input_PSD_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each declaration below is a static readonly field, so its registration runs once for the
		/// type, in textual order, when the static fields are initialized. Every one is registered
		/// as System.Object, so the store imposes no type and readers must convert the value
		/// themselves.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvProperties.Register("MMOptionGroup1_MultiMap", typeof(System.Object));

		/// <summary>
		/// The string passed to Register is the registered name. It matches the field name without
		/// _Property and the getter name, and it is separate from the C# identifiers, so renaming
		/// one without the others makes them disagree.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMComboBox_ConstGrowth_MultiMap_Property = CxvProperties.Register("MMComboBox_ConstGrowth_MultiMap", typeof(System.Object));

		/// <summary>
		/// The part after the last underscore picks which value of an element a declaration holds,
		/// such as _state, _var1, _MultiMap, _MultiMapOption or _GridData. That suffix is part of
		/// the registered string, not only of the field name.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMGroupBox_IsRcstr_state_Property = CxvProperties.Register("MMGroupBox_IsRcstr_state", typeof(System.Object));

		/// <summary>
		/// Registered as Object like the rest, so although the name suggests a check box, nothing
		/// here restricts the stored value to a bool.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMCheckBox_EstimatePsd_Property = CxvProperties.Register("MMCheckBox_EstimatePsd", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMOptionGroup2_MultiMapOption_Property = CxvProperties.Register("MMOptionGroup2_MultiMapOption", typeof(System.Object));

		/// <summary>
		/// SpecGroupbox_state is a separate registration from MMGroupBox_IsRcstr_state above, so
		/// the two hold independent values.
		/// </summary>
		public readonly static CxvPropertyDeclaration SpecGroupbox_state_Property = CxvProperties.Register("SpecGroupbox_state", typeof(System.Object));

		/// <summary>
		/// _menSubstr_sattsub_lis and _menSubstr_sattsub_sel form a list and selection pair, like
		/// dummyid_list and dummyid_selection further down. Register links neither to the other, so
		/// any agreement between a selection and its list depends on whoever sets them.
		/// </summary>
		public readonly static CxvPropertyDeclaration _menSubstr_sattsub_lis_Property = CxvProperties.Register("_menSubstr_sattsub_lis", typeof(System.Object));

		public readonly static CxvPropertyDeclaration _menSubstr_sattsub_sel_Property = CxvProperties.Register("_menSubstr_sattsub_sel", typeof(System.Object));

		/// <summary>
		/// MMOptDistOrTabu and MMOptDistOrTabuAll follow a split used throughout: a plain name and
		/// the same name with All. The same split appears in cboSpecOpt and cboSpecOptAll,
		/// txtDistID and txtAllDistID, and fraFracSub and fraFracAll. Each side is its own
		/// registration with its own value.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMOptDistOrTabu_MultiMapOption_Property = CxvProperties.Register("MMOptDistOrTabu_MultiMapOption", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMOptDistOrTabuAll_MultiMapOption_Property = CxvProperties.Register("MMOptDistOrTabuAll_MultiMapOption", typeof(System.Object));

		/// <summary>
		/// The four Bypass declarations differ only in the Ov and Fun parts of their names. Each
		/// has its own string, so they keep four independent values.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMLBUTextBypass_var1_Property = CxvProperties.Register("MMLBUTextBypass_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUTextBypassFun_var1_Property = CxvProperties.Register("MMLBUTextBypassFun_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUTextOvBypass_var1_Property = CxvProperties.Register("MMLBUTextOvBypass_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUTextOvBypassFun_var1_Property = CxvProperties.Register("MMLBUTextOvBypassFun_var1", typeof(System.Object));

		/// <summary>
		/// MMComboBoxInterpolate_MultiMap uses the same _MultiMap suffix as the other combo box
		/// declarations, but it has no Sub or Ov counterpart here.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property = CxvProperties.Register("MMComboBoxInterpolate_MultiMap", typeof(System.Object));

		/// <summary>
		/// MMOptSubPSDmesh and MMOptOvPSDmesh are separate option declarations. psdSubBox with
		/// lbtuUnits, and psdOvBox with lbtuOvPreUnits, sit beside them in the same Sub and Ov
		/// pairing.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMOptSubPSDmesh_MultiMapOption_Property = CxvProperties.Register("MMOptSubPSDmesh_MultiMapOption", typeof(System.Object));

		public readonly static CxvPropertyDeclaration psdSubBox_var1_Property = CxvProperties.Register("psdSubBox_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration lbtuUnits_var1_Property = CxvProperties.Register("lbtuUnits_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMOptOvPSDmesh_MultiMapOption_Property = CxvProperties.Register("MMOptOvPSDmesh_MultiMapOption", typeof(System.Object));

		public readonly static CxvPropertyDeclaration lbtuOvLocalmeshUnit_var1_Property = CxvProperties.Register("lbtuOvLocalmeshUnit_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration psdOvBox_var1_Property = CxvProperties.Register("psdOvBox_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration lbtuOvPreUnits_var1_Property = CxvProperties.Register("lbtuOvPreUnits_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration dummyid_list_Property = CxvProperties.Register("dummyid_list", typeof(System.Object));

		public readonly static CxvPropertyDeclaration dummyid_selection_Property = CxvProperties.Register("dummyid_selection", typeof(System.Object));

		/// <summary>
		/// fraPSD_state2, fraPSD_state1 and fraPSD_state further down are three distinct
		/// registrations. The number in a name does not tie them to a shared value.
		/// </summary>
		public readonly static CxvPropertyDeclaration fraPSD_state2_Property = CxvProperties.Register("fraPSD_state2", typeof(System.Object));

		public readonly static CxvPropertyDeclaration txtAllDistID_var1_Property = CxvProperties.Register("txtAllDistID_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration _menSubstr_distall_sel_Property = CxvProperties.Register("_menSubstr_distall_sel", typeof(System.Object));

		/// <summary>
		/// The cboSpecOptAll group registers five values: var1, var2, MultiMap, AdvCollection1 and
		/// AdvCollection2. cboSpecOpt further down registers the same five suffixes under its own
		/// names, so the two groups change independently.
		/// </summary>
		public readonly static CxvPropertyDeclaration cboSpecOptAll_var1_Property = CxvProperties.Register("cboSpecOptAll_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOptAll_var2_Property = CxvProperties.Register("cboSpecOptAll_var2", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOptAll_MultiMap_Property = CxvProperties.Register("cboSpecOptAll_MultiMap", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOptAll_AdvCollection1_Property = CxvProperties.Register("cboSpecOptAll_AdvCollection1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOptAll_AdvCollection2_Property = CxvProperties.Register("cboSpecOptAll_AdvCollection2", typeof(System.Object));


		/// <summary>
		/// MMComboBox11_MultiMap here and MMComboBox1_MultiMap further down are registered under
		/// different strings and hold separate values.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMComboBox11_MultiMap_Property = CxvProperties.Register("MMComboBox11_MultiMap", typeof(System.Object));


		/// <summary>
		/// fraFracAll_state is the All counterpart of fraFracSub_state below.
		/// </summary>
		public readonly static CxvPropertyDeclaration fraFracAll_state_Property = CxvProperties.Register("fraFracAll_state", typeof(System.Object));


		/// <summary>
		/// Declarations ending in _GridData include this one and grdOvLocalmesh, grdSubAttrOvlTab,
		/// MMScrollArea1, grdSubLocalmesh and grdSubAttr. All are still typed as Object, so
		/// whatever grid structure they hold is opaque to this class.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvProperties.Register("MMScrollArea2_GridData", typeof(System.Object));


		public readonly static CxvPropertyDeclaration lbtuTotalAll_var1_Property = CxvProperties.Register("lbtuTotalAll_var1", typeof(System.Object));

		/// <summary>
		/// MMLBUText11 through MMLBUText18 each register a var1 and a label_display value, giving
		/// eight pairs. MMLBUText1 through MMLBUText8 repeat the same pattern later under their own
		/// names.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMLBUText11_var1_Property = CxvProperties.Register("MMLBUText11_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText11_label_display_Property = CxvProperties.Register("MMLBUText11_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText12_var1_Property = CxvProperties.Register("MMLBUText12_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText12_label_display_Property = CxvProperties.Register("MMLBUText12_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText13_var1_Property = CxvProperties.Register("MMLBUText13_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText13_label_display_Property = CxvProperties.Register("MMLBUText13_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText14_var1_Property = CxvProperties.Register("MMLBUText14_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText14_label_display_Property = CxvProperties.Register("MMLBUText14_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText15_var1_Property = CxvProperties.Register("MMLBUText15_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText15_label_display_Property = CxvProperties.Register("MMLBUText15_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText16_var1_Property = CxvProperties.Register("MMLBUText16_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText16_label_display_Property = CxvProperties.Register("MMLBUText16_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText17_var1_Property = CxvProperties.Register("MMLBUText17_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText17_label_display_Property = CxvProperties.Register("MMLBUText17_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText18_var1_Property = CxvProperties.Register("MMLBUText18_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText18_label_display_Property = CxvProperties.Register("MMLBUText18_label_display", typeof(System.Object));

		/// <summary>
		/// MMOvLocalmesh_state, lbtuOvLocalmeshUnit_var1 and grdOvLocalmesh_GridData share the Ov
		/// Localmesh naming. The Sub versions further down match them name for name.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMOvLocalmesh_state_Property = CxvProperties.Register("MMOvLocalmesh_state", typeof(System.Object));


		public readonly static CxvPropertyDeclaration grdOvLocalmesh_GridData_Property = CxvProperties.Register("grdOvLocalmesh_GridData", typeof(System.Object));


		public readonly static CxvPropertyDeclaration fraOvltab_state_Property = CxvProperties.Register("fraOvltab_state", typeof(System.Object));


		public readonly static CxvPropertyDeclaration grdSubAttrOvlTab_GridData_Property = CxvProperties.Register("grdSubAttrOvlTab_GridData", typeof(System.Object));


		public readonly static CxvPropertyDeclaration fraPSD_state1_Property = CxvProperties.Register("fraPSD_state1", typeof(System.Object));

		/// <summary>
		/// txtDistID_var1 and _menSubstr_distsub_sel are the counterparts of txtAllDistID_var1 and
		/// _menSubstr_distall_sel above, registered under different strings.
		/// </summary>
		public readonly static CxvPropertyDeclaration txtDistID_var1_Property = CxvProperties.Register("txtDistID_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration _menSubstr_distsub_sel_Property = CxvProperties.Register("_menSubstr_distsub_sel", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property = CxvProperties.Register("cboSpecOpt_AdvCollection1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property = CxvProperties.Register("cboSpecOpt_AdvCollection2", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOpt_MultiMap_Property = CxvProperties.Register("cboSpecOpt_MultiMap", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvProperties.Register("cboSpecOpt_var2", typeof(System.Object));

		public readonly static CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvProperties.Register("cboSpecOpt_var1", typeof(System.Object));


		public readonly static CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvProperties.Register("MMComboBox1_MultiMap", typeof(System.Object));


		/// <summary>
		/// fraFracSub_state and MMScrollArea1_GridData mirror fraFracAll_state and
		/// MMScrollArea2_GridData on the All side.
		/// </summary>
		public readonly static CxvPropertyDeclaration fraFracSub_state_Property = CxvProperties.Register("fraFracSub_state", typeof(System.Object));


		public readonly static CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvProperties.Register("MMScrollArea1_GridData", typeof(System.Object));


		public readonly static CxvPropertyDeclaration lbtuTotalSub_var1_Property = CxvProperties.Register("lbtuTotalSub_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText1_var1_Property = CxvProperties.Register("MMLBUText1_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText1_label_display_Property = CxvProperties.Register("MMLBUText1_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText2_var1_Property = CxvProperties.Register("MMLBUText2_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText2_label_display_Property = CxvProperties.Register("MMLBUText2_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText3_var1_Property = CxvProperties.Register("MMLBUText3_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText3_label_display_Property = CxvProperties.Register("MMLBUText3_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText4_var1_Property = CxvProperties.Register("MMLBUText4_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText4_label_display_Property = CxvProperties.Register("MMLBUText4_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText5_var1_Property = CxvProperties.Register("MMLBUText5_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText5_label_display_Property = CxvProperties.Register("MMLBUText5_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText6_var1_Property = CxvProperties.Register("MMLBUText6_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText6_label_display_Property = CxvProperties.Register("MMLBUText6_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText7_var1_Property = CxvProperties.Register("MMLBUText7_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText7_label_display_Property = CxvProperties.Register("MMLBUText7_label_display", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText8_var1_Property = CxvProperties.Register("MMLBUText8_var1", typeof(System.Object));

		public readonly static CxvPropertyDeclaration MMLBUText8_label_display_Property = CxvProperties.Register("MMLBUText8_label_display", typeof(System.Object));

		/// <summary>
		/// MMSubLocalmesh_state, lbtuSubLocalmeshUnit_var1 and grdSubLocalmesh_GridData match the
		/// Ov Localmesh declarations, with Sub in place of Ov.
		/// </summary>
		public readonly static CxvPropertyDeclaration MMSubLocalmesh_state_Property = CxvProperties.Register("MMSubLocalmesh_state", typeof(System.Object));

		public readonly static CxvPropertyDeclaration lbtuSubLocalmeshUnit_var1_Property = CxvProperties.Register("lbtuSubLocalmeshUnit_var1", typeof(System.Object));


		public readonly static CxvPropertyDeclaration grdSubLocalmesh_GridData_Property = CxvProperties.Register("grdSubLocalmesh_GridData", typeof(System.Object));


		/// <summary>
		/// The unnumbered fraPSD_state is the last of the three fraPSD registrations.
		/// </summary>
		public readonly static CxvPropertyDeclaration fraPSD_state_Property = CxvProperties.Register("fraPSD_state", typeof(System.Object));


		public readonly static CxvPropertyDeclaration grdSubAttr_GridData_Property = CxvProperties.Register("grdSubAttr_GridData", typeof(System.Object));

		private CxvPropertyWatch varOptDependencies;

		/// <summary>
		/// Backing field for the lazily created handler at the end of the class. It stays null
		/// until that getter first runs, then keeps the same delegate.
		/// </summary>
		private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

		/// <summary>
		/// Getter-only wrapper: it reads the current value for its declaration through GetValue and
		/// returns it unconverted. There is no setter, so assignment has to go through the property
		/// system, not through this name. Every getter below has this shape, each passing its own
		/// declaration.
		/// </summary>
		public Object MMOptionGroup1_MultiMap
		{
			get
			{
				return this.GetValue(MMOptionGroup1_MultiMap_Property);
			}
		}

		public Object MMComboBox_ConstGrowth_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox_ConstGrowth_MultiMap_Property);
			}
		}

		/// <summary>
		/// The getter reads MMGroupBox_IsRcstr_state_Property, the declaration registered under the
		/// same name. Getters and declarations must be kept paired by hand, since nothing checks
		/// the match.
		/// </summary>
		public Object MMGroupBox_IsRcstr_state
		{
			get
			{
				return this.GetValue(MMGroupBox_IsRcstr_state_Property);
			}
		}

		/// <summary>
		/// Returns the raw stored object, not a bool. A caller testing it must convert the value
		/// itself, as OnUpdateData does with CxsConverter for data-path values.
		/// </summary>
		public Object MMCheckBox_EstimatePsd
		{
			get
			{
				return this.GetValue(MMCheckBox_EstimatePsd_Property);
			}
		}

		public Object MMOptionGroup2_MultiMapOption
		{
			get
			{
				return this.GetValue(MMOptionGroup2_MultiMapOption_Property);
			}
		}

		public Object SpecGroupbox_state
		{
			get
			{
				return this.GetValue(SpecGroupbox_state_Property);
			}
		}

		/// <summary>
		/// Returns the list half of the _menSubstr_sattsub pair; the selection half has its own
		/// getter right below.
		/// </summary>
		public Object _menSubstr_sattsub_lis
		{
			get
			{
				return this.GetValue(_menSubstr_sattsub_lis_Property);
			}
		}

		public Object _menSubstr_sattsub_sel
		{
			get
			{
				return this.GetValue(_menSubstr_sattsub_sel_Property);
			}
		}

		public Object MMOptDistOrTabu_MultiMapOption
		{
			get
			{
				return this.GetValue(MMOptDistOrTabu_MultiMapOption_Property);
			}
		}

		public Object MMOptDistOrTabuAll_MultiMapOption
		{
			get
			{
				return this.GetValue(MMOptDistOrTabuAll_MultiMapOption_Property);
			}
		}

		public Object MMLBUTextBypass_var1
		{
			get
			{
				return this.GetValue(MMLBUTextBypass_var1_Property);
			}
		}

		public Object MMLBUTextBypassFun_var1
		{
			get
			{
				return this.GetValue(MMLBUTextBypassFun_var1_Property);
			}
		}

		public Object MMLBUTextOvBypass_var1
		{
			get
			{
				return this.GetValue(MMLBUTextOvBypass_var1_Property);
			}
		}

		public Object MMLBUTextOvBypassFun_var1
		{
			get
			{
				return this.GetValue(MMLBUTextOvBypassFun_var1_Property);
			}
		}

		public Object MMComboBoxInterpolate_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBoxInterpolate_MultiMap_Property);
			}
		}

		public Object MMOptSubPSDmesh_MultiMapOption
		{
			get
			{
				return this.GetValue(MMOptSubPSDmesh_MultiMapOption_Property);
			}
		}

		public Object psdSubBox_var1
		{
			get
			{
				return this.GetValue(psdSubBox_var1_Property);
			}
		}

		public Object lbtuUnits_var1
		{
			get
			{
				return this.GetValue(lbtuUnits_var1_Property);
			}
		}

		public Object MMOptOvPSDmesh_MultiMapOption
		{
			get
			{
				return this.GetValue(MMOptOvPSDmesh_MultiMapOption_Property);
			}
		}

		public Object lbtuOvLocalmeshUnit_var1
		{
			get
			{
				return this.GetValue(lbtuOvLocalmeshUnit_var1_Property);
			}
		}

		public Object psdOvBox_var1
		{
			get
			{
				return this.GetValue(psdOvBox_var1_Property);
			}
		}

		public Object lbtuOvPreUnits_var1
		{
			get
			{
				return this.GetValue(lbtuOvPreUnits_var1_Property);
			}
		}

		public Object dummyid_list
		{
			get
			{
				return this.GetValue(dummyid_list_Property);
			}
		}

		public Object dummyid_selection
		{
			get
			{
				return this.GetValue(dummyid_selection_Property);
			}
		}

		/// <summary>
		/// Reads fraPSD_state2 only; fraPSD_state1 and fraPSD_state have their own getters and
		/// values.
		/// </summary>
		public Object fraPSD_state2
		{
			get
			{
				return this.GetValue(fraPSD_state2_Property);
			}
		}

		public Object txtAllDistID_var1
		{
			get
			{
				return this.GetValue(txtAllDistID_var1_Property);
			}
		}

		public Object _menSubstr_distall_sel
		{
			get
			{
				return this.GetValue(_menSubstr_distall_sel_Property);
			}
		}

		public Object cboSpecOptAll_var1
		{
			get
			{
				return this.GetValue(cboSpecOptAll_var1_Property);
			}
		}

		public Object cboSpecOptAll_var2
		{
			get
			{
				return this.GetValue(cboSpecOptAll_var2_Property);
			}
		}

		public Object cboSpecOptAll_MultiMap
		{
			get
			{
				return this.GetValue(cboSpecOptAll_MultiMap_Property);
			}
		}

		public Object cboSpecOptAll_AdvCollection1
		{
			get
			{
				return this.GetValue(cboSpecOptAll_AdvCollection1_Property);
			}
		}

		public Object cboSpecOptAll_AdvCollection2
		{
			get
			{
				return this.GetValue(cboSpecOptAll_AdvCollection2_Property);
			}
		}

		/// <summary>
		/// Reads the MMComboBox11 declaration, not MMComboBox1; the similar names point to
		/// different registrations.
		/// </summary>
		public Object MMComboBox11_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox11_MultiMap_Property);
			}
		}

		public Object fraFracAll_state
		{
			get
			{
				return this.GetValue(fraFracAll_state_Property);
			}
		}

		public Object MMScrollArea2_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea2_GridData_Property);
			}
		}

		public Object lbtuTotalAll_var1
		{
			get
			{
				return this.GetValue(lbtuTotalAll_var1_Property);
			}
		}

		public Object MMLBUText11_var1
		{
			get
			{
				return this.GetValue(MMLBUText11_var1_Property);
			}
		}

		public Object MMLBUText11_label_display
		{
			get
			{
				return this.GetValue(MMLBUText11_label_display_Property);
			}
		}

		public Object MMLBUText12_var1
		{
			get
			{
				return this.GetValue(MMLBUText12_var1_Property);
			}
		}

		public Object MMLBUText12_label_display
		{
			get
			{
				return this.GetValue(MMLBUText12_label_display_Property);
			}
		}

		public Object MMLBUText13_var1
		{
			get
			{
				return this.GetValue(MMLBUText13_var1_Property);
			}
		}

		public Object MMLBUText13_label_display
		{
			get
			{
				return this.GetValue(MMLBUText13_label_display_Property);
			}
		}

		public Object MMLBUText14_var1
		{
			get
			{
				return this.GetValue(MMLBUText14_var1_Property);
			}
		}

		public Object MMLBUText14_label_display
		{
			get
			{
				return this.GetValue(MMLBUText14_label_display_Property);
			}
		}

		public Object MMLBUText15_var1
		{
			get
			{
				return this.GetValue(MMLBUText15_var1_Property);
			}
		}

		public Object MMLBUText15_label_display
		{
			get
			{
				return this.GetValue(MMLBUText15_label_display_Property);
			}
		}

		public Object MMLBUText16_var1
		{
			get
			{
				return this.GetValue(MMLBUText16_var1_Property);
			}
		}

		public Object MMLBUText16_label_display
		{
			get
			{
				return this.GetValue(MMLBUText16_label_display_Property);
			}
		}

		public Object MMLBUText17_var1
		{
			get
			{
				return this.GetValue(MMLBUText17_var1_Property);
			}
		}

		public Object MMLBUText17_label_display
		{
			get
			{
				return this.GetValue(MMLBUText17_label_display_Property);
			}
		}

		public Object MMLBUText18_var1
		{
			get
			{
				return this.GetValue(MMLBUText18_var1_Property);
			}
		}

		public Object MMLBUText18_label_display
		{
			get
			{
				return this.GetValue(MMLBUText18_label_display_Property);
			}
		}

		public Object MMOvLocalmesh_state
		{
			get
			{
				return this.GetValue(MMOvLocalmesh_state_Property);
			}
		}

		public Object grdOvLocalmesh_GridData
		{
			get
			{
				return this.GetValue(grdOvLocalmesh_GridData_Property);
			}
		}

		public Object fraOvltab_state
		{
			get
			{
				return this.GetValue(fraOvltab_state_Property);
			}
		}

		public Object grdSubAttrOvlTab_GridData
		{
			get
			{
				return this.GetValue(grdSubAttrOvlTab_GridData_Property);
			}
		}

		/// <summary>
		/// fraPSD_state1 is independent of fraPSD_state2 above and fraPSD_state below.
		/// </summary>
		public Object fraPSD_state1
		{
			get
			{
				return this.GetValue(fraPSD_state1_Property);
			}
		}

		public Object txtDistID_var1
		{
			get
			{
				return this.GetValue(txtDistID_var1_Property);
			}
		}

		public Object _menSubstr_distsub_sel
		{
			get
			{
				return this.GetValue(_menSubstr_distsub_sel_Property);
			}
		}

		public Object cboSpecOpt_AdvCollection1
		{
			get
			{
				return this.GetValue(cboSpecOpt_AdvCollection1_Property);
			}
		}

		public Object cboSpecOpt_AdvCollection2
		{
			get
			{
				return this.GetValue(cboSpecOpt_AdvCollection2_Property);
			}
		}

		public Object cboSpecOpt_MultiMap
		{
			get
			{
				return this.GetValue(cboSpecOpt_MultiMap_Property);
			}
		}

		public Object cboSpecOpt_var2
		{
			get
			{
				return this.GetValue(cboSpecOpt_var2_Property);
			}
		}

		public Object cboSpecOpt_var1
		{
			get
			{
				return this.GetValue(cboSpecOpt_var1_Property);
			}
		}

		public Object MMComboBox1_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		/// <summary>
		/// Sub side of the fraFrac pair; fraFracAll_state above is read from a different
		/// declaration.
		/// </summary>
		public Object fraFracSub_state
		{
			get
			{
				return this.GetValue(fraFracSub_state_Property);
			}
		}

		public Object MMScrollArea1_GridData
		{
			get
			{
				return this.GetValue(MMScrollArea1_GridData_Property);
			}
		}

		public Object lbtuTotalSub_var1
		{
			get
			{
				return this.GetValue(lbtuTotalSub_var1_Property);
			}
		}

		public Object MMLBUText1_var1
		{
			get
			{
				return this.GetValue(MMLBUText1_var1_Property);
			}
		}

		public Object MMLBUText1_label_display
		{
			get
			{
				return this.GetValue(MMLBUText1_label_display_Property);
			}
		}

		public Object MMLBUText2_var1
		{
			get
			{
				return this.GetValue(MMLBUText2_var1_Property);
			}
		}

		public Object MMLBUText2_label_display
		{
			get
			{
				return this.GetValue(MMLBUText2_label_display_Property);
			}
		}

		public Object MMLBUText3_var1
		{
			get
			{
				return this.GetValue(MMLBUText3_var1_Property);
			}
		}

		public Object MMLBUText3_label_display
		{
			get
			{
				return this.GetValue(MMLBUText3_label_display_Property);
			}
		}

		public Object MMLBUText4_var1
		{
			get
			{
				return this.GetValue(MMLBUText4_var1_Property);
			}
		}

		public Object MMLBUText4_label_display
		{
			get
			{
				return this.GetValue(MMLBUText4_label_display_Property);
			}
		}

		public Object MMLBUText5_var1
		{
			get
			{
				return this.GetValue(MMLBUText5_var1_Property);
			}
		}

		public Object MMLBUText5_label_display
		{
			get
			{
				return this.GetValue(MMLBUText5_label_display_Property);
			}
		}

		public Object MMLBUText6_var1
		{
			get
			{
				return this.GetValue(MMLBUText6_var1_Property);
			}
		}

		public Object MMLBUText6_label_display
		{
			get
			{
				return this.GetValue(MMLBUText6_label_display_Property);
			}
		}

		public Object MMLBUText7_var1
		{
			get
			{
				return this.GetValue(MMLBUText7_var1_Property);
			}
		}

		public Object MMLBUText7_label_display
		{
			get
			{
				return this.GetValue(MMLBUText7_label_display_Property);
			}
		}

		public Object MMLBUText8_var1
		{
			get
			{
				return this.GetValue(MMLBUText8_var1_Property);
			}
		}

		public Object MMLBUText8_label_display
		{
			get
			{
				return this.GetValue(MMLBUText8_label_display_Property);
			}
		}

		/// <summary>
		/// Sub counterpart of MMOvLocalmesh_state; both getters return whatever their own
		/// declarations currently hold.
		/// </summary>
		public Object MMSubLocalmesh_state
		{
			get
			{
				return this.GetValue(MMSubLocalmesh_state_Property);
			}
		}

		public Object lbtuSubLocalmeshUnit_var1
		{
			get
			{
				return this.GetValue(lbtuSubLocalmeshUnit_var1_Property);
			}
		}

		public Object grdSubLocalmesh_GridData
		{
			get
			{
				return this.GetValue(grdSubLocalmesh_GridData_Property);
			}
		}

		/// <summary>
		/// Reads the plain fraPSD_state declaration, not fraPSD_state1 or fraPSD_state2.
		/// </summary>
		public Object fraPSD_state
		{
			get
			{
				return this.GetValue(fraPSD_state_Property);
			}
		}

		/// <summary>
		/// Last of the getters. Like the others it caches nothing, so each read asks the property
		/// store again through GetValue.
		/// </summary>
		public Object grdSubAttr_GridData
		{
			get
			{
				return this.GetValue(grdSubAttr_GridData_Property);
			}
		}

		/// <summary>
		/// Runs on each data update in a fixed order: combo boxes first, then a one-way rewrite of
		/// an MGGS option, then the base update. Worked example: with OPT_SUBPSD equal to OVERALL,
		/// SPEC_OVOPT equal to MGGS and OV_DISTFUN equal to RRSB, the option becomes D63RRSB and
		/// the cache is refreshed before base.OnUpdateData runs.
		/// </summary>
		protected override void OnUpdateData()
		{

			// Called before the MGGS check, so the combo boxes are updated from the data as it
			// stands before any rewrite in this method. A rewrite made below is not seen by this
			// call.
			UpdateComboboxes();

			// Both tests must hold: OPT_SUBPSD must be exactly OVERALL, and SPEC_OVOPT for
			// @SUBDISTID2 must be exactly MGGS. C# string == is ordinal and case-sensitive, so
			// overall or Mggs do not match, and a null string compares unequal instead of
			// throwing. The && short-circuits, so SPEC_OVOPT is read only when the first test
			// passes.
			if(CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OPT_SUBPSD", "value")) == "OVERALL" && CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value")) == "MGGS")
			{
				// Reads the function from OV_DISTFUN with the same @SUBDISTID2 path text used for
				// SPEC_OVOPT, so the option and the function are looked up under the same key
				// text.
				string distributionFunction = CxsConverter.ValueToString( this.ExpandDataPathAndGet("@main.Input.OV_DISTFUN.@SUBDISTID2", "value"));
				// Only three function values are mapped. Any other value, including a null string,
				// leaves SPEC_OVOPT at MGGS and skips the cache refresh.
				if(distributionFunction == "RRSB") 
				{
					// RRSB maps to D63RRSB. After this write SPEC_OVOPT no longer equals MGGS, so
					// the next OnUpdateData fails the outer test and does not rewrite again.
					this.ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63RRSB");
					// Refreshes the provider's data cache right after the write, so the refresh
					// happens before the base update at the end of this method.
					this.ResolvedCxsProvider.UpdateDataCache();
				} 
				else if (distributionFunction == "LOG-NORMAL")
				{
					// LOG-NORMAL maps to D63GMV. The branches are exclusive, so exactly one write
					// happens when a listed function matches.
					this.ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63GMV");
					// Same refresh as in the RRSB branch. Each branch refreshes only after its own
					// write, so no refresh occurs when nothing changed.
					this.ResolvedCxsProvider.UpdateDataCache();
				}
				else if (distributionFunction == "NORMAL")
				{
					// NORMAL maps to D63SV. == compares whole strings, so NORMAL and LOG-NORMAL
					// never match each other's branch.
					this.ExpandDataPathAndSet("@main.Input.SPEC_OVOPT.@SUBDISTID2", "value", "D63SV");
					this.ResolvedCxsProvider.UpdateDataCache();
				}
			}

			// Called last on every path through this method, including when the outer test fails,
			// and after any rewrite and cache refresh.
			base.OnUpdateData();
		}

		/// <summary>
		/// Lazily created handler for dependency changes. The first get builds it, and each later
		/// get returns the same delegate instance from the backing field, so adding and removing it
		/// always refer to one object.
		/// </summary>
		private EventHandler varOptDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				// The null check is what makes creation happen once. If the backing field were
				// cleared, the next get would build a fresh delegate.
				if( _varOptDependencies_PropertyDependencyChangedHandler == null )
				{
					// The lambda ignores both the sender and the event arguments. It captures
					// this, so it acts on this view model's state whichever object raised the
					// event.
					_varOptDependencies_PropertyDependencyChangedHandler = new EventHandler( (e, p) =>
					{
						// _needUpdateCombos gates the work. While it is false a dependency change
						// does nothing; while it is true, each change triggers a full
						// UpdateComboboxes call, the same call OnUpdateData makes first.
						if( _needUpdateCombos )
						{
							this.UpdateComboboxes();
						}
					} );
				}
				// Returns the cached delegate, which the block above guarantees is not null.
				return _varOptDependencies_PropertyDependencyChangedHandler;
			}
		}
	}
}
