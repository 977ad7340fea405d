/*
 * Backs a tab page where the user picks two specification variables for a block, kept in step with
 * the single code stored at @main.Input.SPEC_OPT. The page also holds value fields for
 * temperature, pressure, vapor fraction, duty and temperature change, plus a valid-phases choice.
 * Two combo parameters, SpecOpt1 and SpecOpt2, each draw their item list from a selector whose
 * choice depends on the other combo's value and on whether an inlet heat stream is connected with
 * no outlet heat stream. On the initial data update, UpdateComboboxes reads SPEC_OPT, writes both
 * combo values, then watches SPEC_OPT so later changes repeat this; in the other direction
 * OnSubPropertyDataChanged turns a pair of combo selections into a SPEC_OPT code and writes it.
 * The flags _needUpdateVar and _needUpdateCombos are cleared around each direction's writes so the
 * opposite direction does not react to them.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    /// <summary>
    /// Bindable values are exposed through registered property declarations read back with
    /// GetValue. Only the specification combos and the heat-stream check carry code; the remaining
    /// declarations hold data paths, option lists and conditions only.
    /// </summary>
    public class MMRYield_Setup_Specif_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// Cleared by UpdateComboboxes while it writes cboSpecOpt_var1 and cboSpecOpt_var2, so
		/// OnSubPropertyDataChanged does not translate those programmatic writes back into a
		/// SPEC_OPT code. It starts true so that user edits are translated from the first change
		/// on.
		/// </summary>
		private bool _needUpdateVar = true;
		/// <summary>
		/// Cleared by OnSubPropertyDataChanged only around its own write to SPEC_OPT, so the
		/// SPEC_OPT watch handler does not call UpdateComboboxes for that write and rewrite the
		/// combos the user has just set.
		/// </summary>
		private bool _needUpdateCombos = true;

		/// <summary>
		/// Definition of spcSpec1 (SingleSelectProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration spcSpec1_Property =
			CxvPropertyDeclaration.Register(
				"spcSpec1",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvSpecProperty()
			{
				Options =
				{
					new CxvSpecOption()
					{
						// The four options point at the same data paths as the spcSpec1_Temp,
						// spcSpec1_Pres, spcSpec1_Vfrac and spcSpec1_Duty variable properties
						// below; none of them points at DELT.
						Display = "Temperature",
						DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
						DataPath = "@main.Input.TEMP",
					},
					new CxvSpecOption()
					{
						Display = "Pressure",
						DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
						DataPath = "@main.Input.PRES",
					},
					new CxvSpecOption()
					{
						Display = "Vapor fraction",
						DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
						DataPath = "@main.Input.VFRAC",
					},
					new CxvSpecOption()
					{
						Display = "Heat duty",
						DisplayResourceKey = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty",
						DataPath = "@main.Input.DUTY",
					},
				},
				Count = 2,
			
			});

		/// <summary>
		/// Value accessor for spcSpec1.
		/// </summary>
		public object spcSpec1
		{
			// Like every accessor in this class, returns whatever the base GetValue yields for the
			// declaration, typed as object; callers cast it as needed, as OnSubPropertyDataChanged
			// does for the two selector values.
			get { return GetValue(spcSpec1_Property); }
		}

		/// <summary>
		/// Definition of spcSpec1_Temp (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration spcSpec1_Temp_Property =
			CxvPropertyDeclaration.Register(
				"spcSpec1_Temp",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.TEMP",
			
			});

		/// <summary>
		/// Value accessor for spcSpec1_Temp_.
		/// </summary>
		public object spcSpec1_Temp
		{
			// Bound to @main.Input.TEMP, the same path as the Temperature option of spcSpec1 and
			// as lbtu_Temp_Display.
			get { return GetValue(spcSpec1_Temp_Property); }
		}

		/// <summary>
		/// Definition of spcSpec1_Pres (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration spcSpec1_Pres_Property =
			CxvPropertyDeclaration.Register(
				"spcSpec1_Pres",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.PRES",
			
			});

		/// <summary>
		/// Value accessor for spcSpec1_Pres_.
		/// </summary>
		public object spcSpec1_Pres
		{
			// Bound to @main.Input.PRES, shared with the Pressure option of spcSpec1 and with
			// lbtu_Pres_Display.
			get { return GetValue(spcSpec1_Pres_Property); }
		}

		/// <summary>
		/// Definition of spcSpec1_Vfrac (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration spcSpec1_Vfrac_Property =
			CxvPropertyDeclaration.Register(
				"spcSpec1_Vfrac",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.VFRAC",
			
			});

		/// <summary>
		/// Value accessor for spcSpec1_Vfrac_.
		/// </summary>
		public object spcSpec1_Vfrac
		{
			// Bound to @main.Input.VFRAC, shared with the Vapor fraction option of spcSpec1 and
			// with lbtu_VFrac_Display.
			get { return GetValue(spcSpec1_Vfrac_Property); }
		}

		/// <summary>
		/// Definition of spcSpec1_Duty (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration spcSpec1_Duty_Property =
			CxvPropertyDeclaration.Register(
				"spcSpec1_Duty",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.DUTY",
			
			});

		/// <summary>
		/// Value accessor for spcSpec1_Duty_.
		/// </summary>
		public object spcSpec1_Duty
		{
			// Bound to @main.Input.DUTY, shared with the Heat duty option of spcSpec1 and with
			// lbtu_Duty_Display.
			get { return GetValue(spcSpec1_Duty_Property); }
		}

		/// <summary>
		/// Definition of cboSpecOpt_var1 (ParameterProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboSpecOpt_var1",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "SpecOpt1",
			
			});

		/// <summary>
		/// Value accessor for cboSpecOpt_var1.
		/// </summary>
		public object cboSpecOpt_var1
		{
			// SpecOpt1 is the parameter behind the first combo. Its Value is the
			// SelectedItemBinding target of every choice in cboSpecOpt_AdvCollection1 and the
			// value tested by every value-based choice of cboSpecOpt_AdvCollection2. It is also
			// one of the two sub-properties whose Value changes OnSubPropertyDataChanged maps to a
			// SPEC_OPT code.
			get { return GetValue(cboSpecOpt_var1_Property); }
		}

		/// <summary>
		/// Definition of cboSpecOpt_var2 (ParameterProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property =
			CxvPropertyDeclaration.Register(
				"cboSpecOpt_var2",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "SpecOpt2",
			
			});

		/// <summary>
		/// Value accessor for cboSpecOpt_var2.
		/// </summary>
		public object cboSpecOpt_var2
		{
			// SpecOpt2 backs the second combo. UpdateComboboxes reads it directly with
			// ResolveParameter("SpecOpt2") to decide in which order to write the two combos.
			get { return GetValue(cboSpecOpt_var2_Property); }
		}

		/// <summary>
		/// Definition of cboSpecOpt_AdvCollection1 (SelectorProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property =
			CxvPropertyDeclaration.Register(
				"cboSpecOpt_AdvCollection1",
				typeof(MMRYield_Setup_Specif_ViewModel),
				new CxvPropertySelector()
				{
					Choices =
					{
					new CxvPropertyChoice()
					{
						// Each of the five choices pairs a condition set with an item list for the
						// first combo. The first applies when IsOpt2Enabled.Value is false, that
						// is when an inlet heat stream is connected with no outlet heat stream;
						// the other four key on the second combo's current value.
						Conditions =
						{
							new CxvLogicalTest()
							{
								// Names this view model's IsOpt2Enabled property, which returns a
								// CxvManualVariableData whose Value is the negation of
								// IsInletStreamConnectedWithoutOutStream.
								PropertyPath = "IsOpt2Enabled.Value",
								Value = false
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature"},
									new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_change"},
									new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var1.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// When the second combo holds Temperature, this list leaves out
								// both Temperature and Temperature change, so the first combo
								// cannot pair two temperature variables. The next choice does the
								// same when the second combo holds Temperature change.
								PropertyPath = "cboSpecOpt_var2.Value",
								Value = "Temperature"
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"},
									new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty"},
									new CxvAdvCollectionItem() {Display = "Vapor Fraction", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var1.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								PropertyPath = "cboSpecOpt_var2.Value",
								Value = "Temperature change"
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"},
									new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty"},
									new CxvAdvCollectionItem() {Display = "Vapor Fraction", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var1.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// With Pressure in the second combo, the first combo offers four
								// items: Temperature, Temperature change, Duty and Vapor Fraction.
								// Paired with Pressure in OnSubPropertyDataChanged, these give TP,
								// DTP, PD and PV.
								PropertyPath = "cboSpecOpt_var2.Value",
								Value = "Pressure"
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature"},
									new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_change"},
									new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty"},
									new CxvAdvCollectionItem() {Display = "Vapor Fraction", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var1.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// The two tests are joined with OR, so either Duty or Vapor
								// Fraction in the second combo yields the same three-item list.
								// That list omits both Duty and Vapor Fraction, matching
								// OnSubPropertyDataChanged, which has no code for that pair.
								PropertyPath = "cboSpecOpt_var2.Value",
								Value = "Duty"
							},
							new CxvLogicalTest()
							{
								PropertyPath = "cboSpecOpt_var2.Value",
								Value = "Vapor Fraction"
							},
						},
						Operator = CxvLogicalOperator.OR,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"},
									new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature"},
									new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_change"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var1.Value",
							},
					},
				},
					}
			);

		/// <summary>
		/// Value accessor for cboSpecOpt_AdvCollection1.
		/// </summary>
		public object cboSpecOpt_AdvCollection1
		{
			// OnSubPropertyDataChanged casts the returned object to CxvAdvCollectionPropertyData
			// and reads its SelectedItem as the first combo's choice.
			get { return GetValue(cboSpecOpt_AdvCollection1_Property); }
		}

		/// <summary>
		/// Definition of cboSpecOpt_AdvCollection2 (SelectorProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property =
			CxvPropertyDeclaration.Register(
				"cboSpecOpt_AdvCollection2",
				typeof(MMRYield_Setup_Specif_ViewModel),
				new CxvPropertySelector()
				{
					Choices =
					{
					new CxvPropertyChoice()
					{
						// Mirrors cboSpecOpt_AdvCollection1 with the roles swapped: the choices
						// test the first combo's value, the selection binds to
						// cboSpecOpt_var2.Value, and the resource keys use the var2 prefix.
						Conditions =
						{
							new CxvLogicalTest()
							{
								// In the inlet-only heat-stream state the second combo offers just
								// Inlet heat stream, while the first offers Temperature,
								// Temperature change and Pressure. Each resulting pair maps to TQ,
								// DTQ or PQ in OnSubPropertyDataChanged.
								PropertyPath = "IsOpt2Enabled.Value",
								Value = false
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Inlet heat stream", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var2.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// For Temperature in the first combo, the second offers Pressure,
								// Duty and Vapor Fraction, matching the TP, TD and TV branches of
								// OnSubPropertyDataChanged.
								PropertyPath = "cboSpecOpt_var1.Value",
								Value = "Temperature"
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure"},
									new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty"},
									new CxvAdvCollectionItem() {Display = "Vapor Fraction", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var2.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// Temperature change in the first combo gives the same three
								// items, which map to DTP, DTD and DTV.
								PropertyPath = "cboSpecOpt_var1.Value",
								Value = "Temperature change"
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure"},
									new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty"},
									new CxvAdvCollectionItem() {Display = "Vapor Fraction", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var2.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// Pressure in the first combo opens four partners: Temperature,
								// Temperature change, Duty and Vapor Fraction, which map to TP,
								// DTP, PD and PV.
								PropertyPath = "cboSpecOpt_var1.Value",
								Value = "Pressure"
							},
						},
						Operator = CxvLogicalOperator.AND,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature"},
									new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_change"},
									new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty"},
									new CxvAdvCollectionItem() {Display = "Vapor Fraction", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var2.Value",
							},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest()
							{
								// Duty or Vapor Fraction in the first combo leaves Pressure,
								// Temperature and Temperature change. For Duty these map to PD, TD
								// and DTD; for Vapor Fraction they map to PV, TV and DTV.
								PropertyPath = "cboSpecOpt_var1.Value",
								Value = "Duty"
							},
							new CxvLogicalTest()
							{
								PropertyPath = "cboSpecOpt_var1.Value",
								Value = "Vapor Fraction"
							},
						},
						Operator = CxvLogicalOperator.OR,
						Property =
							new CxvAdvCollectionProperty()
							{
								Items =
								{
									new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure"},
									new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature"},
									new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_change"},
								},
								UseItemsCollection = true,
								SelectedItemBinding = "cboSpecOpt_var2.Value",
							},
					},
				},
					}
			);

		/// <summary>
		/// Value accessor for cboSpecOpt_AdvCollection2.
		/// </summary>
		public object cboSpecOpt_AdvCollection2
		{
			// OnSubPropertyDataChanged reads this value's SelectedItem as the second combo's
			// choice.
			get { return GetValue(cboSpecOpt_AdvCollection2_Property); }
		}

		/// <summary>
		/// Global value for IsOpt2Enabled
		/// </summary>
		public object IsOpt2Enabled
		{
			// A new object is built on every read, so each read re-runs
			// IsInletStreamConnectedWithoutOutStream and rebuilds that property's heat-stream
			// watch. Example: one inlet and no outlet heat stream gives Value false, which meets
			// the first choice's test in both selectors.
			get { return new CxvManualVariableData() {
				Value=  !IsInletStreamConnectedWithoutOutStream
			};}
		}

		/// <summary>
		/// Watch over the heat-stream port counts read by IsInletStreamConnectedWithoutOutStream.
		/// It is null whenever the last read registered nothing.
		/// </summary>
		CxvPropertyWatch varHSDependencies;
		/// <summary>
		/// Backing field for varHSDependencies_PropertyDependencyChangedHandler. Holding one
		/// delegate instance is what lets the -= in the getter remove the handler added by the
		/// previous read.
		/// </summary>
		private EventHandler _varHSDependencies_PropertyDependencyChangedHandler;
		/// <summary>
		/// Check whether an inlet heat stream is connected to the block
		/// while no outlet heat stream is connected
		/// </summary>
		public bool IsInletStreamConnectedWithoutOutStream
		{
			// Each read detaches the previous subscription, reuses or creates the watch, and reads
			// both port counts through it. It subscribes again only if the watch recorded
			// something.
			get
			{
				// Clear any previous dependent property watching
				if (varHSDependencies != null)
				{
					// Detaching before the watch is reused keeps repeated reads from stacking
					// subscriptions, since every non-empty read ends with a +=.
					varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
				}
				// Clear drops what the previous read recorded, so the watch reflects only the two
				// counts read below.
				if (varHSDependencies != null)
				{
					varHSDependencies.Clear();
				}
				else
				{
					// Reached on the first read, or on a read after the watch was discarded as
					// empty.
					varHSDependencies = new CxvPropertyWatch();
				}

				// Passing the watch records this path as a dependency. The result is an int? and
				// may be null, which the return expression handles separately from zero.
				int? numOfInStreams = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(IN)", "child_count", null, varHSDependencies)).Value;
				// Outlet heat-stream count, read the same way through the same watch.
				int? numOfOutStreams = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(OUT)", "child_count", null, varHSDependencies)).Value;

				// Add dependency on HS blocks changed
				if (!varHSDependencies.IsEmpty)
				{
					// A change to either count now fires the cached handler, which raises the
					// three notifications so the enabled flag and both selector lists are re-read.
					varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
				}
				else
				{
					// Nothing was recorded, so the watch is discarded and the next read creates a
					// new one.
					varHSDependencies = null;
				}
				// True only when at least one inlet heat stream exists and the outlet count is
				// null or zero. Examples: in 1, out null gives true; in 2, out 0 gives true; in 1,
				// out 1 gives false; in null or 0 gives false whatever the outlet count.
				return (numOfInStreams.HasValue && numOfInStreams.Value > 0 && (!numOfOutStreams.HasValue || numOfOutStreams.Value == 0));
			}
		}

		/// <summary>
		/// Created on first use and returned unchanged afterwards, so the += and -= in
		/// IsInletStreamConnectedWithoutOutStream act on the same delegate. A fresh lambda on each
		/// read would never match the one already subscribed, and -= would remove nothing.
		/// </summary>
		private EventHandler varHSDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				if (_varHSDependencies_PropertyDependencyChangedHandler == null)
				{
					_varHSDependencies_PropertyDependencyChangedHandler = (object sender, EventArgs e) =>
					{
						// All three notifications are needed: the enabled flag and both lists
						// depend on the heat-stream state.
						OnPropertyChanged("IsOpt2Enabled");
						OnPropertyChanged("cboSpecOpt_AdvCollection1");
						OnPropertyChanged("cboSpecOpt_AdvCollection2");
					};
				}
				return _varHSDependencies_PropertyDependencyChangedHandler;
			}
		}

		/// <summary>
		/// Definition of cboSpecOpt_MultiMap (MultiMapProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"cboSpecOpt_MultiMap",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable()
					{
						// The only variable of this multi-map, bound to @main.Input.SPEC_OPT. This
						// is the same path UpdateComboboxes reads and OnSubPropertyDataChanged
						// writes.
						Name = "cboSpecOpt_SPEC_OPT",
						DataPath = "@main.Input.SPEC_OPT",

					},
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						// The eleven options carry the same eleven codes as the switch in
						// UpdateComboboxes and the mapping in OnSubPropertyDataChanged. A code
						// added here needs a matching case in both places, or the combos stop
						// following it.
						Display = "Temperature & pressure",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure",
						Value = "cboSpecOpt_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "TP",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Temperature & vapor fraction",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction",
						Value = "cboSpecOpt_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "TV",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Pressure & vapor fraction",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction",
						Value = "cboSpecOpt_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "PV",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Temperature & duty",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty",
						Value = "cboSpecOpt_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "TD",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Pressure & duty",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty",
						Value = "cboSpecOpt_MultiMapOption_5",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "PD",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Pressure & Inlet heat stream",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream",
						Value = "cboSpecOpt_MultiMapOption_6",
						Values =
						{
							new CxvMultiMapValue()
							{
								// PQ, TQ and DTQ are the only codes for which UpdateComboboxes
								// puts Inlet heat stream in the second combo. That is also the
								// only item the second combo offers while IsOpt2Enabled is false.
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "PQ",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Temperature & Inlet heat stream",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Inlet_HeatStream",
						Value = "cboSpecOpt_MultiMapOption_7",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "TQ",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Temperature change & pressure",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_Pressure",
						Value = "cboSpecOpt_MultiMapOption_8",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "DTP",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Temperature change & vapor fraction",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltTemperature_VaporFraction",
						Value = "cboSpecOpt_MultiMapOption_9",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "DTV",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Temperature change & duty",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_Duty",
						Value = "cboSpecOpt_MultiMapOption_10",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "DTD",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Temperature change & Inlet heat stream",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_DeltT_InletHeatStream",
						Value = "cboSpecOpt_MultiMapOption_11",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboSpecOpt_SPEC_OPT",
								Value = "DTQ",
							},
						},

					},
				},

			
			});

		/// <summary>
		/// Value accessor for cboSpecOpt_MultiMap_.
		/// </summary>
		public object cboSpecOpt_MultiMap
		{
			get { return GetValue(cboSpecOpt_MultiMap_Property); }
		}

		/// <summary>
		/// Watch over SPEC_OPT, built by UpdateComboboxes. It is null when the last call recorded
		/// nothing.
		/// </summary>
		CxvPropertyWatch varOptDependencies;
		/// <summary>
		/// Backing field for varOptDependencies_PropertyDependencyChangedHandler. Keeping one
		/// instance lets the -= at the start of UpdateComboboxes match the += at its end.
		/// </summary>
		private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
		/// <summary>
		/// Update combo boxes according to selected options 
		/// </summary>
		private void UpdateComboboxes()
		{
			// Clear any previous dependent property watching
			if (varOptDependencies != null)
			{
				// Detaching first means each call leaves at most one subscription of this handler
				// in place.
				varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
			}
			// The existing watch is reused after clearing what it recorded; a new one is created
			// only on the first call or after it was discarded.
			if (varOptDependencies != null)
			{
				varOptDependencies.Clear();
			}
			else
			{
				varOptDependencies = new CxvPropertyWatch();
			}

			// Reading through the watch records SPEC_OPT, so a later change to it fires the
			// handler and runs this method again. A value matching no case below leaves both
			// combos untouched, though the IsOpt2Enabled notification and the resubscription still
			// happen.
			string specVarSelected = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value", null, varOptDependencies));
			// From here until the flag is restored, combo writes are not mapped back to SPEC_OPT
			// by OnSubPropertyDataChanged.
			_needUpdateVar = false;
			// The saved second-combo value decides the write order. If the second combo already
			// holds the value the first combo is about to receive, the second combo is moved
			// first.
			string varOpt2Saved = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));

			switch (specVarSelected)
			{
				// Example with TP and SpecOpt2 = Temperature: writing var1 first would set it to
				// Temperature while var2 is still Temperature, and the first selector's list for
				// var2 = Temperature offers only Pressure, Duty and Vapor Fraction. Writing var2 =
				// Pressure first switches that list to one containing Temperature, and var1 =
				// Temperature follows.
				case "TP":
					if (varOpt2Saved == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
					}
					break;
				case "TV":
					if (varOpt2Saved == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
					}
					break;
				case "TD":
					if (varOpt2Saved == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
					}
					break;
				case "TQ":
					if (varOpt2Saved == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
					}
					break;
				// For the pressure-led codes PV, PD and PQ, the clash test is against Pressure,
				// the value the first combo receives.
				case "PV":
					if (varOpt2Saved == "Pressure")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
					}
					break;
				case "PD":
					if (varOpt2Saved == "Pressure")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
					}
					break;
				case "PQ":
					if (varOpt2Saved == "Pressure")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
					}
					break;
				// For the DT codes the first combo receives Temperature change, so that is the
				// clash value checked against the saved second combo.
				case "DTP":
					if (varOpt2Saved == "Temperature change")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
					}
					break;
				case "DTV":
					if (varOpt2Saved == "Temperature change")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor Fraction");
					}
					break;
				case "DTD":
					if (varOpt2Saved == "Temperature change")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
					}
					break;
				case "DTQ":
					if (varOpt2Saved == "Temperature change")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
					}
					break;
			}
			// Raised on every call, whichever case ran. A listener that re-reads IsOpt2Enabled
			// also rebuilds the heat-stream watch.
			OnPropertyChanged("IsOpt2Enabled");
			// Restored before resubscribing, so user edits to either combo map to SPEC_OPT again.
			_needUpdateVar = true;
			// Add dependency on the SPEC_OPT parameter value
			if (!varOptDependencies.IsEmpty)
			{
				// Resubscribing makes the next SPEC_OPT change rerun this method, unless
				// _needUpdateCombos is false at that moment.
				varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
			}
			else
			{
				// Nothing was recorded for SPEC_OPT, so the watch is discarded and the next call
				// creates a new one.
				varOptDependencies = null;
			}
		}

		/// <summary>
		/// Only the initial update seeds the combos from SPEC_OPT. Later changes reach
		/// UpdateComboboxes through the SPEC_OPT watch set up by that first call, and the combos
		/// are filled before base.OnUpdateData runs.
		/// </summary>
		protected override void OnUpdateData()
		{
			if (IsInitialUpdate)
				UpdateComboboxes();

			base.OnUpdateData();
		}

		/// <summary>
		/// Raises change notifications for IsOpt2Enabled and the first selector only. The
		/// heat-stream watch itself is subscribed with
		/// varHSDependencies_PropertyDependencyChangedHandler, which also notifies the second
		/// selector.
		/// </summary>
		private void OnHeatStreamDependencyChanged(object sender, EventArgs e)
		{
			OnPropertyChanged("IsOpt2Enabled");
			OnPropertyChanged("cboSpecOpt_AdvCollection1");
		}

		/// <summary>
		/// Translates a user change to either combo into a SPEC_OPT code. Only the Value
		/// sub-property of cboSpecOpt_var1 or cboSpecOpt_var2 is handled, and only while
		/// _needUpdateVar is true; every call still ends in the base implementation.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			if ((pd.Name == "cboSpecOpt_var1") || (pd.Name == "cboSpecOpt_var2"))
			{
				if (subPropertyName == "Value")
				{
					if (_needUpdateVar)
					{
						// Both selections are read from the selectors' SelectedItem rather than
						// from the parameters. Each is compared against both the English item text
						// and the localized resource string, so either form matches.
						CxvAdvCollectionPropertyData var1 = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
						CxvAdvCollectionPropertyData var2 = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;

						// Stays null for pairs with no code, such as Temperature with Temperature
						// change or Duty with Vapor Fraction, and nothing is written then.
						string varNew = null;
						// Which combo holds which variable does not change the code. Temperature
						// with Duty gives TD in either order, and Pressure with Temperature change
						// gives DTP in either order.
						if ((var1.SelectedItem as string == "Temperature") || (var1.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature))
						{
							if ((var2.SelectedItem as string == "Pressure") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
								varNew = "TP";
							else if ((var2.SelectedItem as string == "Inlet heat stream") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream))
								varNew = "TQ";
							else if ((var2.SelectedItem as string == "Vapor Fraction") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction))
								varNew = "TV";
							else if ((var2.SelectedItem as string == "Duty") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty))
								varNew = "TD";
						}
						else if ((var1.SelectedItem as string == "Pressure") || (var1.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure))
						{
							// Pressure in the first combo accepts five partners; Inlet heat stream
							// here maps to PQ, and Temperature change maps to DTP.
							if ((var2.SelectedItem as string == "Temperature") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature))
								varNew = "TP";
							else if ((var2.SelectedItem as string == "Inlet heat stream") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream))
								varNew = "PQ";
							else if ((var2.SelectedItem as string == "Vapor Fraction") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction))
								varNew = "PV";
							else if ((var2.SelectedItem as string == "Duty") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty))
								varNew = "PD";
							else if ((var2.SelectedItem as string == "Temperature change") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_change))
								varNew = "DTP";
						}
						else if ((var1.SelectedItem as string == "Duty") || (var1.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Duty))
						{
							// Duty in the first combo has no pairing with Inlet heat stream or
							// Vapor Fraction; those pairs leave varNew null.
							if ((var2.SelectedItem as string == "Temperature") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature))
								varNew = "TD";
							else if ((var2.SelectedItem as string == "Pressure") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
								varNew = "PD";
							else if ((var2.SelectedItem as string == "Temperature change") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_change))
								varNew = "DTD";
						}
						else if ((var1.SelectedItem as string == "Vapor Fraction") || (var1.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction))
						{
							// Vapor Fraction pairs only with Temperature, Pressure or Temperature
							// change, giving TV, PV or DTV.
							if ((var2.SelectedItem as string == "Temperature") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature))
								varNew = "TV";
							else if ((var2.SelectedItem as string == "Pressure") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
								varNew = "PV";
							else if ((var2.SelectedItem as string == "Temperature change") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_change))
								varNew = "DTV";	
						}
						else if ((var1.SelectedItem as string == "Temperature change") || (var1.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_change))
						{
							// Temperature change pairs with Pressure, Inlet heat stream, Vapor
							// Fraction or Duty; Temperature in the second combo leaves varNew
							// null.
							if ((var2.SelectedItem as string == "Pressure") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
								varNew = "DTP";
							else if ((var2.SelectedItem as string == "Inlet heat stream") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_heat_stream))
								varNew = "DTQ";
							else if ((var2.SelectedItem as string == "Vapor Fraction") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction))
								varNew = "DTV";
							else if ((var2.SelectedItem as string == "Duty") || (var2.SelectedItem as string == Resources.MMRYield_Setup_Specif_ViewModel__cboSpecOpt_var2_Display_Duty))
								varNew = "DTD";
						}
						// Read without a watch, so this comparison records no dependency.
						string varSaved = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value"));
						// Writing only when the code differs skips the store when a combo change
						// leaves the pair's code the same. For example, Pressure/Temperature still
						// gives TP, the same as Temperature/Pressure.
						if (!string.IsNullOrEmpty(varNew) && (varSaved != varNew))
						{
							// Cleared so the SPEC_OPT watch handler skips UpdateComboboxes for
							// this write. Otherwise it would rewrite both combos into the code's
							// fixed order, turning Pressure/Temperature back into
							// Temperature/Pressure for TP.
							_needUpdateCombos = false;
							// Save selected SPEC_OPT value
							ExpandDataPathAndSet("@main.Input.SPEC_OPT", "value", varNew);
							// Restored right after the write, so later SPEC_OPT changes from
							// elsewhere update the combos again.
							_needUpdateCombos = true;
						}
					}
					
				}
			}
			// Called for every sub-property change, whether or not it was handled above.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		/// <summary>
		/// A cached delegate for the SPEC_OPT watch. It reruns UpdateComboboxes on a SPEC_OPT
		/// change unless the change is OnSubPropertyDataChanged's own write.
		/// </summary>
		private EventHandler varOptDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				if (_varOptDependencies_PropertyDependencyChangedHandler == null)
				{
					_varOptDependencies_PropertyDependencyChangedHandler = (object sender, EventArgs e) =>
					{
						// _needUpdateCombos is false only during OnSubPropertyDataChanged's write
						// to SPEC_OPT.
						if (_needUpdateCombos)
							UpdateComboboxes();
					};
				}
				return _varOptDependencies_PropertyDependencyChangedHandler;
			}
		}

		/// <summary>
		/// Definition of lbtu_Temp_Display (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property =
			CxvPropertyDeclaration.Register(
				"lbtu_Temp_Display",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.TEMP",

				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXISTT",
				},
			});

		/// <summary>
		/// Value accessor for lbtu_Temp_Display_.
		/// </summary>
		public object lbtu_Temp_Display
		{
			// Shows the TEMP value, with its enabled state tied to a logical test on @main.CC
			// Nodes.EXISTT. The pressure, duty, vapor fraction and temperature-change displays
			// below follow the same pattern, each with its own EXIST path.
			get { return GetValue(lbtu_Temp_Display_Property); }
		}

		/// <summary>
		/// Definition of lbtu_Pres_Display (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property =
			CxvPropertyDeclaration.Register(
				"lbtu_Pres_Display",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.PRES",

				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXISTP",
				},
			});

		/// <summary>
		/// Value accessor for lbtu_Pres_Display_.
		/// </summary>
		public object lbtu_Pres_Display
		{
			get { return GetValue(lbtu_Pres_Display_Property); }
		}

		/// <summary>
		/// Definition of lbtu_Duty_Display (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property =
			CxvPropertyDeclaration.Register(
				"lbtu_Duty_Display",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.DUTY",

				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXISTD",
				},
			});

		/// <summary>
		/// Value accessor for lbtu_Duty_Display_.
		/// </summary>
		public object lbtu_Duty_Display
		{
			get { return GetValue(lbtu_Duty_Display_Property); }
		}

		/// <summary>
		/// Definition of lbtu_VFrac_Display (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtu_VFrac_Display_Property =
			CxvPropertyDeclaration.Register(
				"lbtu_VFrac_Display",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.VFRAC",

				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXISTVF",
				},
			});

		/// <summary>
		/// Value accessor for lbtu_VFrac_Display_.
		/// </summary>
		public object lbtu_VFrac_Display
		{
			get { return GetValue(lbtu_VFrac_Display_Property); }
		}

		/// <summary>
		/// Definition of lbtu_Delt_Display (VariableProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property =
			CxvPropertyDeclaration.Register(
				"lbtu_Delt_Display",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.DELT",

				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EXISTDT",
				},
			});

		/// <summary>
		/// Value accessor for lbtu_Delt_Display_.
		/// </summary>
		public object lbtu_Delt_Display
		{
			// The only property in this class bound to @main.Input.DELT; no spcSpec1 option or
			// variable property points there.
			get { return GetValue(lbtu_Delt_Display_Property); }
		}

		/// <summary>
		/// Definition of cboValPhase_MultiMap (MultiMapProperty)
		/// </summary>
		public static readonly CxvPropertyDeclaration cboValPhase_MultiMap_Property =
			CxvPropertyDeclaration.Register(
				"cboValPhase_MultiMap",
				typeof(MMRYield_Setup_Specif_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable()
					{
						// Three variables bound to NPHASE, PHASE and BLKOPFREWAT under
						// @main.Input. Every option below gives a value for all three.
						Name = "cboValPhase_nphase",
						DataPath = "@main.Input.NPHASE",

					},
					new CxvMultiMapVariable()
					{
						Name = "cboValPhase_phase",
						DataPath = "@main.Input.PHASE",

					},
					new CxvMultiMapVariable()
					{
						Name = "cboValPhase_freewater",
						DataPath = "@main.Input.BLKOPFREWAT",

					},
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						// No two of the nine options share the same triple of values. For example,
						// Liquid-Only is 1, L, NO, while Liquid-FreeWater is 1, L, YES and
						// Liquid-DirtyWater is 1, L, DIRTY.
						Display = "Vapor-Only ",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
						Value = "cboValPhase_MultiMapOption_1",
						Prompt = "Only a vapor phase exists.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "1",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "V",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "NO",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Liquid-Only",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
						Value = "cboValPhase_MultiMapOption_2",
						Prompt = "Only a single liquid phase exists.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "1",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "L",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "NO",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Solid-Only",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only",
						Value = "cboValPhase_MultiMapOption_3",
						Prompt = "Only pure salts (electrolytes) or solids exist.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "1",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "S",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "NO",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Vapor-Liquid",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
						Value = "cboValPhase_MultiMapOption_4",
						Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "2",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "NO",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Vapor-Liquid-Liquid",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
						Value = "cboValPhase_MultiMapOption_5",
						Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculatons.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "3",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "NO",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Liquid-FreeWater",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
						Value = "cboValPhase_MultiMapOption_6",
						Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a",
						Values =
						{
							new CxvMultiMapValue()
							{
								// Liquid-FreeWater sets NPHASE to 1, and Vapor-Liquid-FreeWater
								// sets it to 2. For each free- or dirty-water option, the prompt
								// counts one more phase than NPHASE.
								Variable = "cboValPhase_nphase",
								Value = "1",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "L",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "YES",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Vapor-Liquid-FreeWater",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
						Value = "cboValPhase_MultiMapOption_7",
						Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "2",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "YES",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Liquid-DirtyWater",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
						Value = "cboValPhase_MultiMapOption_8",
						Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "1",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "L",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "DIRTY",
							},
						},

					},
					new CxvMultiMapOption()
					{
						Display = "Vapor-Liquid-DirtyWater",
						DisplayResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
						Value = "cboValPhase_MultiMapOption_9",
						Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.",
						PromptResourceKey = "MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_",
						Values =
						{
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_nphase",
								Value = "2",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_phase",
								Value = "",
							},
							new CxvMultiMapValue()
							{
								Variable = "cboValPhase_freewater",
								Value = "DIRTY",
							},
						},

					},
				},

			
			});

		/// <summary>
		/// Value accessor for cboValPhase_MultiMap_.
		/// </summary>
		public object cboValPhase_MultiMap
		{
			// Returns the phase multi-map's current value; no code in this class reacts to it.
			get { return GetValue(cboValPhase_MultiMap_Property); }
		}
	}
}
