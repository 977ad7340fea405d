/*
 * Binds a tab page of controller parameters to entries under "@main.Input" and exposes each one as
 * a get-only wrapper property backed by a static CxvPropertyDeclaration. The static constructor
 * registers every declaration with this class as owner. It attaches a descriptor that says where
 * the value lives: a fixed data path, a selector that picks among paths by testing PVTYPE, OPTYPE
 * or OPHTMODE, a boolean stored as two strings, or a multi-map that turns a displayed choice into
 * stored values. Each getter only passes its declaration to the inherited GetValue, so all lookup
 * and path switching sits in the descriptors. The fields are readonly and set only in the static
 * constructor, which the runtime runs before any instance exists.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	/// <summary>
	/// The base MMTabPageViewModel supplies GetValue; this class contributes only the declarations
	/// registered in its static constructor and the getters that read them.
	/// </summary>
	public class MMBatchSep_Controllers_Parameters_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Assigned only in the static constructor. Every getter in this class hands its own field
		/// to GetValue, so renaming or reassigning a declaration must be matched in both the
		/// registration and the getter.
		/// </summary>
		public static readonly CxvPropertyDeclaration PVUnit_var_Property;
 		public object PVUnit_var
		{
 			get
			{
 				// Returns whatever the base resolves for the declaration; the type is object
 				// because the descriptor, not this getter, decides the form of the value.
 				return GetValue(PVUnit_var_Property);
			}
		}
		/// <summary>
		/// Not a fixed path: its declaration is a selector that depends on PVTYPE, so this one
		/// getter can read PVMINRATIO, PVMINTEMP or PVMIN.
		/// </summary>
		public static readonly CxvPropertyDeclaration PVMin_var_Property;
 		public object PVMin_var
		{
 			get
			{
 				return GetValue(PVMin_var_Property);
			}
		}
		/// <summary>
		/// Mirrors PVMin_var over the MAX paths with the same PVTYPE lists, so a change to one list
		/// has to be repeated in the other to keep both bounds reading matching fields.
		/// </summary>
		public static readonly CxvPropertyDeclaration PVMax_var_Property;
 		public object PVMax_var
		{
 			get
			{
 				return GetValue(PVMax_var_Property);
			}
		}
		/// <summary>
		/// Unit of the output value, registered read-only like the process variable unit.
		/// </summary>
		public static readonly CxvPropertyDeclaration OPUnit_var_Property;
 		public object OPUnit_var
		{
 			get
			{
 				return GetValue(OPUnit_var_Property);
			}
		}
		/// <summary>
		/// Chooses among OPMINTEMP, OPMINCOOL and OPMIN by OPTYPE and, in one case, also by
		/// OPHTMODE.
		/// </summary>
		public static readonly CxvPropertyDeclaration OPMin_var_Property;
 		public object OPMin_var
		{
 			get
			{
 				return GetValue(OPMin_var_Property);
			}
		}
		/// <summary>
		/// Same selection as OPMin_var, but over the MAX paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration OPMax_var_Property;
 		public object OPMax_var
		{
 			get
			{
 				return GetValue(OPMax_var_Property);
			}
		}
		/// <summary>
		/// Gain and the three declarations after it are plain path bindings without the IsReadOnly
		/// flag that the two unit declarations set.
		/// </summary>
		public static readonly CxvPropertyDeclaration Gain_var_Property;
 		public object Gain_var
		{
 			get
			{
 				return GetValue(Gain_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration IntegralTime_var_Property;
 		public object IntegralTime_var
		{
 			get
			{
 				return GetValue(IntegralTime_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration DerivativeTime_var_Property;
 		public object DerivativeTime_var
		{
 			get
			{
 				return GetValue(DerivativeTime_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MeasurementLag_var_Property;
 		public object MeasurementLag_var
		{
 			get
			{
 				return GetValue(MeasurementLag_var_Property);
			}
		}
		/// <summary>
		/// A boolean wrapper whose descriptor stores the answer as one of two strings rather than
		/// as a bool.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSetPointPV_Property;
 		public object chkSetPointPV_var
		{
 			get
			{
 				return GetValue(chkSetPointPV_Property);
			}
		}
		/// <summary>
		/// Also boolean, but backed by a different pair of stored strings than chkSetPointPV_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCascadeControl_Property;
 		public object chkCascadeControl_var
		{
 			get
			{
 				return GetValue(chkCascadeControl_Property);
			}
		}
		/// <summary>
		/// Exposes the multi-map for ACTION; the option Value strings identify the displayed
		/// choices, and only each option's Values list says what the Action variable maps to.
		/// </summary>
		public static readonly CxvPropertyDeclaration Action_MultiMap_Property;
 		public object Action_MultiMap
		{
 			get
			{
 				return GetValue(Action_MultiMap_Property);
			}
		}
		/// <summary>
		/// Adds nothing to the base constructor; per-instance state comes from MMTabPageViewModel,
		/// while the declarations are static and shared by every instance.
		/// </summary>
		public MMBatchSep_Controllers_Parameters_ViewModel() : base()
		{
	}
		/// <summary>
		/// Runs once for the type before the first instance is created or a static member is used.
		/// It must assign every static readonly declaration, because C# lets readonly statics be
		/// set only here or in their initialisers.
		/// </summary>
		static MMBatchSep_Controllers_Parameters_ViewModel()
		{
			// PVUNIT is read through a fixed path and marked read-only, so the unit cannot be
			// edited through this declaration.
			PVUnit_var_Property = CxvPropertyDeclaration.Register(
			"PVUnit_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PVUNIT.@id",
				IsReadOnly = true
			});
			// Three choices in order: a ratio path guarded by eleven PVTYPE values, a temperature
			// path guarded by ten others, and PVMIN with no conditions, which is what remains for
			// any PVTYPE outside both lists. For example, PVTYPE "STAGE-TEMP" fails all eleven
			// tests of the first Or and matches the third test of the second, so PVMin_var reads
			// PVMINTEMP.
			PVMin_var_Property = CxvPropertyDeclaration.Register(
			"PVMin_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvPropertySelector
			{
				Choices =
				{
					new CxvPropertyChoice
					{
						// Conditions holds a single Or test whose sub-tests each compare the
						// PVTYPE id against one literal, so this choice applies when any one of
						// them matches.
						Conditions =
						{
							new CxvLogicalTest
							{
								Operator = CxvLogicalOperator.Or,
								SubConditions =
								{
									new CxvLogicalTest
									{
										// Every sub-test reads the same PVTYPE path with Equals,
										// so matching is against these exact literals; a PVTYPE
										// written any other way falls through to the next choice.
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "D-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "D-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "P-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "P-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "RR",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "STAGE-MOLFRA",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "STAGE-MASFRA",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C2-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C2-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.PVMINRATIO.@id"
						}
					},
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								// These ten PVTYPE values keep their minimum in PVMINTEMP. None of
								// them appears in the first list, so swapping the order of the two
								// guarded choices would not change which path is read.
								Operator = CxvLogicalOperator.Or,
								SubConditions =
								{
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COND-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "POT-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "STAGE-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COND2-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COIL-DELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "EX-CDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COIL-HDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "EX-HDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "JACK-CDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "JACK-HDELT",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.PVMINTEMP.@id"
						}
					},
					new CxvPropertyChoice
					{
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.PVMIN.@id"
						}
					},
				}
			});
			// Built from the same two PVTYPE lists as PVMin_var, in the same order, with
			// PVMAXRATIO, PVMAXTEMP and PVMAX as the three paths.
			PVMax_var_Property = CxvPropertyDeclaration.Register(
			"PVMax_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvPropertySelector
			{
				Choices =
				{
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								Operator = CxvLogicalOperator.Or,
								SubConditions =
								{
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "D-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "D-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "P-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "P-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "RR",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "STAGE-MOLFRA",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "STAGE-MASFRA",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C2-MOLEFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "C2-MASSFRAC",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.PVMAXRATIO.@id"
						}
					},
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								Operator = CxvLogicalOperator.Or,
								SubConditions =
								{
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COND-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "POT-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "STAGE-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COND2-TEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COIL-DELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "EX-CDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "COIL-HDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "EX-HDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "JACK-CDELT",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.PVTYPE.@id",
										Value = "JACK-HDELT",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.PVMAXTEMP.@id"
						}
					},
					new CxvPropertyChoice
					{
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.PVMAX.@id"
						}
					},
				}
			});
			// OPUNIT gets the same fixed, read-only treatment as PVUNIT.
			OPUnit_var_Property = CxvPropertyDeclaration.Register(
			"OPUnit_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.OPUNIT.@id",
				IsReadOnly = true
			});
			// Three choices keyed on OPTYPE. Six OPTYPE values select OPMINTEMP, and OPTYPE DUTY
			// together with OPHTMODE COOLING selects OPMINCOOL. Everything else reads OPMIN,
			// including DUTY with any other OPHTMODE.
			OPMin_var_Property = CxvPropertyDeclaration.Register(
			"OPMin_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvPropertySelector
			{
				Choices =
				{
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								// An Or over six exact OPTYPE values; any single match picks the
								// temperature path.
								Operator = CxvLogicalOperator.Or,
								SubConditions =
								{
									new CxvLogicalTest
									{
										// Compared exactly as written against the stored OPTYPE
										// id, so editing this literal changes which OPTYPE entries
										// reach OPMINTEMP.
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "TEMPERTURE",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "MDINTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "OPMDTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "SUBCTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "SUBCOOLING",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "STEAMTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.OPMINTEMP.@id"
						}
					},
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								// Unlike the Or tests, this And spans two paths: OPTYPE must be
								// DUTY and OPHTMODE must be COOLING. With both set that way, both
								// sub-tests pass and OPMin_var reads OPMINCOOL. With DUTY and any
								// other mode, the And fails and the unconditioned third choice
								// gives OPMIN.
								Operator = CxvLogicalOperator.And,
								SubConditions =
								{
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "DUTY",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPHTMODE.@id",
										Value = "COOLING",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.OPMINCOOL.@id"
						}
					},
					new CxvPropertyChoice
					{
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.OPMIN.@id"
						}
					},
				}
			});
			// Same structure as OPMin_var over the MAX paths; the six OPTYPE values and the
			// DUTY/COOLING pair are repeated unchanged.
			OPMax_var_Property = CxvPropertyDeclaration.Register(
			"OPMax_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvPropertySelector
			{
				Choices =
				{
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								Operator = CxvLogicalOperator.Or,
								SubConditions =
								{
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "TEMPERTURE",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "MDINTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "OPMDTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "SUBCTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "SUBCOOLING",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "STEAMTEMP",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.OPMAXTEMP.@id"
						}
					},
					new CxvPropertyChoice
					{
						Conditions =
						{
							new CxvLogicalTest
							{
								// As in OPMin_var, DUTY alone is not enough; OPHTMODE must also be
								// COOLING for OPMAXCOOL to be chosen over OPMAX.
								Operator = CxvLogicalOperator.And,
								SubConditions =
								{
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPTYPE.@id",
										Value = "DUTY",
										Operator = CxvLogicalOperator.Equals,
									},
									new CxvLogicalTest
									{
										DataPath = "@main.Input.OPHTMODE.@id",
										Value = "COOLING",
										Operator = CxvLogicalOperator.Equals,
									},
								}
							}
						},
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.OPMAXCOOL.@id"
						}
					},
					new CxvPropertyChoice
					{
						Property = new CxvVariableProperty
						{
							DataPath = "@main.Input.OPMAX.@id"
						}
					},
				}
			});
			// The tuning values from here on use no selector, so their paths stay the same
			// whatever PVTYPE or OPTYPE holds.
			Gain_var_Property = CxvPropertyDeclaration.Register(
			"Gain_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.GAIN.@id",
			});
			IntegralTime_var_Property = CxvPropertyDeclaration.Register(
			"IntegralTime_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.INTEGRALTIME.@id",
			});
			// Bound to DERIVTIME, a shorter name than the property, so a search for the property
			// name alone will not find the data field.
			DerivativeTime_var_Property = CxvPropertyDeclaration.Register(
			"DerivativeTime_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.DERIVTIME.@id",
			});
			// Bound to PVFILTER, not to a path named after measurement lag, so the property and
			// its data field carry unrelated names.
			MeasurementLag_var_Property = CxvPropertyDeclaration.Register(
			"MeasurementLag_var",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PVFILTER.@id",
			});
			// Stores "YES" when checked and "NO" when not. It is registered as "chkSetPointPV",
			// without the _var suffix of the wrapper property, so anything that looks it up by its
			// registered name must use the shorter form.
			chkSetPointPV_Property = CxvPropertyDeclaration.Register(
			"chkSetPointPV",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvBooleanProperty
			{
				DataPath = "@main.Input.PVTRACK.@id",
				TrueValue = "YES",
				FalseValue = "NO",
			});
			// Same boolean pattern on CASCADE, but with "1" and "0" as the stored strings, so the
			// two check boxes cannot share one true/false pair.
			chkCascadeControl_Property = CxvPropertyDeclaration.Register(
			"chkCascadeControl",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvBooleanProperty
			{
				DataPath = "@main.Input.CASCADE.@id",
				TrueValue = "1",
				FalseValue = "0",
			});
			// The multi-map links each displayed option to values for named variables; here there
			// is one variable, Action, bound to ACTION, and two options.
			Action_MultiMap_Property = CxvPropertyDeclaration.Register(
			"Action_MultiMap",
			typeof(MMBatchSep_Controllers_Parameters_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// This Name is the key that each CxvMultiMapValue refers to through its
						// Variable, so renaming it means updating both option values below to
						// match.
						Name = "Action",
						DataPath = "@main.Input.ACTION.@id",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// Display is the text shown, Value is the option's own identifier, and
						// Values gives what Action maps to: choosing Direct pairs Action with
						// "DIRECT".
						Display = "Direct",
						Value = "Action_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "Action",
								Value = "DIRECT",
							},
						},
					},
					new CxvMultiMapOption
					{
						Display = "Reverse",
						Value = "Action_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								// Reverse pairs Action with "REVERSE". With only these two
								// options, an ACTION holding anything other than DIRECT or REVERSE
								// matches neither option.
								Variable = "Action",
								Value = "REVERSE",
							},
						},
					},
				},
			});
		}
	}
}
