/*
 * Builds a read-only grid of defined variables, with one row per child of
 * "@main.Input.FVN_VARTYPE". Each row is identified by the index parameter "y". A row shows the
 * variable name in upper case, an initial value that is enabled by a per-row ISNNPARM test, and a
 * description. It also shows two computed columns. The info-flow column comes from searching the
 * READ_VAR, SCALE and WRITE_VAR lists for the row's id. The definition column is text built from
 * the variable type and from the prompt list that the parent caches. That prompt list gains extra
 * entries when EMBEDAI equals "1". The close command closes the form and then calls UpdateAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Linq.Expressions;


using Infragistics.Windows.DataPresenter;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
	public class MMCalculatorDef_ViewDefinevariables_List_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The command is created on first access and the same instance is returned afterwards.
		/// </summary>
		ICommand _cmdClose_Command;
		/// <summary>
		/// Stays null until PromptsForCurrentCalculator is first read. Nothing shown resets it, so
		/// it is computed once per view model instance.
		/// </summary>
		List<MMCalcul_Input_Define_ViewModel.PromptType> _promptsForCurrentCalculator;

		public ICommand cmdClose_Command
		{
			get
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}

		void cmdClose_CommandExecute(object parameter)
		{
			// The form is closed first and UpdateAll runs afterwards.
			this.CloseForm();
			this.UpdateAll();
		}

		protected List<MMCalcul_Input_Define_ViewModel.PromptType> PromptsForCurrentCalculator
		{
			get
			{
				if (_promptsForCurrentCalculator == null)
				{
					// When IsNeuralNetwork is true, Union adds the extra prompts after the base
					// prompts and drops entries that compare equal. Otherwise the field holds a
					// reference to the shared Prompts list itself, not a copy.
					if ((ResolveViewPropertyPath("IsNeuralNetwork.Value", null).ValueToBoolean()) == true)
					{
						_promptsForCurrentCalculator = MMCalcul_Input_Define_ViewModel.Prompts.Union(MMCalcul_Input_Define_ViewModel.ExtraPromptsForNeuralNetwork).ToList();
					}
					else
					{
						_promptsForCurrentCalculator = MMCalcul_Input_Define_ViewModel.Prompts;
					}
				}
				return _promptsForCurrentCalculator;
			}
		}
		//Default placeholders for Dependency Properties on View/Control



		public object IsNeuralNetwork
		{
			get { return GetValue(IsNeuralNetwork_Property); }
		}
		public static readonly CxvPropertyDeclaration IsNeuralNetwork_Property = CxvPropertyDeclaration.Register("IsNeuralNetwork", typeof(MMCalculatorDef_ViewDefinevariables_List_ViewModel)
				, new CxvLogicalProperty { DataPath = "@main.CC Nodes.EMBEDAI", Value = "1", Operator = CxvLogicalOperator.Eq }
		);

		public object grdViewvariable_GridData
		{
			get { return GetValue(grdViewvariable_GridData_Property); }
		}
		public static readonly CxvPropertyDeclaration grdViewvariable_GridData_Property = CxvPropertyDeclaration.Register("grdViewvariable_GridData", typeof(MMCalculatorDef_ViewDefinevariables_List_ViewModel)
				, new CxvVectorProperty { 
									ItemType = typeof(grdViewvariable_GridData_ItemTemplate)
									,IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.FVN_VARTYPE", ProxyRow = false, UseChildId = true }
									, AllowCollectionChange = false
 }
		);

		public class grdViewvariable_GridData_ItemTemplate : MMViewModel
		{
			protected MMCalculatorDef_ViewDefinevariables_List_ViewModel ParentVM
			{
				// Uses an "as" cast, so this is null if the parent is some other type.
				get { return this.Parent as MMCalculatorDef_ViewDefinevariables_List_ViewModel; }
			}
			//BASIC_INFO property:  Info Flow
			public object txtInfo_InfoFlow
			{
				get
				{
					// Set Read-only property
					String strInfoFlow;
					// Maps the fixed English keys returned by InfoFlow to localized text. A null
					// or unmatched key gives an empty string.
					switch (InfoFlow)
					{
						case "Import variable":
							strInfoFlow = BelneLia.LanroVex.Localization.Properties.Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ImportVariable;
							break;
						case "Export variable":
							strInfoFlow = BelneLia.LanroVex.Localization.Properties.Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ExportVariable;
							break;
						case "Tear variable":
							strInfoFlow = BelneLia.LanroVex.Localization.Properties.Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_TearVariable;
							break;
						default:
							strInfoFlow = string.Empty;
							break;
					}
					return new CxvManualVariableData()
					{
						IsReadOnly = true,
						Value = strInfoFlow
					};
				}
			}

			public string InfoFlow
			{
				get
				{
					string retval, varid;
					string varid_Y = this.ResolveParameter("y").ValueToString();
					// A "y" value that starts with "#" makes InfoFlow return null, which the
					// switch above then shows as empty text.
					if (varid_Y != null && varid_Y.StartsWith("#"))
					{
						return null;
					}
					retval = "";
					// The row's id is what each of the three lists is searched for.
					varid = this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + varid_Y, "id").ValueToString();
					int? child_count;
					int i;
					child_count = this.ExpandDataPathAndGet("@main.Input.READ_VAR", "child_count").ValueToInt32();
					// The lists are searched in the order READ_VAR, SCALE, WRITE_VAR, and the
					// first match wins. A later list is searched only while retval is null or
					// empty, and is skipped when its child_count is null. For example, an id
					// missing from READ_VAR but equal to SCALE.#1's id gives "Tear variable", and
					// WRITE_VAR is never read.
					if (child_count.HasValue && varid != null && string.IsNullOrEmpty(retval))
					{
						for (i = 0; i < child_count; i++)
						{
							varid_Y = this.ExpandDataPathAndGet("@main.Input.READ_VAR.#" + i.ToString(), "value").ValueToString();
							// An empty entry stops the scan of this list and sets retval to null.
							// Because null still passes IsNullOrEmpty, the next list is searched
							// anyway.
							if (string.IsNullOrEmpty(varid_Y)) { retval = null; break; }
							else if (varid_Y == varid) { retval = "Import variable"; break; }
						}
					}
					child_count = this.ExpandDataPathAndGet("@main.Input.SCALE", "child_count").ValueToInt32();
					if (child_count.HasValue && varid != null && string.IsNullOrEmpty(retval))
					{
						for (i = 0; i < child_count; i++)
						{
							// Unlike READ_VAR and WRITE_VAR, SCALE entries are compared by their
							// "id" attribute rather than their "value".
							varid_Y = this.ExpandDataPathAndGet("@main.Input.SCALE.#" + i.ToString(), "id").ValueToString();
							if (string.IsNullOrEmpty(varid_Y)) { retval = null; break; }
							else if (varid_Y == varid) { retval = "Tear variable"; break; }
						}
					}
					child_count = this.ExpandDataPathAndGet("@main.Input.WRITE_VAR", "child_count").ValueToInt32();
					if (child_count.HasValue && varid != null && string.IsNullOrEmpty(retval))
					{
						for (i = 0; i < child_count; i++)
						{
							varid_Y = this.ExpandDataPathAndGet("@main.Input.WRITE_VAR.#" + i.ToString(), "value").ValueToString();
							if (string.IsNullOrEmpty(varid_Y)) { retval = null; break; }
							else if (varid_Y == varid) { retval = "Export variable"; break; }
						}
					}
					// The result is null or "" when nothing matches. The txtInfo_InfoFlow switch
					// shows either one as empty text.
					return retval;
				}
			}
			//PROPERTIES property:  Flow Variable Definition
			public object txtVarDefn_VarDefn
			{
				get
				{
					// Set Read-only property
					return new CxvManualVariableData()
					{
						IsReadOnly = true,
						Value = VarDefn
					};
				}
			}
			public string VarDefn
			{
				get
				{
					string retval, varid, code;
					string varid_Y = this.ResolveParameter("y").ValueToString();

					string fvn_vartype = this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + varid_Y, "value").ValueToString();
					// A row with no FVN_VARTYPE value gets an empty definition, and the prompt
					// loop never runs.
					if (fvn_vartype == null)
					{
						return (retval = "");
					}

					varid = "";
					// The text starts with the MCase form of the first VarTypes entry whose UCase
					// equals the stored value. If none matches, it starts empty.
					foreach (MMCalcul_Input_Define_ViewModel.VarType item in MMCalcul_Input_Define_ViewModel.VarTypes)
					{
						if (fvn_vartype == item.UCase)
						{
							varid = item.MCase;
							break;
						}
					}

					// For each prompt with a non-empty code, the code appends a space, then the
					// label, then the code, with no separator between label and code. For example,
					// starting from "Abc", a prompt with label "L=" and code "5" gives "Abc L=5".
					foreach (MMCalcul_Input_Define_ViewModel.PromptType item in ParentVM.PromptsForCurrentCalculator)
					{
						object codeValue = this.ExpandDataPathAndGet("@main.Input." + item.Variable + "." + varid_Y, "value");
						if (codeValue != null)
						{
							code = codeValue.ToString();
							// "can_enter" can be null (e.g. for GENERATE_GCI), so treat it as "0".
							var can_enter = this.ExpandDataPathAndGet("@main.Input." + item.Variable + "." + varid_Y, "can_enter").ValueToString();
							if (can_enter == null)
								can_enter = "0";
							if(string.IsNullOrEmpty(code) == false)
							{
								// A prompt marked HideWhenLocked is added only when can_enter is
								// exactly "1". A null can_enter has already been turned into "0",
								// so the prompt stays hidden.
								if (!(item.HideWhenLocked && can_enter != "1"))
								{
									if (item.ConvertToMixedCase)
									{
										// Only prompts flagged ConvertToMixedCase have their code
										// passed through StrConvMixCase before it is appended.
										code = MMCalcul_Input_Define_ViewModel.StrConvMixCase(code);
									}
									varid = varid + " " + item.Label + code;
								}
							}
						}
					}

					return (retval = varid);

				}
			}
			//Default placeholders for Dependency Properties on View/Control


			public object txtVarName_var1
			{
				get { return GetValue(txtVarName_var1_Property); }
			}
			public static readonly CxvPropertyDeclaration txtVarName_var1_Property = CxvPropertyDeclaration.Register("txtVarName_var1", typeof(MMCalculatorDef_ViewDefinevariables_List_ViewModel.grdViewvariable_GridData_ItemTemplate)
					, new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.FVN_VARTYPE.@y", DisplayedCase = CxsDisplayedCase.Upper, IsReadOnly = true }
			);

			public object Value_var
			{
				get { return GetValue(Value_var_Property); }
			}
			public static readonly CxvPropertyDeclaration Value_var_Property = CxvPropertyDeclaration.Register("Value_var", typeof(MMCalculatorDef_ViewDefinevariables_List_ViewModel.grdViewvariable_GridData_ItemTemplate)
					, new CxvVariableProperty { DataPath = "@main.Input.FVN_INIT_VAL.@y"
						, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISNNPARM.@y" }
					}
			);

			public object Description_var
			{
				get { return GetValue(Description_var_Property); }
			}
			public static readonly CxvPropertyDeclaration Description_var_Property = CxvPropertyDeclaration.Register("Description_var", typeof(MMCalculatorDef_ViewDefinevariables_List_ViewModel.grdViewvariable_GridData_ItemTemplate)
					, new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.OneLineString, DataPath = "@main.Input.FVN_NN_DESCR.@y", IsReadOnly = true }
			);

		}
	}
}
