/*
 * A tab-page view model that binds its input fields, through registered property declarations, to
 * data paths under "@main.Input". Logical tests on "@main.CC Nodes" entries decide whether those
 * fields are enabled or visible. Two string inputs, PR_INTFAC and PR_MTRFCC, also get a display
 * layer: a shared dictionary turns their raw values into localized text, and the text chosen by
 * the user back into raw values. Each DisplayOptions getter arms a property watch on its option
 * list. When that watch fires, or the declaration's Value sub-property changes, the matching
 * Display and DisplayOptions names are raised again. Unload detaches both watches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// The declarations are static, so every instance shares them, and each instance reads its own
	/// values through GetValue. The *_Property instances are also the objects that
	/// OnSubPropertyDataChanged compares by reference.
	/// </summary>
	public class MMRadfrac_PakRat_Correl_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Enabled only while the NEEDCSIG node test passes. No visibility condition is set.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = 
			CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.Input.PR_PKTENSION.@id", IsEnabledCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.NEEDCSIG.@id"} }
				);
		/// <summary>
		/// PR_BS_CV and PR_BS_CL are gated by the same GENPRCLCV test. The lbtuCV_Enable and
		/// lbtuCL_Enable declarations further down repeat that test as separate logical properties.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuCV_PR_BS_CV_Property = CxvPropertyDeclaration.Register("lbtuCV_PR_BS_CV", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.Input.PR_BS_CV.@id", IsEnabledCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.GENPRCLCV.@id"} }
				);
		public static readonly CxvPropertyDeclaration lbtuCL_PR_BS_CL_Property = CxvPropertyDeclaration.Register("lbtuCL_PR_BS_CL", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.Input.PR_BS_CL.@id", IsEnabledCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.GENPRCLCV.@id"} }
				);
		/// <summary>
		/// Three declarations, here and at MMComboBox3 and MMComboBox1, bind the same PR_GENCORID
		/// path. Each is visible under a different node test (PIFAGC, PHTRGC, PMTRGC), so one value
		/// can appear in three places.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_PR_GENCORID_Property = CxvPropertyDeclaration.Register("MMComboBox2_PR_GENCORID", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.Output, DataPath = "@main.Input.PR_GENCORID.@id", IsVisibleCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.PIFAGC.@id"} }
				);
		/// <summary>
		/// Changes to this declaration's Value sub-property make OnSubPropertyDataChanged raise
		/// Display_iar and DisplayOptions_iar.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPack_iar_PR_INTFAC_Property = CxvPropertyDeclaration.Register("cboPack_iar_PR_INTFAC", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.Output, DataPath = "@main.Input.PR_INTFAC.@id", DisplayedCase = CxsDisplayedCase.Input }
				);
		public static readonly CxvPropertyDeclaration MMSpinBox3_PR_U_IFAC_N_Property = CxvPropertyDeclaration.Register("MMSpinBox3_PR_U_IFAC_N", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.Input.PR_U_IFAC_N.@id", IsVisibleCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.PINTFAC.@id"} }
				);
		public static readonly CxvPropertyDeclaration MMComboBox3_PR_GENCORID_Property = CxvPropertyDeclaration.Register("MMComboBox3_PR_GENCORID", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.Output, DataPath = "@main.Input.PR_GENCORID.@id", IsVisibleCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.PHTRGC.@id"} }
				);
		/// <summary>
		/// Maps three combo options onto the one variable cboPack_htr_PR_HTRFCC. For example,
		/// picking the option with Value "cboPack_htr_MultiMapOption_2" writes "GENERALIZED" to
		/// PR_HTRFCC. This input bypasses _valueDisplayMaps and its display text comes from its own
		/// resource keys.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPack_htr_MultiMap_Property = CxvPropertyDeclaration.Register("cboPack_htr_MultiMap", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvMultiMapProperty {Variables={
						new CxvMultiMapVariable { Name="cboPack_htr_PR_HTRFCC", DataPath="@main.Input.PR_HTRFCC.@id"}}, 
						Options={
							new CxvMultiMapOption {Display="Chilton and Colburn", DisplayResourceKey="MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_Chilton_and_Colburn", Value="cboPack_htr_MultiMapOption_1", Values={
									new CxvMultiMapValue { Variable="cboPack_htr_PR_HTRFCC", Value="CHILTON-COLB"}
								}
							},
							new CxvMultiMapOption {Display="Generalized", DisplayResourceKey="MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_Generalized", Value="cboPack_htr_MultiMapOption_2", Values={
									new CxvMultiMapValue { Variable="cboPack_htr_PR_HTRFCC", Value="GENERALIZED"}
								}
							},
							new CxvMultiMapOption {Display="User", DisplayResourceKey="MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_User", Value="cboPack_htr_MultiMapOption_3", Values={
									new CxvMultiMapValue { Variable="cboPack_htr_PR_HTRFCC", Value="USER"}
								}
							}
						}
				}
			);
		public static readonly CxvPropertyDeclaration MMSpinBox2_PR_U_HTRC_N_Property = CxvPropertyDeclaration.Register("MMSpinBox2_PR_U_HTRC_N", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.Input.PR_U_HTRC_N.@id", IsVisibleCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.PHTRFCC.@id"} }
				);
		public static readonly CxvPropertyDeclaration MMComboBox1_PR_GENCORID_Property = CxvPropertyDeclaration.Register("MMComboBox1_PR_GENCORID", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.Output, DataPath = "@main.Input.PR_GENCORID.@id", IsVisibleCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.PMTRGC.@id"} }
				);
		/// <summary>
		/// Paired with Display_mtr and DisplayOptions_mtr in the same way that the PR_INTFAC
		/// declaration is paired with the _iar members.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPack_mtr_PR_MTRFCC_Property = CxvPropertyDeclaration.Register("cboPack_mtr_PR_MTRFCC", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.Output, DataPath = "@main.Input.PR_MTRFCC.@id", DisplayedCase = CxsDisplayedCase.Input }
				);
		public static readonly CxvPropertyDeclaration MMSpinBox1_PR_U_MTRC_N_Property = CxvPropertyDeclaration.Register("MMSpinBox1_PR_U_MTRC_N", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.Input.PR_U_MTRC_N.@id", IsVisibleCondition=new CxvLogicalTest { DataPath="@main.CC Nodes.PMTRFCC.@id"} }
				);
		/// <summary>
		/// Each *_Visible logical property starts with Value=true and carries one test on the same
		/// node as its paired variable declaration's IsVisibleCondition.
		/// </summary>
		public static CxvPropertyDeclaration MMComboBox1_Visible_Property = CxvPropertyDeclaration.Register("MMComboBox1_Visible", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.PMTRGC.@id"}}
					}
				);
		public static CxvPropertyDeclaration MMSpinBox1_Visible_Property = CxvPropertyDeclaration.Register("MMSpinBox1_Visible", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.PMTRFCC.@id"}}
					}
				);
		public static CxvPropertyDeclaration MMComboBox3_Visible_Property = CxvPropertyDeclaration.Register("MMComboBox3_Visible", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.PHTRGC.@id"}}
					}
				);
		public static CxvPropertyDeclaration MMSpinBox2_Visible_Property = CxvPropertyDeclaration.Register("MMSpinBox2_Visible", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.PHTRFCC.@id"}}
					}
				);
		public static CxvPropertyDeclaration MMComboBox2_Visible_Property = CxvPropertyDeclaration.Register("MMComboBox2_Visible", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.PIFAGC.@id"}}
					}
				);
		public static CxvPropertyDeclaration MMSpinBox3_Visible_Property = CxvPropertyDeclaration.Register("MMSpinBox3_Visible", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.PINTFAC.@id"}}
					}
				);
		public static CxvPropertyDeclaration lbtuCV_Enable_Property = CxvPropertyDeclaration.Register("lbtuCV_Enable", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.GENPRCLCV.@id"}}
					}
				);
		public static CxvPropertyDeclaration lbtuCL_Enable_Property = CxvPropertyDeclaration.Register("lbtuCL_Enable", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvLogicalProperty { Value=true,
					Tests={new CxvLogicalTest{DataPath="@main.CC Nodes.GENPRCLCV.@id"}}
					}
				);
		/// <summary>
		/// RSCL and RSCV read straight from "CC Nodes" entries, with no enable or visibility
		/// condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration RSCL_Property = 
			CxvPropertyDeclaration.Register("RSCL", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.CC Nodes.RSCL.@id" }
				);
		public static readonly CxvPropertyDeclaration RSCV_Property = 
			CxvPropertyDeclaration.Register("RSCV", typeof(MMRadfrac_PakRat_Correl_ViewModel), 
				new CxvVariableProperty {DataPath = "@main.CC Nodes.RSCV.@id" }
				);

		/// <summary>
		/// These getters are read-only and return the untyped value that GetValue resolves for each
		/// declaration.
		/// </summary>
		public object MMLBUText3_var1 { get {return GetValue(MMLBUText3_var1_Property); }  } 
		public object lbtuCV_PR_BS_CV { get {return GetValue(lbtuCV_PR_BS_CV_Property); }  } 
		public object lbtuCL_PR_BS_CL { get {return GetValue(lbtuCL_PR_BS_CL_Property); }  } 
		public object MMComboBox2_PR_GENCORID { get {return GetValue(MMComboBox2_PR_GENCORID_Property); }  } 
		public object cboPack_iar_PR_INTFAC { get {return GetValue(cboPack_iar_PR_INTFAC_Property); }  } 
		public object MMSpinBox3_PR_U_IFAC_N { get {return GetValue(MMSpinBox3_PR_U_IFAC_N_Property); }  } 
		public object MMComboBox3_PR_GENCORID { get {return GetValue(MMComboBox3_PR_GENCORID_Property); }  } 
		public object cboPack_htr_MultiMap { get {return GetValue(cboPack_htr_MultiMap_Property); }  } 
		public object MMSpinBox2_PR_U_HTRC_N { get {return GetValue(MMSpinBox2_PR_U_HTRC_N_Property); }  } 
		public object MMComboBox1_PR_GENCORID { get {return GetValue(MMComboBox1_PR_GENCORID_Property); }  } 
		public object cboPack_mtr_PR_MTRFCC { get {return GetValue(cboPack_mtr_PR_MTRFCC_Property); }  } 
		public object MMSpinBox1_PR_U_MTRC_N { get {return GetValue(MMSpinBox1_PR_U_MTRC_N_Property); }  } 
		public object MMComboBox1_Visible { get {return GetValue(MMComboBox1_Visible_Property); }  } 
		public object MMSpinBox1_Visible { get {return GetValue(MMSpinBox1_Visible_Property); }  } 
		public object MMComboBox3_Visible { get {return GetValue(MMComboBox3_Visible_Property); }  } 
		public object MMSpinBox2_Visible { get {return GetValue(MMSpinBox2_Visible_Property); }  } 
		public object MMComboBox2_Visible { get {return GetValue(MMComboBox2_Visible_Property); }  } 
		public object MMSpinBox3_Visible { get {return GetValue(MMSpinBox3_Visible_Property); }  } 
		public object lbtuCV_Enable { get {return GetValue(lbtuCV_Enable_Property); }  } 
		public object lbtuCL_Enable { get {return GetValue(lbtuCL_Enable_Property); }  } 
		public object RSCL { get { return GetValue(RSCL_Property); } }
		public object RSCV { get { return GetValue(RSCV_Property); } }
		/// <summary>
		/// Display_* and DisplayOptions_* are plain properties, not registered declarations, so
		/// their change notifications have to be raised here by name.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// A change to the Value sub-property of the PR_INTFAC or PR_MTRFCC declaration re-queries
			// the matching display and its options. Other sub-properties and declarations only go to
			// the base handling.
			if (ReferenceEquals(pd, cboPack_iar_PR_INTFAC_Property) && subPropertyName == "Value")
			{
				OnPropertyChanged("Display_iar");
				OnPropertyChanged("DisplayOptions_iar");
			}
			if (ReferenceEquals(pd, cboPack_mtr_PR_MTRFCC_Property) && subPropertyName == "Value")
			{
				OnPropertyChanged("Display_mtr");
				OnPropertyChanged("DisplayOptions_mtr");
			}

			// The base handler runs after the display names have been raised, for every
			// declaration and sub-property.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		/// <summary>
		/// Created by the DisplayOptions_iar getter. It is set back to null when a read records no
		/// dependencies, and again on Unload.
		/// </summary>
		private CxvPropertyWatch _watch_iar;

		/// <summary>
		/// Shared by both inputs, so any of the ten keys is accepted by either Display setter. Keys
		/// are upper-case raw values; values are resource strings read once when the type is
		/// initialized.
		/// </summary>
		private static readonly Dictionary<string, string> _valueDisplayMaps = new Dictionary<string, string>{
			{"ONDA-68", Resources.MMRadfrac_PakRat_Correl_Display_ONDA_68},
			{"BRAVO-FAIR82", Resources.MMRadfrac_PakRat_Correl_Display_BRAVO_FAIR82},
			{"BILLET-93", Resources.MMRadfrac_PakRat_Correl_Display_BRAVO_BILLET_93},
			{"BRF-85", Resources.MMRadfrac_PakRat_Correl_Display_BRF_85},
			{"BRF-92", Resources.MMRadfrac_PakRat_Correl_Display_BRF_92},
			{"HANLEY-PA10", Resources.MMRadfrac_PakRat_Correl_Display_HANLEY_PA10},
			{"HANLEY-IM10", Resources.MMRadfrac_PakRat_Correl_Display_HANLEY_IM10},
			{"HANLEY-ST10", Resources.MMRadfrac_PakRat_Correl_Display_HANLEY_ST10},
			{"GENERALIZED", Resources.MMRadfrac_PakRat_Correl_Display_GENERALIZED},
			{"USER", Resources.MMRadfrac_PakRat_Correl_Display_USER}
		};

		/// <summary>
		/// Returns null when the raw value is empty or has no dictionary entry.
		/// </summary>
		public string Display_iar
		{
			get
			{
				const string op = "@main.Input.PR_INTFAC.@id";
				var value = ExpandDataPathAndGet(op, "value");
				var svalue = CxsConverter.ValueToString(value);
				var ovalue = ExpandDataPathAndGet(op, "option_list");
				var ovsvalue = CxsConverter.ValueToStringCollection(ovalue);
				if (!string.IsNullOrEmpty(svalue))
				{
					string vres;
					// The dictionary comparison is case-sensitive, so the raw value is upper-cased
					// first. For example, "brf-85" becomes "BRF-85" and returns that entry's
					// resource text.
					if (_valueDisplayMaps.TryGetValue(svalue.ToUpper(CultureInfo.CurrentCulture),  out vres))
					{
						return vres;
					}
				}
				return null;
			}
			set
			{
				// This is a reverse lookup by display text. If no entry matches, FirstOrDefault
				// yields a default pair with a null Key, and the setter writes nothing.
				var option = _valueDisplayMaps.FirstOrDefault(p => p.Value == value);
				if (!string.IsNullOrEmpty(option.Key))
				{
					ExpandDataPathAndSet("@main.Input.PR_INTFAC.@id", "value", option.Key);
					// After the raw key is written, the provider's data cache is refreshed when a
					// provider is present.
					if (ResolvedCxsProvider != null)
						ResolvedCxsProvider.UpdateDataCache();
				}
			}
		}

		/// <summary>
		/// Returns null when option_list cannot be read as a collection. Returns an empty list when
		/// no option matches a dictionary key.
		/// </summary>
		public IEnumerable DisplayOptions_iar
		{
			get
			{
				const string op = "@main.Input.PR_INTFAC.@id";
				// The handler is removed before it can be re-added at the end of the getter, so
				// repeated reads never stack subscriptions. Clearing the watch drops the
				// dependencies recorded by the previous read.
				if (_watch_iar != null) _watch_iar.PropertyDependencyChanged -= _watch_iar_PropertyDependencyChanged;
				if (_watch_iar != null) _watch_iar.Clear(); else  _watch_iar = new CxvPropertyWatch();
				// Passing the watch records which data this read depends on, so later changes can
				// re-raise the display names.
				var ovalue = ExpandDataPathAndGet(op, "option_list", null, _watch_iar);
				var ovsvalue = CxsConverter.ValueToStringCollection(ovalue);
				List<string> res = null;
				if (ovsvalue != null)
				{
					res = new List<string>();
					foreach (var vdm in _valueDisplayMaps)
					{
						// Matching is ordinal and ignores case. The result follows the
						// dictionary's enumeration, not option_list's order. For example, options
						// {"brf-85", "ONDA-68", "XYZ"} yield the ONDA-68 text then the BRF-85
						// text, and "XYZ" is dropped.
						if (ovsvalue.Count(p => string.Compare(p, vdm.Key, StringComparison.OrdinalIgnoreCase) == 0) > 0)
						{
							res.Add(vdm.Value);
						}
					}
				}
				// A watch that recorded nothing is discarded rather than subscribed, and the next
				// read creates a fresh one.
				if (!_watch_iar.IsEmpty) _watch_iar.PropertyDependencyChanged += _watch_iar_PropertyDependencyChanged; else _watch_iar = null;
				return res;
			}
		}

		/// <summary>
		/// Raising DisplayOptions_iar makes bindings read the getter again, which re-arms the watch
		/// against the current dependencies.
		/// </summary>
		void _watch_iar_PropertyDependencyChanged(object sender, EventArgs e)
		{
			OnPropertyChanged("Display_iar");
			OnPropertyChanged("DisplayOptions_iar");
		}



		/// <summary>
		/// Mirrors _watch_iar for PR_MTRFCC and has the same lifecycle.
		/// </summary>
		private CxvPropertyWatch _watch_mtr;

		/// <summary>
		/// Uses the same lookup as Display_iar, on the PR_MTRFCC path and against the shared
		/// dictionary.
		/// </summary>
		public string Display_mtr
		{
			get
			{
				const string op = "@main.Input.PR_MTRFCC.@id";
				var value = ExpandDataPathAndGet(op, "value");
				var svalue = CxsConverter.ValueToString(value);
				var ovalue = ExpandDataPathAndGet(op, "option_list");
				var ovsvalue = CxsConverter.ValueToStringCollection(ovalue);
				if (!string.IsNullOrEmpty(svalue))
				{
					string vres;
					if (_valueDisplayMaps.TryGetValue(svalue.ToUpper(CultureInfo.CurrentCulture),  out vres))
					{
						return vres;
					}
				}
				return null;
			}
			set
			{
				// Unmatched display text leaves PR_MTRFCC unchanged, because the default pair has
				// a null Key.
				var option = _valueDisplayMaps.FirstOrDefault(p => p.Value == value);
				if (!string.IsNullOrEmpty(option.Key))
				{
					ExpandDataPathAndSet("@main.Input.PR_MTRFCC.@id", "value", option.Key);
					if (ResolvedCxsProvider != null)
						ResolvedCxsProvider.UpdateDataCache();
				}
			}
		}

		/// <summary>
		/// Uses the same watch-and-filter sequence as DisplayOptions_iar, but on PR_MTRFCC and
		/// _watch_mtr.
		/// </summary>
		public IEnumerable DisplayOptions_mtr
		{
			get
			{
				const string op = "@main.Input.PR_MTRFCC.@id";
				if (_watch_mtr != null) _watch_mtr.PropertyDependencyChanged -= _watch_mtr_PropertyDependencyChanged;
				if (_watch_mtr != null) _watch_mtr.Clear(); else  _watch_mtr = new CxvPropertyWatch();
				var ovalue = ExpandDataPathAndGet(op, "option_list", null, _watch_mtr);
				var ovsvalue = CxsConverter.ValueToStringCollection(ovalue);
				List<string> res = null;
				if (ovsvalue != null)
				{
					res = new List<string>();
					foreach (var vdm in _valueDisplayMaps)
					{
						if (ovsvalue.Count(p => string.Compare(p, vdm.Key, StringComparison.OrdinalIgnoreCase) == 0) > 0)
						{
							res.Add(vdm.Value);
						}
					}
				}
				if (!_watch_mtr.IsEmpty) _watch_mtr.PropertyDependencyChanged += _watch_mtr_PropertyDependencyChanged; else _watch_mtr = null;
				return res;
			}
		}

		/// <summary>
		/// Raises both _mtr names so that the displayed value and its option list are read again
		/// together.
		/// </summary>
		void _watch_mtr_PropertyDependencyChanged(object sender, EventArgs e)
		{
			OnPropertyChanged("Display_mtr");
			OnPropertyChanged("DisplayOptions_mtr");
		}

		/// <summary>
		/// The base unload runs first. Both handlers are then detached and both watches dropped, so
		/// a later DisplayOptions read would start with a new watch.
		/// </summary>
		public override void Unload()
		{
			base.Unload();
			if (_watch_mtr != null) _watch_mtr.PropertyDependencyChanged -= _watch_mtr_PropertyDependencyChanged;
			_watch_mtr = null;
			if (_watch_iar != null) _watch_iar.PropertyDependencyChanged -= _watch_iar_PropertyDependencyChanged;
			_watch_iar = null;
		}
	}
}
