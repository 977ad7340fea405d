namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
	using System;
	using System.Collections.ObjectModel;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using BelneLia.LanroVex.MMControls;
	using CxsConverter = global::BelneLia.CydaRa.CxsConverter;

	/// <summary>
	/// View-model for 'MMCalcul_Input_Sequen' view.
	/// </summary>
	public class MMCalcul_Input_Sequen_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Property declaration for <see cref="cboBlockType_MultiMap" />.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboBlockType_MultiMap_Property;

		/// <summary>
		/// Property declaration for <see cref="cboExecute_MultiMap" />.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboExecute_MultiMap_Property;

		/// <summary>
		/// Property declaration for <see cref="lblBlkID_state" />.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblBlkID_state_Property;

		/// <summary>
		/// Property declaration for <see cref="lblBlkType_state" />.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblBlkType_state_Property;

		/// <summary>
		/// Property declaration for <see cref="cboBlkID_display" />.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboBlkID_display_Property;

		/// <summary>
		/// Property declaration for <see cref="grdWriteVars_GridData" />.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdWriteVars_GridData_Property;

		/// <summary>
		/// Property declaration for <see cref="grdReadVars_GridData" />.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdReadVars_GridData_Property;

		static MMCalcul_Input_Sequen_ViewModel()
		{
			#region cboBlockType_MultiMap Property
			// Each option writes one keyword into BLOCK_TYPE, and the UI text comes from the
			// resource key. The combo is enabled only while the BLOT node tests true, the same
			// condition used by the block type label.
			cboBlockType_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"cboBlockType_MultiMap", 
					typeof(MMCalcul_Input_Sequen_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								Name = "cboBlockType_var1",
								DataPath = "@main.Input.BLOCK_TYPE"
							},
						},
						Options = 
						{
							new CxvMultiMapOption
							{
								Display = "Unit operation",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation",
								Value = "cboBlockType_MultiMapOption_1",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "BLOCK"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Convergence",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence",
								Value = "cboBlockType_MultiMapOption_2",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "CONVERGENCE"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Equipment",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Equipment",
								Value = "cboBlockType_MultiMapOption_3",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "EQUIPMENT"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Economic",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Economic",
								Value = "cboBlockType_MultiMapOption_4",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "ECONOMIC"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Transfer",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer",
								Value = "cboBlockType_MultiMapOption_5",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "TRANSFER"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Calculator",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator",
								Value = "cboBlockType_MultiMapOption_6",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "CALCULATOR"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Utility",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Utility",
								Value = "cboBlockType_MultiMapOption_7",

								Values =
								{
									new CxvMultiMapValue
									{
										// The "Utility" entry stores GEN-UTILITY, while
										// "Costing-Utility" below stores UTILITY. The display
										// names and stored keywords are not the same words.
										Variable = "cboBlockType_var1",
										Value = "GEN-UTILITY"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Balance",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Balance",
								Value = "cboBlockType_MultiMapOption_8",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "BALANCE"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Pressure relief",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Pressure_relief",
								Value = "cboBlockType_MultiMapOption_9",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "PRES-RELIEF"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Costing-Utility",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Costing_Utility",
								Value = "cboBlockType_MultiMapOption_10",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboBlockType_var1",
										Value = "UTILITY"
									}
								}
							},
						},
						IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.BLOT"
						},				
					});
			#endregion

			#region cboExecute_MultiMap Property
			// This combo writes the execution position keyword into WHEN.
			cboExecute_MultiMap_Property =
				CxvPropertyDeclaration.Register(
					"cboExecute_MultiMap", 
					typeof(MMCalcul_Input_Sequen_ViewModel),
					new CxvMultiMapProperty
					{
						Variables =
						{
							new CxvMultiMapVariable
							{
								Name = "cboExecute_display",
								DataPath = "@main.Input.WHEN"
							},
						},
						Options = 
						{
							new CxvMultiMapOption
							{
								Display = "First",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_First",
								Value = "cboExecute_MultiMapOption_1",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboExecute_display",
										Value = "FIRST"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Last",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Last",
								Value = "cboExecute_MultiMapOption_2",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboExecute_display",
										Value = "LAST"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Before",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Before",
								Value = "cboExecute_MultiMapOption_3",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboExecute_display",
										Value = "BEFORE"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "After",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_After",
								Value = "cboExecute_MultiMapOption_4",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboExecute_display",
										Value = "AFTER"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Report",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Report",
								Value = "cboExecute_MultiMapOption_5",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboExecute_display",
										Value = "REPORT"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Based on order in sequence",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Based_on_order_in_sequence",
								Value = "cboExecute_MultiMapOption_6",

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "cboExecute_display",
										Value = "SEQUENCE"
									}
								}
							},

							new CxvMultiMapOption
							{
								Display = "Use import/export variables",
								DisplayResourceKey = "MMCalcul_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Use_import_export_variables",
								Value = "cboExecute_MultiMapOption_7",

								Values =
								{
									new CxvMultiMapValue
									{
										// This option sets no value on WHEN, unlike the other
										// options, which each write a keyword.
										Variable = "cboExecute_display"
									}
								}
							},
						},
					});
			#endregion

			#region lblBlkID_state Property
			// The block ID label and its combo share the BLON condition, so they are enabled
			// together.
			lblBlkID_state_Property =
				CxvPropertyDeclaration.Register(
					"lblBlkID_state", 
					typeof(MMCalcul_Input_Sequen_ViewModel),
					new CxvLabelProperty
					{
						IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.BLON"
						},					
					});
			#endregion

			#region lblBlkType_state Property
			lblBlkType_state_Property =
				CxvPropertyDeclaration.Register(
					"lblBlkType_state", 
					typeof(MMCalcul_Input_Sequen_ViewModel),
					new CxvLabelProperty
					{
						IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.BLOT"
						},					
					});
			#endregion

			#region cboBlkID_display Property
			// The block ID value is read and written directly at BLK_ID, and it is editable only
			// while BLON tests true.
			cboBlkID_display_Property =
				CxvPropertyDeclaration.Register(
					"cboBlkID_display", 
					typeof(MMCalcul_Input_Sequen_ViewModel),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.RootGetSetValue,
						DataPath = "@main.Input.BLK_ID",
						IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.BLON"
						},					
					});
			#endregion

			#region grdWriteVars_GridData Property
			// There is one grid row per child of WRITE_VAR. Each child's id is bound to "x", which
			// the row template resolves through "@x".
			grdWriteVars_GridData_Property =
				CxvPropertyDeclaration.Register(
					"grdWriteVars_GridData", 
					typeof(MMCalcul_Input_Sequen_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdWriteVars_GridData_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis
						{
							Name = "x",
							DataPath = "@main.Input.WRITE_VAR",
							UseChildId = true
						}
					});
			#endregion
			
			#region grdReadVars_GridData Property
			// There is one grid row per child of READ_VAR. Each child's id is bound to "x", which
			// the row template resolves through "@x".
			grdReadVars_GridData_Property =
				CxvPropertyDeclaration.Register(
					"grdReadVars_GridData", 
					typeof(MMCalcul_Input_Sequen_ViewModel),
					new CxvVectorProperty
					{
						ItemType = typeof(grdReadVars_GridData_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis
						{
							Name = "x",
							DataPath = "@main.Input.READ_VAR",
							UseChildId = true
						}
					});
			#endregion
			
				}
		/// <summary>
		/// Gets the value of <see cref="cboBlockType_MultiMap" />.
		/// </summary>
		public object cboBlockType_MultiMap
		{
			get
			{
				return this.GetValue(cboBlockType_MultiMap_Property);
			}
		}

		/// <summary>
		/// Gets the value of <see cref="cboExecute_MultiMap" />.
		/// </summary>
		public object cboExecute_MultiMap
		{
			get
			{
				return this.GetValue(cboExecute_MultiMap_Property);
			}
		}

		/// <summary>
		/// Gets the value of <see cref="lblBlkID_state" />.
		/// </summary>
		public object lblBlkID_state
		{
			get
			{
				return this.GetValue(lblBlkID_state_Property);
			}
		}

		/// <summary>
		/// Gets the value of <see cref="lblBlkType_state" />.
		/// </summary>
		public object lblBlkType_state
		{
			get
			{
				return this.GetValue(lblBlkType_state_Property);
			}
		}

		/// <summary>
		/// Gets the value of <see cref="cboBlkID_display" />.
		/// </summary>
		public object cboBlkID_display
		{
			get
			{
				return this.GetValue(cboBlkID_display_Property);
			}
		}

		/// <summary>
		/// Gets the value of <see cref="grdWriteVars_GridData" />.
		/// </summary>
		public object grdWriteVars_GridData
		{
			get
			{
				return this.GetValue(grdWriteVars_GridData_Property);
			}
		}

		/// <summary>
		/// Gets the value of <see cref="grdReadVars_GridData" />.
		/// </summary>
		public object grdReadVars_GridData
		{
			get
			{
				return this.GetValue(grdReadVars_GridData_Property);
			}
		}


		/// <summary>
		/// View model for grid items.
		/// </summary>
		public class grdWriteVars_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Property declaration for <see cref="cboWrite_var1" />.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboWrite_var1_Property =
				CxvPropertyDeclaration.Register(
					"cboWrite_var1",
					typeof(grdWriteVars_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.RootGetSetValue,
						DataPath = "@main.Input.WRITE_VAR.@x",
					});

			/// <summary>
			/// The watch on the option list.
			/// </summary>
			private CxvPropertyWatch watch;

			/// <summary>
			/// Gets the value of <see cref="cboWrite_var1" />.
			/// </summary>
			public object cboWrite_var1
			{
				get
				{
					return this.GetValue(cboWrite_var1_Property);
				}
			}

			/// <summary>
			///  This method overrides the OnSubPropertyDataChanged method in <see cref="CxvViewModel"/> .
			/// </summary>
			/// <param name="pd">The property declaration for the bound property.</param>
			/// <param name="subPropertyName">The name of member which the value has changed.</param>
			protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
			{
				// Prompts are rebuilt only when the bound variable's Value changes. All other
				// notifications go straight on to the base handler.
				if (pd.Name == "cboWrite_var1" && 
					subPropertyName == "Value")
				{
					// update the option promts of "OptionList"
					UpdateOptionsPrompts();
				}

				base.OnSubPropertyDataChanged(pd, subPropertyName);
			}

			/// <summary>
			/// Invoked when [property dependency changed].
			/// </summary>
			/// <param name="sender">The sender.</param>
			/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
			private void watch_PropertyDependencyChanged(object sender, EventArgs e)
			{
				UpdateOptionsPrompts();
			}

			/// <summary>
			/// Gets or sets the variable prompt.
			/// </summary>
			protected string varPrompt { get; set; }

			/// <summary>
			/// Update the option prompt when the prompt is change            
			/// </summary>
			private void UpdateOptionsPrompts()
			{
				// the data of "OptionList"
				CxvVariableData variableData = this.cboWrite_var1 as CxvVariableData;
				if (variableData == null)
				{
					// Until the bound value is variable data there is nothing to hold prompts, so
					// no watch is created yet.
					return;
				}

				if (this.watch == null)
				{
					this.watch = new CxvPropertyWatch();
				}
				else
				{
					// The handler is detached before the watch is cleared and refilled, so the
					// refill inside this method cannot fire a change back into it. It is
					// reattached only after the new dependencies are recorded.
					this.watch.PropertyDependencyChanged -= this.watch_PropertyDependencyChanged;
					this.watch.Clear();
				}

				// the value of root "OptionList" var
				object varWrite = this.ExpandDataPathAndGet("@main.Input.WRITE_VAR", "option_list", null, this.watch);
				// The full option list is read from the WRITE_VAR root rather than from this row,
				// and the read is recorded in the watch, so changes to the list refresh the
				// prompts.
				Collection<string> optionList = CxsConverter.ValueToStringCollection(varWrite);
				if (optionList != null)
				{
					foreach (string option in optionList)
					{
						// the prompt for option
						if (variableData.OptionPrompts != null && variableData.OptionPrompts.ContainsKey(option))
						{
							// Only options that already have an entry in OptionPrompts get
							// rewritten. This loop never adds new keys, and options missing from
							// the dictionary are skipped.
							variableData.OptionPrompts[option] = this.GetOptionPrompt(option);
						}
					}
				}

				if (!this.watch.IsEmpty)
				{
					// Subscribing only when the read recorded a dependency means an item with
					// nothing to watch keeps no handler. Each call removes the handler before
					// adding it again, so it is never attached twice.
					this.watch.PropertyDependencyChanged += this.watch_PropertyDependencyChanged;
				}
			}
			
			/// <summary>
			/// Get option prompt with the option id
			/// </summary>
			/// <param name="optionId">The option id</param>
			/// <returns>The option prompt</returns>
			private string GetOptionPrompt(string optionId)
			{
				string result = null;

				// get the var_type of an option
				string varType = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + optionId, "value"));

				if (varType == null)
				{
					// With no var type recorded for the option, the prompt stays null and none of
					// the Prompts entries are looked up.
					return result;
				}

				// get the Mixed Case by format specifier
				foreach (MMCalcul_Input_Define_ViewModel.VarType tempVarType in MMCalcul_Input_Define_ViewModel.VarTypes)
				{
					// The match is exact and case-sensitive, and it stops at the first hit. An
					// unmatched type leaves result null, so the prompt text carries no type name.
					if (varType == tempVarType.UCase)
					{
						result = tempVarType.MCase;
						break;
					}
				}

				// Get the option prompt
				foreach (MMCalcul_Input_Define_ViewModel.PromptType prompt in MMCalcul_Input_Define_ViewModel.Prompts)
				{
					// These reads pass no watch, so a later change to a prompt value does not by
					// itself trigger a refresh.
					string value = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input." + prompt.Variable + "." + optionId, "value"));
					string canEnter = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input." + prompt.Variable + "." + optionId, "can_enter"));

					if (canEnter == null)
					{
						// A missing can_enter flag counts as "0", so a prompt marked
						// HideWhenLocked stays hidden unless the flag is exactly "1".
						canEnter = "0";
					}

					// Firstly, jduge the value whether it's null or not, then judge the "HideWhenLocked",
					// finally judge the "CanEnter"
					if (!string.IsNullOrEmpty(value))
					{
						// A prompt is shown when it does not hide on lock, or when the value can
						// be entered. Empty values were already excluded by the test above.
						if (!prompt.HideWhenLocked || canEnter == "1")
						{
							if (prompt.ConvertToMixedCase)
							{
								// this method covert the value which mixed with UCase , Mixed case and lower case to Mixed case
								value = MMCalcul_Input_Define_ViewModel.StrConvMixCase(value);
							}

							// Each prompt that passes is appended with a leading space, so the
							// text builds up in Prompts order. Example: a type of "Real" plus one
							// prompt labelled "Units: " with value "kg" gives "Real Units: kg". If
							// no VarTypes entry matched, result is still null here, which
							// concatenates as empty, so the text starts with a space.
							result = result + " " + prompt.Label + value;
						}
					}
				}

				return result;
			}
		}



		/// <summary>
		/// View model for grid items.
		/// </summary>
		public class grdReadVars_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Property declaration for <see cref="cboRead_var1" />.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboRead_var1_Property =
				CxvPropertyDeclaration.Register(
					"cboRead_var1",
					typeof(grdReadVars_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.RootGetSetValue,
						DataPath = "@main.Input.READ_VAR.@x",
					});

			/// <summary>
			/// The watch on the option list.
			/// </summary>
			private CxvPropertyWatch watch;

			/// <summary>
			/// Gets the value of <see cref="cboRead_var1" />.
			/// </summary>
			public object cboRead_var1
			{
				get
				{
					return this.GetValue(cboRead_var1_Property);
				}
			}

			/// <summary>
			///  Overide the OnSubPropertyDataChanged method
			/// </summary>
			/// <param name="pd">The property declaration or the bound property name</param>
			/// <param name="subPropertyName">The member name of chage </param>
			protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
			{
				// Prompts are rebuilt only when the bound variable's Value changes. All other
				// notifications go straight on to the base handler.
				if (pd.Name == "cboRead_var1" && 
					subPropertyName == "Value")
				{
					// update the option promts of "OptionList"
					UpdateOptionsPrompts();
				}

				base.OnSubPropertyDataChanged(pd, subPropertyName);
			}

			/// <summary>
			/// For watch
			/// </summary>
			/// <param name="sender">The sender</param>
			/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
			private void watch_PropertyDependencyChanged(object sender, EventArgs e)
			{
				UpdateOptionsPrompts();
			}

			/// <summary>
			/// Update the option prompt when the prompt is change            
			/// </summary>
			private void UpdateOptionsPrompts()
			{
				// the data of "OptionList"
				CxvVariableData variableData = this.cboRead_var1 as CxvVariableData;
				if (variableData == null)
				{
					// Until the bound value is variable data there is nothing to hold prompts, so
					// no watch is created yet.
					return;
				}

				if (this.watch == null)
				{
					this.watch = new CxvPropertyWatch();
				}
				else
				{
					// The handler is detached before the watch is cleared and refilled, so the
					// refill inside this method cannot fire a change back into it. It is
					// reattached only after the new dependencies are recorded.
					this.watch.PropertyDependencyChanged -= this.watch_PropertyDependencyChanged;
					this.watch.Clear();
				}

				// the value of root "OptionList" var
				object varRead = this.ExpandDataPathAndGet("@main.Input.READ_VAR", "option_list", null, this.watch);
				// The full option list is read from the READ_VAR root rather than from this row,
				// and the read is recorded in the watch, so changes to the list refresh the
				// prompts.
				Collection<string> optionList = CxsConverter.ValueToStringCollection(varRead);
				if (optionList != null)
				{
					foreach (string option in optionList)
					{
						// the prompt for option
						if (variableData.OptionPrompts != null && variableData.OptionPrompts.ContainsKey(option))
						{
							// Only options that already have an entry in OptionPrompts get
							// rewritten. This loop never adds new keys, and options missing from
							// the dictionary are skipped.
							variableData.OptionPrompts[option] = this.GetOptionPrompt(option);
						}
					}
				}

				if (!this.watch.IsEmpty)
				{
					// Subscribing only when the read recorded a dependency means an item with
					// nothing to watch keeps no handler. Each call removes the handler before
					// adding it again, so it is never attached twice.
					this.watch.PropertyDependencyChanged += this.watch_PropertyDependencyChanged;
				}
			}
			
			/// <summary>
			/// Get option prompt with the option id
			/// </summary>
			/// <param name="optionId">The option id</param>
			/// <returns>The option prompt</returns>
			private string GetOptionPrompt(string optionId)
			{
				string result = null;

				// get the var_type of an option
				string varType = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + optionId, "value"));

				if (varType == null)
				{
					// With no var type recorded for the option, the prompt stays null and none of
					// the Prompts entries are looked up.
					return result;
				}

				// get the Mixed Case by format specifier
				foreach (MMCalcul_Input_Define_ViewModel.VarType tempVarType in MMCalcul_Input_Define_ViewModel.VarTypes)
				{
					// The match is exact and case-sensitive, and it stops at the first hit. An
					// unmatched type leaves result null, so the prompt text carries no type name.
					if (varType == tempVarType.UCase)
					{
						result = tempVarType.MCase;
						break;
					}
				}

				// Get the option prompt
				foreach (MMCalcul_Input_Define_ViewModel.PromptType prompt in MMCalcul_Input_Define_ViewModel.Prompts)
				{
					// These reads pass no watch, so a later change to a prompt value does not by
					// itself trigger a refresh.
					string value = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input." + prompt.Variable + "." + optionId, "value"));
					string canEnter = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input." + prompt.Variable + "." + optionId, "can_enter"));

					if (canEnter == null)
					{
						// A missing can_enter flag counts as "0", so a prompt marked
						// HideWhenLocked stays hidden unless the flag is exactly "1".
						canEnter = "0";
					}

					// Firstly, jduge the value whether it's null or not, then judge the "HideWhenLocked",
					// finally judge the "CanEnter"
					if (!string.IsNullOrEmpty(value))
					{
						// A prompt is shown when it does not hide on lock, or when the value can
						// be entered. Empty values were already excluded by the test above.
						if (!prompt.HideWhenLocked || canEnter == "1")
						{
							if (prompt.ConvertToMixedCase)
							{
								// this method covert the value which mixed with UCase , Mixed case and lower case to Mixed case
								value = MMCalcul_Input_Define_ViewModel.StrConvMixCase(value);
							}

							// Each prompt that passes is appended with a leading space, so the
							// text builds up in Prompts order. Example: a type of "Real" plus one
							// prompt labelled "Units: " with value "kg" gives "Real Units: kg". If
							// no VarTypes entry matched, result is still null here, which
							// concatenates as empty, so the text starts with a space.
							result = result + " " + prompt.Label + value;
						}
					}
				}

				return result;
				}
		}

	}
}
