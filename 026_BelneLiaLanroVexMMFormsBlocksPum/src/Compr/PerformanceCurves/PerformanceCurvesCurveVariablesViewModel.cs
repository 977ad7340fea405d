/*
 * Declares, as static registrations, the view model for a curve-variables form on performance
 * curves: group-box states, unit drop-down lists and plain string variables, each tied to a node
 * under @main by a data path. Group-box states read flags under @main.CC Nodes, and each unit list
 * pairs a mixed-case label and an option key with an uppercase text matched against a node under
 * @main.Input. The instance properties only return GetValue of their registered declaration, so
 * all behavior sits in the declarations. Some nodes are shared: HEAD_UNITS backs two unit lists,
 * and H_FLOW_UNIT backs a unit list and a plain string variable. OnUpdateData is overridden with
 * an empty body.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves
{

	/// <summary>
	/// Class with unique parts of the ViewModel and define default implementations of methods with common out-of-box behavior.
	/// </summary>
	public class PerformanceCurvesCurveVariablesViewModel : MMViewModel
	{
		/// <summary>
		/// Registration of property CorrelationVariables_state
		/// </summary>
		public static readonly CxvPropertyDeclaration CorrelationVariables_state_Property = CxvPropertyDeclaration.Register("CorrelationVariables_state", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CHCORR"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CHCORR"
				}
			});
		/// <summary>
		/// Registration of property HeadUnit_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration HeadUnit_MultiMap_Property = CxvPropertyDeclaration.Register("HeadUnit_MultiMap", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Declares the only variable of this map and binds it to
						// @main.Input.HEAD_UNITS. Every option's value entry refers back to it by
						// this exact string, so renaming it means changing all fifteen entries as
						// well. HeadUnit2_MultiMap declares its own variable, HeadUnitCombo2_var1,
						// on the same HEAD_UNITS node, so the two head-unit lists are bound to one
						// shared node.
						Name = "HeadUnitCombo_var1",
						DataPath = "@main.Input.HEAD_UNITS"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Each option has three parts: the label shown (here J/kg), an option key
						// of the form HeadUnit_MultiMapOption_N, and, in its value entry, the
						// uppercase text paired with the bound node (here J/KG). The key only
						// names the option; anything that compares against HEAD_UNITS must use the
						// uppercase text, not the key.
						Display = "J/kg",
						Value = "HeadUnit_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Ties option 1 to HeadUnitCombo_var1 with the text J/KG. This
								// Variable string is the only link between an option and its data
								// node, so it has to equal the Name declared for this map.
								Variable = "HeadUnitCombo_var1",
								Value = "J/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ft-lbf/lb",
						Value = "HeadUnit_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Example: the option labelled ft-lbf/lb, with key
								// HeadUnit_MultiMapOption_2, pairs FT-LBF/LB with HEAD_UNITS. In
								// every head-unit option here, the label and the stored text
								// differ only in letter case.
								Variable = "HeadUnitCombo_var1",
								Value = "FT-LBF/LB"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "m-kgf/kg",
						Value = "HeadUnit_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 3: the label m-kgf/kg pairs with M-KGF/KG. The hyphen and
								// slash are kept exactly, so the stored text must match character
								// for character.
								Variable = "HeadUnitCombo_var1",
								Value = "M-KGF/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "sqm/sqsec",
						Value = "HeadUnit_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 4: the label sqm/sqsec pairs with SQM/SQSEC. This text is
								// written as words rather than with exponents.
								Variable = "HeadUnitCombo_var1",
								Value = "SQM/SQSEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "inch",
						Value = "HeadUnit_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 5 stores INCH. Option 15 stores a different text,
								// INCH-HEAD, so these are two separate entries with separate keys.
								Variable = "HeadUnitCombo_var1",
								Value = "INCH"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ft",
						Value = "HeadUnit_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 6 stores FT, which is kept apart from FT-HEAD in option
								// 13. The same split appears for METER and METER-HEAD.
								Variable = "HeadUnitCombo_var1",
								Value = "FT"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "meter",
						Value = "HeadUnit_MultiMapOption_7",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 7 stores METER. Its key, HeadUnit_MultiMapOption_7,
								// follows the order of declaration, so adding an option in the
								// middle would shift every later key unless the numbering is kept.
								Variable = "HeadUnitCombo_var1",
								Value = "METER"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kJ/kg",
						Value = "HeadUnit_MultiMapOption_8",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 8 pairs the label kJ/kg with KJ/KG. Option 1 stores J/KG,
								// so only the leading K tells these two apart.
								Variable = "HeadUnitCombo_var1",
								Value = "KJ/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "km-kgf/kg",
						Value = "HeadUnit_MultiMapOption_9",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 9 pairs km-kgf/kg with KM-KGF/KG.
								Variable = "HeadUnitCombo_var1",
								Value = "KM-KGF/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mft",
						Value = "HeadUnit_MultiMapOption_10",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 10 pairs the label mft with MFT.
								Variable = "HeadUnitCombo_var1",
								Value = "MFT"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mJ/kg",
						Value = "HeadUnit_MultiMapOption_11",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 11 pairs the label mJ/kg with the uppercase text MJ/KG.
								Variable = "HeadUnitCombo_var1",
								Value = "MJ/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mft-lbf/lb",
						Value = "HeadUnit_MultiMapOption_12",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 12 pairs mft-lbf/lb with MFT-LBF/LB.
								Variable = "HeadUnitCombo_var1",
								Value = "MFT-LBF/LB"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ft-head",
						Value = "HeadUnit_MultiMapOption_13",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 13 stores FT-HEAD, which is separate from FT in option 6.
								Variable = "HeadUnitCombo_var1",
								Value = "FT-HEAD"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "meter-head",
						Value = "HeadUnit_MultiMapOption_14",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 14 stores METER-HEAD, which is separate from METER in
								// option 7.
								Variable = "HeadUnitCombo_var1",
								Value = "METER-HEAD"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "inch-head",
						Value = "HeadUnit_MultiMapOption_15",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 15 is the last of the fifteen head-unit options.
								// HeadUnit2_MultiMap repeats the same fifteen texts in the same
								// order, so a unit added here would have to be added there too for
								// the two lists to stay alike.
								Variable = "HeadUnitCombo_var1",
								Value = "INCH-HEAD"
							}
						}
					}
				}
			});
		/// <summary>
		/// Registration of property FlowUnitOptions1
		/// </summary>
		public static readonly CxvPropertyDeclaration FlowUnitOptions1_Property = CxvPropertyDeclaration.Register("FlowUnitOptions1", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Binds FlowUnitCombo_var1 to @main.Input.H_FLOW_UNIT. The same node is
						// also exposed as the plain string variable FlowUnitOptions6. The keys in
						// this map follow the pattern FlowUnitOptions1Option_N, running from 1 to
						// 40, and do not use the _MultiMapOption_ pattern of the other lists.
						Name = "FlowUnitCombo_var1",
						DataPath = "@main.Input.H_FLOW_UNIT"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Option 1 shows cum/sec and pairs it with CUM/SEC on H_FLOW_UNIT. As with
						// the head units, each flow label here differs from its stored text only
						// in letter case.
						Display = "cum/sec",
						Value = "FlowUnitOptions1Option_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// The value entry names FlowUnitCombo_var1 exactly as declared for
								// this map. A mismatch would leave the option without a link to
								// H_FLOW_UNIT in the shown declaration.
								Variable = "FlowUnitCombo_var1",
								Value = "CUM/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cuft/hr",
						Value = "FlowUnitOptions1Option_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 2 pairs cuft/hr with CUFT/HR.
								Variable = "FlowUnitCombo_var1",
								Value = "CUFT/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "l/min",
						Value = "FlowUnitOptions1Option_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 3 pairs l/min with L/MIN.
								Variable = "FlowUnitCombo_var1",
								Value = "L/MIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "gal/min",
						Value = "FlowUnitOptions1Option_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 4 pairs gal/min with GAL/MIN. Option 5 stores GAL/HR, so
								// the time base is part of the text that is matched.
								Variable = "FlowUnitCombo_var1",
								Value = "GAL/MIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "gal/hr",
						Value = "FlowUnitOptions1Option_5",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "GAL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "bbl/day",
						Value = "FlowUnitOptions1Option_6",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 6 pairs bbl/day with BBL/DAY. Option 9 stores BBL/HR, and
								// options 36 to 39 add the M and MM prefixed forms.
								Variable = "FlowUnitCombo_var1",
								Value = "BBL/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cum/hr",
						Value = "FlowUnitOptions1Option_7",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 7 pairs cum/hr with CUM/HR.
								Variable = "FlowUnitCombo_var1",
								Value = "CUM/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cuft/min",
						Value = "FlowUnitOptions1Option_8",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 8 pairs cuft/min with CUFT/MIN.
								Variable = "FlowUnitCombo_var1",
								Value = "CUFT/MIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "bbl/hr",
						Value = "FlowUnitOptions1Option_9",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "BBL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cuft/sec",
						Value = "FlowUnitOptions1Option_10",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 10 pairs cuft/sec with CUFT/SEC.
								Variable = "FlowUnitCombo_var1",
								Value = "CUFT/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cum/day",
						Value = "FlowUnitOptions1Option_11",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "CUM/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cum/year",
						Value = "FlowUnitOptions1Option_12",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 12 pairs cum/year with CUM/YEAR. Option 40 stores
								// CUM/OPER-YEAR, which is a separate text.
								Variable = "FlowUnitCombo_var1",
								Value = "CUM/YEAR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "l/hr",
						Value = "FlowUnitOptions1Option_13",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "L/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kbbl/day",
						Value = "FlowUnitOptions1Option_14",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 14 pairs kbbl/day with KBBL/DAY.
								Variable = "FlowUnitCombo_var1",
								Value = "KBBL/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMcuft/hr",
						Value = "FlowUnitOptions1Option_15",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 15 pairs MMcuft/hr with MMCUFT/HR. The prefixes M and MM
								// carry over into the uppercase text unchanged.
								Variable = "FlowUnitCombo_var1",
								Value = "MMCUFT/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMcuft/day",
						Value = "FlowUnitOptions1Option_16",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MMCUFT/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mcuft/day",
						Value = "FlowUnitOptions1Option_17",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 17 pairs Mcuft/day with MCUFT/DAY.
								Variable = "FlowUnitCombo_var1",
								Value = "MCUFT/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "l/sec",
						Value = "FlowUnitOptions1Option_18",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 18 pairs l/sec with L/SEC.
								Variable = "FlowUnitCombo_var1",
								Value = "L/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "l/day",
						Value = "FlowUnitOptions1Option_19",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "L/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cum/min",
						Value = "FlowUnitOptions1Option_20",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "CUM/MIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kcum/sec",
						Value = "FlowUnitOptions1Option_21",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Options 21 to 23 use a lowercase k prefix in the label (kcum),
								// which becomes KCUM in the stored text.
								Variable = "FlowUnitCombo_var1",
								Value = "KCUM/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kcum/hr",
						Value = "FlowUnitOptions1Option_22",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "KCUM/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kcum/day",
						Value = "FlowUnitOptions1Option_23",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "KCUM/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mcum/hr",
						Value = "FlowUnitOptions1Option_24",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Options 24 to 26 use an uppercase M prefix in the label (Mcum),
								// stored as MCUM.
								Variable = "FlowUnitCombo_var1",
								Value = "MCUM/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mcum/day",
						Value = "FlowUnitOptions1Option_25",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MCUM/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mcum/sec",
						Value = "FlowUnitOptions1Option_26",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MCUM/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ACFM",
						Value = "FlowUnitOptions1Option_27",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 27 is the only flow option whose label, ACFM, is
								// identical to its stored text.
								Variable = "FlowUnitCombo_var1",
								Value = "ACFM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cuft/day",
						Value = "FlowUnitOptions1Option_28",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 28 pairs cuft/day with CUFT/DAY.
								Variable = "FlowUnitCombo_var1",
								Value = "CUFT/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mcuft/min",
						Value = "FlowUnitOptions1Option_29",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MCUFT/MIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mcuft/hr",
						Value = "FlowUnitOptions1Option_30",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MCUFT/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMcuft/hr",
						Value = "FlowUnitOptions1Option_31",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MMCUFT/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mgal/min",
						Value = "FlowUnitOptions1Option_32",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Options 32 to 35 pair the M and MM gallon labels with MGAL and
								// MMGAL texts, each per minute or per hour.
								Variable = "FlowUnitCombo_var1",
								Value = "MGAL/MIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMgal/min",
						Value = "FlowUnitOptions1Option_33",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MMGAL/MIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mgal/hr",
						Value = "FlowUnitOptions1Option_34",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MGAL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMgal/hr",
						Value = "FlowUnitOptions1Option_35",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MMGAL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mbbl/hr",
						Value = "FlowUnitOptions1Option_36",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Options 36 to 39 pair Mbbl and MMbbl labels with MBBL and MMBBL
								// texts, each per hour or per day.
								Variable = "FlowUnitCombo_var1",
								Value = "MBBL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMbbl/hr",
						Value = "FlowUnitOptions1Option_37",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MMBBL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mbbl/day",
						Value = "FlowUnitOptions1Option_38",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MBBL/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMbbl/day",
						Value = "FlowUnitOptions1Option_39",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "FlowUnitCombo_var1",
								Value = "MMBBL/DAY"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cum/oper-year",
						Value = "FlowUnitOptions1Option_40",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 40, CUM/OPER-YEAR, is the last of the forty flow options.
								Variable = "FlowUnitCombo_var1",
								Value = "CUM/OPER-YEAR"
							}
						}
					}
				}
			});
		/// <summary>
		/// Registration of property SpeedUnit_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration SpeedUnit_MultiMap_Property = CxvPropertyDeclaration.Register("SpeedUnit_MultiMap", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Binds SpeedUnitCombo_var1 to @main.Input.HEAD_SP_UNIT. This map offers
						// seven speed units.
						Name = "SpeedUnitCombo_var1",
						DataPath = "@main.Input.HEAD_SP_UNIT"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Option 1 shows Hz and pairs it with HZ. The key
						// SpeedUnit_MultiMapOption_1 only names the option.
						Display = "Hz",
						Value = "SpeedUnit_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Links option 1 to the speed variable declared for this map.
								Variable = "SpeedUnitCombo_var1",
								Value = "HZ"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "rad/sec",
						Value = "SpeedUnit_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 2 pairs rad/sec with RAD/SEC.
								Variable = "SpeedUnitCombo_var1",
								Value = "RAD/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "rpm",
						Value = "SpeedUnit_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 3 pairs rpm with RPM. Options 5 and 6 add KRPM and MMRPM,
								// and option 7 adds RPH.
								Variable = "SpeedUnitCombo_var1",
								Value = "RPM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "rps",
						Value = "SpeedUnit_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "SpeedUnitCombo_var1",
								Value = "RPS"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "krpm",
						Value = "SpeedUnit_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 5 pairs krpm with KRPM.
								Variable = "SpeedUnitCombo_var1",
								Value = "KRPM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMrpm",
						Value = "SpeedUnit_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "SpeedUnitCombo_var1",
								Value = "MMRPM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "rph",
						Value = "SpeedUnit_MultiMapOption_7",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 7, RPH, is the last of the seven speed options.
								Variable = "SpeedUnitCombo_var1",
								Value = "RPH"
							}
						}
					}
				}
			});
		/// <summary>
		/// Registration of property CurveVariablesCPRES_state
		/// </summary>
		public static readonly CxvPropertyDeclaration CurveVariablesCPRES_state_Property = CxvPropertyDeclaration.Register("CurveVariablesCPRES_state", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPRES"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPRES"
				}
			});
		/// <summary>
		/// Registration of property DisPressure_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration DisPressure_MultiMap_Property = CxvPropertyDeclaration.Register("DisPressure_MultiMap", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Binds DisPressureCombo_var1 to @main.Input.PRES_UNITS. This map offers
						// 37 units: absolute forms, forms with a G or g suffix, and forms with a
						// VAC suffix.
						Name = "DisPressureCombo_var1",
						DataPath = "@main.Input.PRES_UNITS"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Option 1 shows N/sqm and pairs it with N/SQM. Every pressure label
						// differs from its stored text only in letter case.
						Display = "N/sqm",
						Value = "DisPressure_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Links option 1 to the variable declared for PRES_UNITS. The
								// change-of-pressure list uses its own variable name on a
								// different node, DELP_UNITS.
								Variable = "DisPressureCombo_var1",
								Value = "N/SQM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "psia",
						Value = "DisPressure_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 2 stores PSIA. Option 13 stores PSIG and option 35 stores
								// PSI, so the three are separate texts.
								Variable = "DisPressureCombo_var1",
								Value = "PSIA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "atm",
						Value = "DisPressure_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "ATM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "lbf/sqft",
						Value = "DisPressure_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "LBF/SQFT"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "bar",
						Value = "DisPressure_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 5 stores BAR, option 15 stores BARG, and option 37 stores
								// BARA, each as a separate text.
								Variable = "DisPressureCombo_var1",
								Value = "BAR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "torr",
						Value = "DisPressure_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "TORR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water",
						Value = "DisPressure_MultiMapOption_7",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "IN-WATER"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kg/sqcm",
						Value = "DisPressure_MultiMapOption_8",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "KG/SQCM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mmHg",
						Value = "DisPressure_MultiMapOption_9",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MMHG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kPa",
						Value = "DisPressure_MultiMapOption_10",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 10 stores KPA, while option 22 stores KPAG.
								Variable = "DisPressureCombo_var1",
								Value = "KPA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mm-water",
						Value = "DisPressure_MultiMapOption_11",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MM-WATER"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mbar",
						Value = "DisPressure_MultiMapOption_12",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MBAR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "psig",
						Value = "DisPressure_MultiMapOption_13",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 13 stores PSIG, the first entry in this list that carries
								// a G suffix.
								Variable = "DisPressureCombo_var1",
								Value = "PSIG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "atmg",
						Value = "DisPressure_MultiMapOption_14",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "ATMG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "barg",
						Value = "DisPressure_MultiMapOption_15",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "BARG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kg/sqcmg",
						Value = "DisPressure_MultiMapOption_16",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "KG/SQCMG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "lb/ft-sqsec",
						Value = "DisPressure_MultiMapOption_17",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "LB/FT-SQSEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kg/m-sqsec",
						Value = "DisPressure_MultiMapOption_18",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "KG/M-SQSEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Pa",
						Value = "DisPressure_MultiMapOption_19",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Options 19 to 23 cover PA and MPA along with their G-suffixed
								// forms PAG, KPAG and MPAG.
								Variable = "DisPressureCombo_var1",
								Value = "PA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MPa",
						Value = "DisPressure_MultiMapOption_20",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MPA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Pag",
						Value = "DisPressure_MultiMapOption_21",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "PAG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kPag",
						Value = "DisPressure_MultiMapOption_22",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "KPAG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MPag",
						Value = "DisPressure_MultiMapOption_23",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MPAG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mbarg",
						Value = "DisPressure_MultiMapOption_24",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MBARG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-Hg",
						Value = "DisPressure_MultiMapOption_25",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "IN-HG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mmHg-VAC",
						Value = "DisPressure_MultiMapOption_26",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Options 26, 27 and 29 to 30 carry a VAC suffix; this suffix
								// appears only in this pressure list, not in the
								// change-of-pressure list.
								Variable = "DisPressureCombo_var1",
								Value = "MMHG-VAC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-Hg-VAC",
						Value = "DisPressure_MultiMapOption_27",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "IN-HG-VAC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water-60F",
						Value = "DisPressure_MultiMapOption_28",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 28 stores IN-WATER-60F. The 60F variants are separate
								// texts from the plain IN-WATER in option 7.
								Variable = "DisPressureCombo_var1",
								Value = "IN-WATER-60F"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water-VAC",
						Value = "DisPressure_MultiMapOption_29",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "IN-WATER-VAC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water-60F-VAC",
						Value = "DisPressure_MultiMapOption_30",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "IN-WATER-60F-VAC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water-g",
						Value = "DisPressure_MultiMapOption_31",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Options 31 to 34 are the g-suffixed water-column forms, stored
								// with -G at the end.
								Variable = "DisPressureCombo_var1",
								Value = "IN-WATER-G"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water-60F-g",
						Value = "DisPressure_MultiMapOption_32",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "IN-WATER-60F-G"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mm-water-g",
						Value = "DisPressure_MultiMapOption_33",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MM-WATER-G"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mm-water-60F-g",
						Value = "DisPressure_MultiMapOption_34",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MM-WATER-60F-G"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "psi",
						Value = "DisPressure_MultiMapOption_35",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 35 stores PSI, which is separate from PSIA and PSIG.
								Variable = "DisPressureCombo_var1",
								Value = "PSI"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mm-water-60F",
						Value = "DisPressure_MultiMapOption_36",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "DisPressureCombo_var1",
								Value = "MM-WATER-60F"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "bara",
						Value = "DisPressure_MultiMapOption_37",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 37, BARA, is the last of the 37 pressure options.
								Variable = "DisPressureCombo_var1",
								Value = "BARA"
							}
						}
					}
				}
			});
		/// <summary>
		/// Registration of property FlowUnitOptions2
		/// </summary>
		public static readonly CxvPropertyDeclaration FlowUnitVariable_Property = CxvPropertyDeclaration.Register("FlowUnitOptions2", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.P_FLOW_UNIT"
			});
		/// <summary>
		/// Registration of property CurveVariablesCPOWER1_state
		/// </summary>
		public static readonly CxvPropertyDeclaration CurveVariablesCPOWER1_state_Property = CxvPropertyDeclaration.Register("CurveVariablesCPOWER1_state", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPOWER1"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPOWER1"
				}
			});
		/// <summary>
		/// Registration of property PowerUnit_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration PowerUnit_MultiMap_Property = CxvPropertyDeclaration.Register("PowerUnit_MultiMap", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Binds PowerUnitCombo_var1 to @main.Input.POWER_UNITS. This map offers
						// fourteen power units.
						Name = "PowerUnitCombo_var1",
						DataPath = "@main.Input.POWER_UNITS"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Option 1 shows Watt and pairs it with WATT. As in the other unit lists,
						// the key PowerUnit_MultiMapOption_1 is separate from the stored text.
						Display = "Watt",
						Value = "PowerUnit_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Links option 1 to the power variable declared for this map.
								Variable = "PowerUnitCombo_var1",
								Value = "WATT"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "hp",
						Value = "PowerUnit_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 2 pairs hp with HP. Option 14 stores MHP.
								Variable = "PowerUnitCombo_var1",
								Value = "HP"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kW",
						Value = "PowerUnit_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "KW"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Btu/hr",
						Value = "PowerUnit_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 4 pairs Btu/hr with BTU/HR. Options 12 and 13 add
								// MMBTU/HR and MBTU/HR.
								Variable = "PowerUnitCombo_var1",
								Value = "BTU/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "cal/sec",
						Value = "PowerUnit_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "CAL/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ft-lbf/sec",
						Value = "PowerUnit_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "FT-LBF/SEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MW",
						Value = "PowerUnit_MultiMapOption_7",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 7 pairs MW with MW, and option 8 pairs GW with GW; here
								// the label equals the stored text.
								Variable = "PowerUnitCombo_var1",
								Value = "MW"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "GW",
						Value = "PowerUnit_MultiMapOption_8",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "GW"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MJ/hr",
						Value = "PowerUnit_MultiMapOption_9",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "MJ/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kCal/hr",
						Value = "PowerUnit_MultiMapOption_10",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 10 pairs kCal/hr with KCAL/HR, and option 11 pairs
								// GCal/hr with GCAL/HR.
								Variable = "PowerUnitCombo_var1",
								Value = "KCAL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "GCal/hr",
						Value = "PowerUnit_MultiMapOption_11",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "GCAL/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MMBtu/hr",
						Value = "PowerUnit_MultiMapOption_12",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "MMBTU/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MBtu/hr",
						Value = "PowerUnit_MultiMapOption_13",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PowerUnitCombo_var1",
								Value = "MBTU/HR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Mhp",
						Value = "PowerUnit_MultiMapOption_14",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 14, MHP, is the last of the fourteen power options.
								Variable = "PowerUnitCombo_var1",
								Value = "MHP"
							}
						}
					}
				}
			});
		/// <summary>
		/// Registration of property FlowUnitOptions3
		/// </summary>
		public static readonly CxvPropertyDeclaration FlowUnitOptions3_Property = CxvPropertyDeclaration.Register("FlowUnitOptions3", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.PW_FLOW_UNIT"
			});
		/// <summary>
		/// Registration of property CurveVariablesCPRAT_state
		/// </summary>
		public static readonly CxvPropertyDeclaration CurveVariablesCPRAT_state_Property = CxvPropertyDeclaration.Register("CurveVariablesCPRAT_state", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPRAT"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPRAT"
				}
			});
		/// <summary>
		/// Registration of property PressureRatio_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration PressureRatio_MultiMap_Property = CxvPropertyDeclaration.Register("PressureRatio_MultiMap", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Binds PressureRatioCombo_var1 to @main.Input.DEF_PRATIO. This map,
						// unlike the unit maps, has its own enabled condition on @main.CC
						// Nodes.DEFPRAT and no visibility condition.
						Name = "PressureRatioCombo_var1",
						DataPath = "@main.Input.DEF_PRATIO"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// These two options are the only ones declared here with a
						// DisplayResourceKey alongside the literal Display text. Their stored
						// texts are codes rather than the label in uppercase.
						Display = "Outlet over Inlet",
						DisplayResourceKey = "MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Outlet_over_Inlet",
						Value = "PressureRatio_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Example: choosing Outlet over Inlet pairs POUT-OV-PIN with
								// DEF_PRATIO.
								Variable = "PressureRatioCombo_var1",
								Value = "POUT-OV-PIN"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Inlet over Outlet",
						DisplayResourceKey = "MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Inlet_over_Outlet",
						Value = "PressureRatio_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Example: choosing Inlet over Outlet pairs PIN-OV-POUT with
								// DEF_PRATIO. The two texts are mirror images, so a check against
								// the node must match the full string.
								Variable = "PressureRatioCombo_var1",
								Value = "PIN-OV-POUT"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.DEFPRAT"
				}
			});
		/// <summary>
		/// Registration of property FlowUnitOptions4
		/// </summary>
		public static readonly CxvPropertyDeclaration FlowUnitOptions4_Property = CxvPropertyDeclaration.Register("FlowUnitOptions4", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.PR_FLOW_UNIT"
			});
		/// <summary>
		/// Registration of property CurveVariablesCDELP_state
		/// </summary>
		public static readonly CxvPropertyDeclaration CurveVariablesCDELP_state_Property = CxvPropertyDeclaration.Register("CurveVariablesCDELP_state", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CDELP"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CDELP"
				}
			});
		/// <summary>
		/// Registration of property PresChangeUnit_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration PresChangeUnit_MultiMap_Property = CxvPropertyDeclaration.Register("PresChangeUnit_MultiMap", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Binds PresChangeUnitCombo_var1 to @main.Input.DELP_UNITS. This list has
						// 21 options, drawn from the pressure list without PSIG, ATMG, BARG,
						// KG/SQCMG, PAG, KPAG, MPAG, MBARG, any VAC form, or any text ending in
						// -G.
						Name = "PresChangeUnitCombo_var1",
						DataPath = "@main.Input.DELP_UNITS"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Option 1 shows N/sqm and pairs it with N/SQM. The labels are the same as
						// in DisPressure_MultiMap, but the keys use the
						// PresChangeUnit_MultiMapOption_N pattern and are numbered on their own.
						Display = "N/sqm",
						Value = "PresChangeUnit_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Links option 1 to the change-of-pressure variable. This is
								// separate from DisPressureCombo_var1, so the two lists are bound
								// to different nodes.
								Variable = "PresChangeUnitCombo_var1",
								Value = "N/SQM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "psia",
						Value = "PresChangeUnit_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 2 stores PSIA in DELP_UNITS.
								Variable = "PresChangeUnitCombo_var1",
								Value = "PSIA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "atm",
						Value = "PresChangeUnit_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "ATM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "lbf/sqft",
						Value = "PresChangeUnit_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "LBF/SQFT"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "bar",
						Value = "PresChangeUnit_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "BAR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "torr",
						Value = "PresChangeUnit_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "TORR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water",
						Value = "PresChangeUnit_MultiMapOption_7",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "IN-WATER"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kg/sqcm",
						Value = "PresChangeUnit_MultiMapOption_8",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "KG/SQCM"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mmHg",
						Value = "PresChangeUnit_MultiMapOption_9",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "MMHG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kPa",
						Value = "PresChangeUnit_MultiMapOption_10",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "KPA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mm-water",
						Value = "PresChangeUnit_MultiMapOption_11",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "MM-WATER"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mbar",
						Value = "PresChangeUnit_MultiMapOption_12",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "MBAR"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "lb/ft-sqsec",
						Value = "PresChangeUnit_MultiMapOption_13",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "LB/FT-SQSEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kg/m-sqsec",
						Value = "PresChangeUnit_MultiMapOption_14",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "KG/M-SQSEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Pa",
						Value = "PresChangeUnit_MultiMapOption_15",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "PA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "MPa",
						Value = "PresChangeUnit_MultiMapOption_16",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "MPA"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-Hg",
						Value = "PresChangeUnit_MultiMapOption_17",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 17 stores IN-HG. It is numbered 25 in the pressure list,
								// because that list places the gauge entries earlier.
								Variable = "PresChangeUnitCombo_var1",
								Value = "IN-HG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "in-water-60F",
						Value = "PresChangeUnit_MultiMapOption_18",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "IN-WATER-60F"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "psi",
						Value = "PresChangeUnit_MultiMapOption_19",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 19 stores PSI, which is separate from PSIA in option 2.
								Variable = "PresChangeUnitCombo_var1",
								Value = "PSI"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mm-water-60F",
						Value = "PresChangeUnit_MultiMapOption_20",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "PresChangeUnitCombo_var1",
								Value = "MM-WATER-60F"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "bara",
						Value = "PresChangeUnit_MultiMapOption_21",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 21, BARA, is the last of the 21 change-of-pressure
								// options.
								Variable = "PresChangeUnitCombo_var1",
								Value = "BARA"
							}
						}
					}
				}
			});
		/// <summary>
		/// Registration of property FlowUnitOptions5
		/// </summary>
		public static readonly CxvPropertyDeclaration FlowUnitOptions5_Property = CxvPropertyDeclaration.Register("FlowUnitOptions5", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.DP_FLOW_UNIT"
			});
		/// <summary>
		/// Registration of property CurveVariablesCHEAD_state
		/// </summary>
		public static readonly CxvPropertyDeclaration CurveVariablesCHEAD_state_Property = CxvPropertyDeclaration.Register("CurveVariablesCHEAD_state", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CHEAD"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.LogicalAnd,
					SubConditions = 
					{
						new CxvLogicalTest
						{
							// Visibility needs both tests to hold: CHEAD must not equal the string
							// 0, and CHCORR must not equal the string 1. Example: with CHEAD at 1
							// and CHCORR at 1, the second test fails, so the group is hidden,
							// while its enabled state still follows CHEAD alone.
							DataPath = "@main.CC Nodes.CHEAD",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "0"
						},
						new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.CHCORR",
							Operator = CxvLogicalOperator.NotEqual,
							Value = "1"
						}
					}
				}
			});
		/// <summary>
		/// Registration of property HeadUnit2_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration HeadUnit2_MultiMap_Property = CxvPropertyDeclaration.Register("HeadUnit2_MultiMap", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Declares a second variable on @main.Input.HEAD_UNITS, the same node used
						// by HeadUnit_MultiMap. The option texts match those of the first
						// head-unit list, but the keys use the HeadUnit2_MultiMapOption_N pattern.
						Name = "HeadUnitCombo2_var1",
						DataPath = "@main.Input.HEAD_UNITS"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Option 1 shows J/kg. Its key, HeadUnit2_MultiMapOption_1, differs from
						// the first list's key even though both pair the text J/KG with
						// HEAD_UNITS.
						Display = "J/kg",
						Value = "HeadUnit2_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Refers to HeadUnitCombo2_var1, not HeadUnitCombo_var1. Each map
								// resolves its variable names only within its own declaration.
								Variable = "HeadUnitCombo2_var1",
								Value = "J/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ft-lbf/lb",
						Value = "HeadUnit2_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "FT-LBF/LB"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "m-kgf/kg",
						Value = "HeadUnit2_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "M-KGF/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "sqm/sqsec",
						Value = "HeadUnit2_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "SQM/SQSEC"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "inch",
						Value = "HeadUnit2_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "INCH"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ft",
						Value = "HeadUnit2_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 6 stores FT, which stays separate from FT-HEAD in option
								// 13, as in the first head-unit list.
								Variable = "HeadUnitCombo2_var1",
								Value = "FT"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "meter",
						Value = "HeadUnit2_MultiMapOption_7",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "METER"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "kJ/kg",
						Value = "HeadUnit2_MultiMapOption_8",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "KJ/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "km-kgf/kg",
						Value = "HeadUnit2_MultiMapOption_9",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "KM-KGF/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mft",
						Value = "HeadUnit2_MultiMapOption_10",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "MFT"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mJ/kg",
						Value = "HeadUnit2_MultiMapOption_11",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "MJ/KG"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "mft-lbf/lb",
						Value = "HeadUnit2_MultiMapOption_12",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "MFT-LBF/LB"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "ft-head",
						Value = "HeadUnit2_MultiMapOption_13",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "FT-HEAD"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "meter-head",
						Value = "HeadUnit2_MultiMapOption_14",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "HeadUnitCombo2_var1",
								Value = "METER-HEAD"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "inch-head",
						Value = "HeadUnit2_MultiMapOption_15",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Option 15, INCH-HEAD, is the last of the fifteen texts. They
								// appear in the same order as in HeadUnit_MultiMap.
								Variable = "HeadUnitCombo2_var1",
								Value = "INCH-HEAD"
							}
						}
					}
				}
			});
		/// <summary>
		/// Registration of property FlowUnitOptions6
		/// </summary>
		public static readonly CxvPropertyDeclaration FlowUnitOptions6_Property = CxvPropertyDeclaration.Register("FlowUnitOptions6", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.H_FLOW_UNIT"
			});
		/// <summary>
		/// Registration of property CurveVariablesCHEADC_state
		/// </summary>
		public static readonly CxvPropertyDeclaration CurveVariablesCHEADC_state_Property = CxvPropertyDeclaration.Register("CurveVariablesCHEADC_state", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CHEADC"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CHEADC"
				}
			});
		/// <summary>
		/// Registration of property FlowUnitOptions7
		/// </summary>
		public static readonly CxvPropertyDeclaration FlowUnitOptions7_Property = CxvPropertyDeclaration.Register("FlowUnitOptions7", typeof(PerformanceCurvesCurveVariablesViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.HC_FLOW_UNIT",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.Input.HC_FLOW_UNIT",
					DataAttribute = "option_list",
					Value = "\n",
					Operator = CxvLogicalOperator.NotEqual
				}
			});

        /// <summary>
        ///  Gets CorrelationVariables_state value.
        /// </summary>  
        public object CorrelationVariables_state
        {
            // Returns the stored value for the CHCORR-driven group-box declaration. Like every
            // property here, it is read-only, typed as object, and holds no state of its own.
            get { return GetValue(CorrelationVariables_state_Property); }
        }

        /// <summary>
        ///  Gets HeadUnit_MultiMap value.
        /// </summary>  
        public object HeadUnit_MultiMap
        {
            // Returns the value of the first head-unit map. The getter adds nothing to the
            // declaration.
            get { return GetValue(HeadUnit_MultiMap_Property); }
        }

        /// <summary>
        ///  Gets FlowUnitOptions1 value.
        /// </summary>  
        public object FlowUnitOptions1
        {
            // Returns the flow-unit map on H_FLOW_UNIT, which has forty options.
            get { return GetValue(FlowUnitOptions1_Property); }
        }

        /// <summary>
        ///  Gets SpeedUnit_MultiMap value.
        /// </summary>  
        public object SpeedUnit_MultiMap
        {
            // Returns the speed-unit map on HEAD_SP_UNIT.
            get { return GetValue(SpeedUnit_MultiMap_Property); }
        }

        /// <summary>
        ///  Gets CurveVariablesCPRES_state value.
        /// </summary>  
        public object CurveVariablesCPRES_state
        {
            // Returns the group-box state driven by @main.CC Nodes.CPRES.
            get { return GetValue(CurveVariablesCPRES_state_Property); }
        }

        /// <summary>
        ///  Gets DisPressure_MultiMap value.
        /// </summary>  
        public object DisPressure_MultiMap
        {
            // Returns the pressure-unit map on PRES_UNITS.
            get { return GetValue(DisPressure_MultiMap_Property); }
        }

        /// <summary>
        ///  Gets FlowUnitOptions2 value.
        /// </summary>  
        public object FlowUnitOptions2
        {
            // Reads FlowUnitVariable_Property, the field registered under the name
            // FlowUnitOptions2 and bound to @main.Input.P_FLOW_UNIT. When searching, look for it
            // under the field name, not the property name.
            get { return GetValue(FlowUnitVariable_Property); }
        }

        /// <summary>
        ///  Gets CurveVariablesCPOWER1_state value.
        /// </summary>  
        public object CurveVariablesCPOWER1_state
        {
            // Returns the group-box state driven by @main.CC Nodes.CPOWER1.
            get { return GetValue(CurveVariablesCPOWER1_state_Property); }
        }

        /// <summary>
        ///  Gets PowerUnit_MultiMap value.
        /// </summary>  
        public object PowerUnit_MultiMap
        {
            // Returns the power-unit map on POWER_UNITS.
            get { return GetValue(PowerUnit_MultiMap_Property); }
        }

        /// <summary>
        ///  Gets FlowUnitOptions3 value.
        /// </summary>  
        public object FlowUnitOptions3
        {
            // Returns the string variable bound to @main.Input.PW_FLOW_UNIT.
            get { return GetValue(FlowUnitOptions3_Property); }
        }

        /// <summary>
        ///  Gets CurveVariablesCPRAT_state value.
        /// </summary>  
        public object CurveVariablesCPRAT_state
        {
            // Returns the group-box state driven by @main.CC Nodes.CPRAT.
            get { return GetValue(CurveVariablesCPRAT_state_Property); }
        }

        /// <summary>
        ///  Gets PressureRatio_MultiMap value.
        /// </summary>  
        public object PressureRatio_MultiMap
        {
            // Returns the pressure-ratio map, whose enabled state follows DEFPRAT rather than
            // CPRAT.
            get { return GetValue(PressureRatio_MultiMap_Property); }
        }

        /// <summary>
        ///  Gets FlowUnitOptions4 value.
        /// </summary>  
        public object FlowUnitOptions4
        {
            // Returns the string variable bound to @main.Input.PR_FLOW_UNIT.
            get { return GetValue(FlowUnitOptions4_Property); }
        }

        /// <summary>
        ///  Gets CurveVariablesCDELP_state value.
        /// </summary>  
        public object CurveVariablesCDELP_state
        {
            // Returns the group-box state driven by @main.CC Nodes.CDELP.
            get { return GetValue(CurveVariablesCDELP_state_Property); }
        }

        /// <summary>
        ///  Gets PresChangeUnit_MultiMap value.
        /// </summary>  
        public object PresChangeUnit_MultiMap
        {
            // Returns the change-of-pressure unit map on DELP_UNITS.
            get { return GetValue(PresChangeUnit_MultiMap_Property); }
        }

        /// <summary>
        ///  Gets FlowUnitOptions5 value.
        /// </summary>  
        public object FlowUnitOptions5
        {
            // Returns the string variable bound to @main.Input.DP_FLOW_UNIT.
            get { return GetValue(FlowUnitOptions5_Property); }
        }

        /// <summary>
        ///  Gets CurveVariablesCHEAD_state value.
        /// </summary>  
        public object CurveVariablesCHEAD_state
        {
            // Returns the head group-box state. Its visibility is the only one here built from two
            // tests, CHEAD and CHCORR.
            get { return GetValue(CurveVariablesCHEAD_state_Property); }
        }

        /// <summary>
        ///  Gets HeadUnit2_MultiMap value.
        /// </summary>  
        public object HeadUnit2_MultiMap
        {
            // Returns the second head-unit map. It shares the HEAD_UNITS node with
            // HeadUnit_MultiMap.
            get { return GetValue(HeadUnit2_MultiMap_Property); }
        }

        /// <summary>
        ///  Gets FlowUnitOptions6 value.
        /// </summary>  
        public object FlowUnitOptions6
        {
            // Returns the string variable on @main.Input.H_FLOW_UNIT, the same node bound by the
            // flow-unit map FlowUnitOptions1.
            get { return GetValue(FlowUnitOptions6_Property); }
        }

        /// <summary>
        ///  Gets CurveVariablesCHEADC_state value.
        /// </summary>  
        public object CurveVariablesCHEADC_state
        {
            // Returns the group-box state driven by @main.CC Nodes.CHEADC, which uses the same
            // condition for both enabled and visible.
            get { return GetValue(CurveVariablesCHEADC_state_Property); }
        }

        /// <summary>
        ///  Gets FlowUnitOptions7 value.
        /// </summary>  
        public object FlowUnitOptions7
        {
            // Returns the string variable on @main.Input.HC_FLOW_UNIT. It is the only variable
            // here with its own enabled condition: it is enabled while that node's option_list
            // attribute is not equal to a single newline character.
            get { return GetValue(FlowUnitOptions7_Property); }
        }

        /// <summary>
        /// Does nothing by default.  Override to update custom nodes or groups when data nodes change.
        /// </summary>
        protected override void OnUpdateData()
        {
        }
	}
}
