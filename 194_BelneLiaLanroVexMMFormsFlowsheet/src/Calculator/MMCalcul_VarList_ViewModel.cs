/*
 * Supplies the data for the calculator's defined-variable grid: one read-only row per child of the
 * FVN_VARTYPE input, holding the raw variable type and a text summary of what that variable refers
 * to. On the first data update, two static tables are filled. Prompts is the ordered list of input
 * fields that describe a variable. VarTypes holds the variable types allowed by the FVN_VARTYPE
 * option list, each with a mixed-case display name. The nested converter uses both tables to turn
 * a row index into a summary. Because the tables are static, every instance shares them, and each
 * initial update replaces them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
	// Method Block Calcul_VarList

	public class MMCalcul_VarList_ViewModel : MMTabPageViewModel
	{
		// DATA METHODS

			static MMCalcul_VarList_ViewModel()
			{
				var viewModelTypeName = $"{nameof(MMCalcul_VarList_ViewModel)}";
				var viewModelType = typeof(MMCalcul_VarList_ViewModel);

				// Declares the grid's rows as a vector indexed by the children of FVN_VARTYPE;
				// each row's child id becomes the parameter "y" that the item template's data
				// paths and converter use.
				grdVarList_GridData_Property = CxvPropertyDeclaration.Register
					(viewModelTypeName,
					viewModelType,
					new CxvVectorProperty() {
						IndexBasis = new CxvChildCountIndexBasis() {
							Name = "y",
							DataPath = "@main.Input.FVN_VARTYPE",
							UseChildId = true,
							ProxyRow = false,
						},
						ItemType = typeof(grdVarList_GridData_ItemTemplate),
						AllowCollectionChange = false,
					});
			}

		// GRID_DATA DATA METHODS

			public static readonly CxvPropertyDeclaration grdVarList_GridData_Property;

			public object grdVarList_GridData =>
				GetValue(grdVarList_GridData_Property);

		// COMPUTATIONAL DATA TYPE

			public class grdVarList_GridData_ItemTemplate : MMViewModel
			{
				static grdVarList_GridData_ItemTemplate()
				{
					// Shows the raw stored type of row y as a read-only string, for example
					// "MASS-FLOW".
					DefinedVars_var1_Property = CxvPropertyDeclaration.Register
						("DefinedVars_var1",
						typeof(grdVarList_GridData_ItemTemplate),
						new CxvVariableProperty() {
							DataPath = "@main.Input.FVN_VARTYPE.@y",
							ExposeAs = CxvVariableTypeCode.String,
							IsReadOnly = true,
						});

					// Passes the row's index y through MMCalcul_Input_Define_Converter, which
					// builds the summary text from the index.
					VarPath_var1_Property = CxvPropertyDeclaration.Register
						(nameof(VarPath_var1),
						typeof(grdVarList_GridData_ItemTemplate),
						new CxvParameterProperty() {
							Parameter = "y",
							Converter = typeof(MMCalcul_Input_Define_Converter),
							IsReadOnly = true,
						});
				}

		// COMPUTATIONAL DATA

				public static readonly CxvPropertyDeclaration DefinedVars_var1_Property;
				public static readonly CxvPropertyDeclaration VarPath_var1_Property;

				public object DefinedVars_var1 => GetValue(DefinedVars_var1_Property);
				public object VarPath_var1 => GetValue(VarPath_var1_Property);
			}

		// USER METHODS

			public static List<VarType> VarTypes;
			/// <summary>
			/// Holds prompt tables written by VAPromptInit and VAVarTypeInit and read by the
			/// converter, which fails with a null reference if OnUpdateData has not filled them
			/// yet.
			/// </summary>
			public static List<PromptType> Prompts;

			/// <summary>
			/// Turns each hyphen-separated word into one capital followed by lower case, for
			/// example "BLOCK-VAR" to "Block-Var" and "x-y" to "X-Y". Input that parses as an
			/// integer, such as "12", is returned unchanged. Empty parts stay empty, so "A--B"
			/// keeps its double hyphen. A null input makes Split throw, the catch swallows the
			/// exception, and the result is "".
			/// </summary>
			public static string StrConvMixCase(string InpVal)
			{
				string RetVal= "";

				try
				{
						// check to see if it is an integer
					if (Int32.TryParse(InpVal, out var x))
					{
						RetVal = InpVal;
						return RetVal;
					}

						// expected that the return type will be all the same case
						// run through the string and convert it to all mixed case
					string[] NewStr = InpVal.Split('-');
					for (int InLen= 0; InLen < NewStr.Length; InLen++)
					{
						if (NewStr[InLen].Length > 1)
							NewStr[InLen] = NewStr[InLen].Substring(0,1).ToUpper() +
								NewStr[InLen].Substring(1).ToLower();
						else if (NewStr[InLen].Length > 0)
							NewStr[InLen] = NewStr[InLen].ToUpper();
					}

					RetVal = string.Join("-", NewStr);
				}
				catch
				{}
				return RetVal;
			}

			/// <summary>
			/// Rebuilds the static Prompts list. Its order is the order in which the converter
			/// appends the field fragments to a row's summary. Text and Label come from localized
			/// resources, and Variable names the input node that holds the field's value for each
			/// row.
			/// </summary>
			public static List<PromptType> VAPromptInit()
			{
				Prompts = new List<PromptType>();

				Prompts.Add(new PromptType()
				{
					Text =Resources.MMCalcul_Input_Define_ViewModel__Block,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Block1,
					Variable = "FVN_BLOCK"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Stream,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Stream1,
					Variable = "FVN_STREAM"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Substream,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Substream1,
					Variable = "FVN_SUBS"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Component,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Component1,
					Variable =  "FVN_COMPONEN"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ParaNo,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ParaNo1,
					Variable = "FVN_PARAMNO"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Attribute,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Attribute1,
					Variable = "FVN_ATTRIB"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Variable,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Variable1,
					Variable = "FVN_VARIABLE"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Sentence,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Sentence1,
					Variable = "FVN_SENTENCE"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ID1,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ID11,
					Variable = "FVN_ID1"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ID2,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ID21,
					Variable =  "FVN_ID2"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ID3,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ID31,
					Variable =  "FVN_ID3"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Element,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Element1,
					Variable = "FVN_ELEM"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__PropSet,
					Label = Resources.MMCalcul_Input_Define_ViewModel__PropSet1,
					Variable = "FVN_PROPSET"});
				// Only the physical-quantity prompt is hidden when its field cannot be entered,
				// and its value is shown in mixed case.
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType,
					Label = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType1,
					Variable = "FVN_PHYS_QTY",
					HideWhenLocked=true,
					ConvertToMixedCase=true,
				});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Units,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Units1,
					Variable = "FVN_UOM"});
				Prompts.Add(new PromptType()
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__InitialValue,
					Label = Resources.MMCalcul_Input_Define_ViewModel__InitialValue1,
					Variable = "FVN_INIT_VAL"});
				return Prompts;
			}
			public class PromptType
			{
				public string Text;
				public string Label;
				public string Variable;
				public bool HideWhenLocked;
				public bool ConvertToMixedCase;
			}

			/// <summary>
			/// Rebuilds VarTypes from a fixed master table of display and stored names, then
			/// narrows it to the entries in oplist. Some stored names differ from the display
			/// names, for example "PSD-Var" is stored as "SUBSATTR-VAR", so matching has to use
			/// UCase.
			/// </summary>
			public static List<VarType> VAVarTypeInit(
				Collection<string> oplist)
			{
				VarTypes = new List<VarType>();

				VarTypes.Add(new VarType()
				{
					MCase ="Balance-Var",
					UCase = "BALANCE-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Bi-Cor-El",
					UCase = "BI-COR-EL"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Bi-Cor-Vec",
					UCase = "BI-COR-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Bi-Param",
					UCase = "BI-PARAM"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Block-Var",
					UCase =  "BLOCK-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Block-Vec",
					UCase =  "BLOCK-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Byprod-Var",
					UCase =  "BYPROD-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Capital-Var",
					UCase =  "CAPITAL-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Cblock-Var",
					UCase =  "CBLOCK-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Chem-Var",
					UCase =  "CHEM-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Compattr-Var",
					UCase = "COMPATTR-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Compattr-Vec",
					UCase =  "COMPATTR-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Config-Var",
					UCase =  "CONFIG-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Cont-Var",
					UCase =  "CONT-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Costing-Utility-Var",
					UCase =  "UTILITY-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Group-Param",
					UCase =  "GROUP-PARAM"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Group-Bi-Param",
					UCase =  "GROUP-BI-PAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Group-Bi-Cor-El",
					UCase =  "GR-BI-COR-EL"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Heat-Duty",
					UCase =  "HEAT-DUTY"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Heat-Temp",
					UCase =  "HEAT-TEMP"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Heat-T-End",
					UCase =  "HEAT-TEND"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Labor-Var",
					UCase =  "LABOR-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Local-Param",
					UCase =  "LOCAL-PARAM"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Mass-Flow",
					UCase =  "MASS-FLOW"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Mass-Frac",
					UCase =  "MASS-FRAC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Meas-Var",
					UCase =  "MEAS-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Mole-Flow",
					UCase =  "MOLE-FLOW"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Mole-Frac",
					UCase =  "MOLE-FRAC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="NC-Cor-El",
					UCase =  "NC-COR-EL"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="NC-Cor-Vec",
					UCase =  "NC-COR-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="NC-Param",
					UCase =  "NC-PARAM"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Oper-Cost-Var",
					UCase =  "OPER-COST-VA"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Parameter",
					UCase =  "PARAMETER"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Presr-Var",
					UCase =  "PRESR-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Product-Var",
					UCase =  "PRODUCT-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Profit-Var",
					UCase =  "PROFIT-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="PSD-Var",
					UCase =  "SUBSATTR-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="PSD-Vec",
					UCase =  "SUBSATTR-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Q-Vec",
					UCase =  "QVEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Raw-Mat-Var",
					UCase =  "RAW-MAT-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="React-Var",
					UCase =  "REACT-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Sensor-Var",
					UCase =  "SENSOR-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Startup-Var",
					UCase =  "STARTUP-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="StdVol-Flow",
					UCase =  "STDVOL-FLOW"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="StdVol-Frac",
					UCase =  "STDVOL-FRAC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Stream-Cost",
					UCase =  "STREAM-COST"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Stream-Prop",
					UCase =  "STREAM-PROP"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Stream-Var",
					UCase =  "STREAM-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Stream-Vec",
					UCase =  "STREAM-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Substrm-Vec",
					UCase =  "SUBSTRM-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="T-Vec",
					UCase =  "TVEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Unary-Cor-El",
					UCase =  "UNARY-COR-EL"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Unary-Param",
					UCase =  "UNARY-PARAM"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Unit-Var",
					UCase =  "UNIT-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Utility-Var",
					UCase =  "UTILITY"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Un-Cor-Vec",
					UCase =  "UN-COR-VEC"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Waste-Var",
					UCase =  "WASTE-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Work-Cap-Var",
					UCase =  "WORK-CAP-VAR"
				});
				VarTypes.Add(new VarType()
				{
					MCase ="Work-Power",
					UCase =  "WORK-POWER"
				});

					// check the index base list to see if there are any extra
					// variables not in the list that we're to include
					// copy to arrays to see what we need to add at the end of the
					// visible list

				List<VarType> outList = new List<VarType>();
				// When oplist is null or empty, the full master table is kept unfiltered.
				if (oplist != null && oplist.Count > 0)
				{

					string[] FoundVars = new string[oplist.Count];
					bool[] UsedVars = new bool[oplist.Count];
					for (int i = 0; i < oplist.Count; ++i)
					{
						FoundVars[i] = oplist[i];
						UsedVars[i] = false;
					}

					// The output follows the master table's order, not the order of the option
					// list. Each master entry claims at most one option slot because of the break,
					// so a repeated option value leaves its later copy unused.
					foreach (VarType vt in VarTypes)
					{
						for (int i = 0; i < FoundVars.Length; i++)
						{
							if(FoundVars[i] == vt.UCase)
							{
								outList.Add(vt);
								UsedVars[i] = true;
								break;
							}
						}
					}

					// Options with no master entry are appended in option-list order, with a name
					// built by StrConvMixCase. For example, the options "MASS-FLOW", "NEW-VAR" and
					// "BLOCK-VAR" give Block-Var, Mass-Flow, then New-Var.
					for (int i = 0; i < UsedVars.Length; ++i)
					{
						if(!UsedVars[i])
							outList.Add(new VarType()
							{
							UCase = FoundVars[i],
							MCase = StrConvMixCase(FoundVars[i])
							});
					}
					// Master entries that are absent from the option list are dropped here.
					VarTypes = outList;
				}
				return VarTypes;
			}
			public class VarType
			{
				public string UCase;
				public string MCase;
				public int[] PromptIndex;
			}

			/// <summary>
			/// Fills the static tables only on the initial update, after the base update has run,
			/// so that the converter can look up names when the grid binds.
			/// </summary>
			protected override void OnUpdateData()
			{
					base.OnUpdateData();

				if (IsInitialUpdate)
				{
					VAPromptInit();
					// The option_list attribute of FVN_VARTYPE provides the stored type names that
					// VAVarTypeInit filters and extends.
					VAVarTypeInit(CxsConverter.ValueToStringCollection(
						ExpandDataPathAndGet("@main.Input.FVN_VARTYPE",
						"option_list")));
				}
			}
// Binding Converters

			public class MMCalcul_Input_Define_Converter :  MMViewModel, IValueConverter
			{
				/// <summary>
				/// The incoming value is the row index y. The result starts with the mixed-case
				/// name of the row's stored type. For each prompt with a non-empty value at that
				/// index, a space, the prompt's Label and the value are then appended. For example,
				/// a MASS-FLOW row with FVN_STREAM "S1" gives "Mass-Flow", a space, the stream
				/// label, and "S1".
				/// </summary>
				public object Convert(object value, Type targetType, object parameter,
					System.Globalization.CultureInfo culture)
				{
					string RetVal= "";
					string VarIndex= "";
					string VarCase = "";

					if (value==null)
						return RetVal;			// can't do anything if null

					VarIndex= value.ToString();
					var VarStr = CxsConverter.ValueToString(
						ExpandDataPathAndGet("@main.Input.FVN_VARTYPE."+VarIndex,
						"value"));

					// A row with no stored type shows an empty summary.
					if (VarStr == null)
						return RetVal;

					foreach(MMCalcul_VarList_ViewModel.VarType vt in
						MMCalcul_VarList_ViewModel.VarTypes)
					{
						// A stored type not found in VarTypes leaves VarCase as "", so the summary
						// then starts with the space before the first label.
						if (VarStr == vt.UCase)
						{
							VarCase = vt.MCase;
							break;
						}
					}

					foreach(MMCalcul_VarList_ViewModel.PromptType pt in
						MMCalcul_VarList_ViewModel.Prompts)
					{
						var VarVal=CxsConverter.ValueToString(
							ExpandDataPathAndGet("@main.Input."+pt.Variable+"."
							+VarIndex,
							"value"));
						var VarEnb = CxsConverter.ValueToString
						(
							ExpandDataPathAndGet
							(
								"@main.Input." + pt.Variable + "." + VarIndex,
								"can_enter"
							)
						);
						// A missing can_enter is treated as "0", so a hide-when-locked prompt
						// stays hidden unless the field is explicitly enterable.
						if(VarEnb == null) VarEnb = "0";
						if (!string.IsNullOrEmpty(VarVal))
						{
							// Prompts without HideWhenLocked always show a non-empty value.
							// Hide-when-locked prompts show it only when can_enter is exactly "1".
							if (pt.HideWhenLocked == false || VarEnb == "1")
							{
								if (pt.ConvertToMixedCase)
								{
									VarVal = MMCalcul_VarList_ViewModel.StrConvMixCase(VarVal);
								}
								VarCase = VarCase + " " + pt.Label + VarVal;
							}
						}
					}
					RetVal = VarCase;
					return RetVal;
				}

				public object ConvertBack(object value, Type targetType,
					object parameter, System.Globalization.CultureInfo culture)
				{
					// The summary is display-only, so converting back is not supported.
					throw new NotSupportedException();
				}
			}
	}
}
