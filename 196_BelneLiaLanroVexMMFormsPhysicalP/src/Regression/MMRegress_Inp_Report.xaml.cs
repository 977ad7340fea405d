/*
 * Defines the report tab page and two view models whose properties are declared, not computed:
 * each static CxvPropertyDeclaration.Register call ties a property name and owning view-model type
 * to a data path under @main, and the matching instance property reads it back through GetValue.
 * The report view model exposes one list-picker value from @main.Input.OPTIONS. The setup view
 * model adds a run-regression command that publishes a RunRegressionEvent through the
 * Unity-resolved event aggregator. Its grid rows use a nested item template whose paths end in
 * .@y, one row for each child of @main.Input.WEIGHT.
 */
using BelneLia.LanroVex.MMControls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using Infragistics;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Presentation;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using BelneLia.LanroVex.Localization;
using System.Windows.Input;
using System.Reflection;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Collections.Generic;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
	[ProgId("MMRegress.MMRegress_Inp_Report")]
	public partial class MMRegress_Inp_Report : MMTabPage
	{
		public MMRegress_Inp_Report()
		{
			// ViewModelType is assigned before InitializeComponent, so the base tab page has the
			// view-model type before the XAML content is built.
			ViewModelType =  typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Regression.MMRegress_Inp_Report_ViewModel);
			this.InitializeComponent();
		}
	}
	public partial class MMRegress_Inp_Report_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Read-only wrapper; there is no setter, so the value comes only from the declaration
		/// registered below.
		/// </summary>
		public object MMListPicker1_var1
		{
			get
			{
				return GetValue(MMListPicker1_var1_Property);
			}
		}

		/// <summary>
		/// Registered against MMRegress_Inp_Report_ViewModel, so it belongs to the report page, and
		/// it turns sorting off for the picker's list.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMRegress_Inp_Report_ViewModel), new CxvVariableProperty
		{
			ExposeAs = (CxvVariableTypeCode)5,
			DataPath = "@main.Input.OPTIONS",
			AllowSort = false
		}
		);
	}
	public partial class MMRegress_Inp_Setup_ViewModel : MMTabPageViewModel
	{
		#region CxvCommand MMRegress_Inp_Setup_ViewModel.CmdRunReg

		/// <summary>
		/// Created on the first read of CmdRunReg_Command and reused, so every binding shares one
		/// command instance.
		/// </summary>
		private ICommand _cmdRunReg_Command;

		/// <summary>
		/// Command associated with button MMRegress_Inp_Setup.runRegButton
		/// </summary>
		public ICommand CmdRunReg_Command
		{
			get
			{
				// The delegate command is given only an execute method, so no can-execute logic is
				// supplied here.
				if (_cmdRunReg_Command == null)
					_cmdRunReg_Command = new CxvDelegateCommand<object>(cmdRunReg_CommandExecute);

				return _cmdRunReg_Command;
			}
		}

		private void cmdRunReg_CommandExecute(object parameter)
		{
			string dataPath = ExpandDataPath("@main");
			// The id is the text after the last dot, e.g. "a.b.c" gives "c"; with no dot,
			// LastIndexOf returns -1 and Substring(0) keeps the whole path.
			int index = dataPath.LastIndexOf('.');
			string prefix = dataPath.Substring(index + 1);
			List<string> ctrIds = new List<string>();
			ctrIds.Add(prefix);
			IUnityContainer container = this.UnityContainer;

			// With no container, or no event aggregator resolved from it, the method returns
			// quietly and publishes nothing.
			if (container == null) return;
			IEventAggregator eA = container.TryResolve<IEventAggregator>();
			if (eA == null) return;
			//Need to pass in ctrID so that we dont do anything with dirty flag because its actually a menu item
			eA.GetEvent<RunRegressionEvent>().Publish(new MMControls.CompositeEvents.RunRegressionEventArgs(ctrIds));
		}

		#endregion  // CmdRunReg


		public object RunRegButton_Enable
		{
			get
			{
				return GetValue(RunRegButton_Enable_Property);
			}
		}

		public static CxvPropertyDeclaration RunRegButton_Enable_Property = CxvPropertyDeclaration.Register("RunRegButton_Enable", typeof(MMRegress_Inp_Setup_ViewModel), new CxvLogicalProperty
		{
			Value = true,
			Tests =
			{
				new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.MAIN",
					Operator = default(CxvLogicalOperator),
					Value = "1"
				}
			}
		}
		);

		public object chkAnalysis_var1
		{
			get
			{
				return GetValue(chkAnalysis_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkAnalysis_var1_Property = CxvPropertyDeclaration.Register("chkAnalysis_var1", typeof(MMRegress_Inp_Setup_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.ANALYSIS",
			TrueValue = "YES",
			FalseValue = "NO"
		}
		);

		public object chkExtend_var1
		{
			get
			{
				return GetValue(chkExtend_var1_Property);
			}
		}

		/// <summary>
		/// Here the two states are "EXTEND" and "LIMIT" rather than YES/NO, so any code reading
		/// ANAL_RANGE must expect those words.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkExtend_var1_Property = CxvPropertyDeclaration.Register("chkExtend_var1", typeof(MMRegress_Inp_Setup_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.ANAL_RANGE",
			TrueValue = "EXTEND",
			FalseValue = "LIMIT"
		}
		);

		public object MMFrame1_state
		{
			get
			{
				return GetValue(MMFrame1_state_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRegress_Inp_Setup_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.ELENOTE" },

			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.ELENOTE" }}
		);

		public object ogrCalcType_MultiMap
		{
			get
			{
				return GetValue(ogrCalcType_MultiMap_Property);
			}
		}

		public static readonly CxvPropertyDeclaration ogrCalcType_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCalcType_MultiMap",
			typeof(MMRegress_Inp_Setup_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						Name = "ogrCalcType_var1",
						DataPath = "@main.Input.REGRESSION"}},
						Options =
						{
							new CxvMultiMapOption
							{
								// Choosing this option stores "REGRESSION"; the second option
								// stores "EVALUATION". Prompts come from the localized resource
								// class.
								Value = "ogrCalcType_MultiMapOption_1",
								Prompt = TormedorComboPromptResource.properties_regression_regression_regression_prompt,

								Values =
								{
									new CxvMultiMapValue
									{
										Variable = "ogrCalcType_var1",
										Value = "REGRESSION"}}},
										new CxvMultiMapOption
										{
											Value = "ogrCalcType_MultiMapOption_2",
											Prompt = TormedorComboPromptResource.properties_regression_regression_evaluation_prompt,

											Values =
											{
												new CxvMultiMapValue
												{
													Variable = "ogrCalcType_var1",
													Value = "EVALUATION"}}}}}
		);

		public object cboChemID_var1
		{
			get
			{
				return GetValue(cboChemID_var1_Property);
			}
		}

		/// <summary>
		/// CHEMISTRY, HENRY_COMPS and OPSETNAME below are all exposed with the same type code.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboChemID_var1_Property = CxvPropertyDeclaration.Register("cboChemID_var1", typeof(MMRegress_Inp_Setup_ViewModel), new CxvVariableProperty
		{
			ExposeAs = (CxvVariableTypeCode)2,
			DataPath = "@main.Input.CHEMISTRY"
		}
		);

		public object cboHenryComps_var1
		{
			get
			{
				return GetValue(cboHenryComps_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboHenryComps_var1_Property = CxvPropertyDeclaration.Register("cboHenryComps_var1", typeof(MMRegress_Inp_Setup_ViewModel), new CxvVariableProperty
		{
			ExposeAs = (CxvVariableTypeCode)2,
			DataPath = "@main.Input.HENRY_COMPS"
		}
		);

		public object cboMethod_var1
		{
			get
			{
				return GetValue(cboMethod_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboMethod_var1_Property = CxvPropertyDeclaration.Register("cboMethod_var1", typeof(MMRegress_Inp_Setup_ViewModel), new CxvVariableProperty
		{
			ExposeAs = (CxvVariableTypeCode)2,
			DataPath = "@main.Input.OPSETNAME"
		}
		);

		public object chkTrueComponents_var1
		{
			get
			{
				return GetValue(chkTrueComponents_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration chkTrueComponents_var1_Property = CxvPropertyDeclaration.Register("chkTrueComponents_var1", typeof(MMRegress_Inp_Setup_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.TRUE_COMPS",
			TrueValue = "YES",
			FalseValue = "NO"
		}
		);

		public object grdStuff_GridData
		{
			get
			{
				return GetValue(grdStuff_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdStuff_GridData_Property = CxvPropertyDeclaration.Register("grdStuff_GridData", typeof(MMRegress_Inp_Setup_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMRegress_Inp_Setup_ViewModel.grdStuff_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.WEIGHT",
				UseChildId = true,

				Name = "y"}}
		);
		public class grdStuff_GridData_ItemTemplate : MMViewModel
		{
			public object txtPointTolerance_var1
			{
				get
				{
					return GetValue(txtPointTolerance_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtPointTolerance_var1_Property = CxvPropertyDeclaration.Register("txtPointTolerance_var1", typeof(grdStuff_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.POINT_TOL.@y"
				});

			public object txtAreaTolerance_var1
			{
				get
				{
					return GetValue(txtAreaTolerance_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtAreaTolerance_var1_Property = CxvPropertyDeclaration.Register("txtAreaTolerance_var1", typeof(grdStuff_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.AREA_TOL.@y"
				});

			public object cboTestMethod_MultiMap
			{
				get
				{
					return GetValue(cboTestMethod_MultiMap_Property);
				}
			}

			public static readonly CxvPropertyDeclaration cboTestMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboTestMethod_MultiMap",
				typeof(grdStuff_GridData_ItemTemplate),
				new CxvMultiMapProperty
				{
					Variables =
					{
						new CxvMultiMapVariable
						{
							Name = "cboTestMethod_var1",
							DataPath = "@main.Input.METH.@y"}},
							Options =
							{
								new CxvMultiMapOption
								{
									// Display gives fallback text and DisplayResourceKey the
									// localization key; selecting it stores "BOTH" in METH for
									// that row.
									Display = "Both tests",
                                    DisplayResourceKey = "MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Both_tests",
									Value = "cboTestMethod_MultiMapOption_1",

									Values =
									{
										new CxvMultiMapValue
										{
											Variable = "cboTestMethod_var1",
											Value = "BOTH"}}},
											new CxvMultiMapOption
											{
												Display = "Area tests",
                                                DisplayResourceKey = "MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Area_tests",

												Value = "cboTestMethod_MultiMapOption_2",

												Values =
												{
													new CxvMultiMapValue
													{
														// Selecting the area option stores "AREA".
														Variable = "cboTestMethod_var1",
														Value = "AREA"}}},
														new CxvMultiMapOption
														{
															Display = "Point tests",
                                                            DisplayResourceKey = "MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Point_tests",

															Value = "cboTestMethod_MultiMapOption_3",

															Values =
															{
																new CxvMultiMapValue
																{
																	// Selecting the point option stores "POINT".
																	Variable = "cboTestMethod_var1",
																	Value = "POINT"}}}}}
			);

			public object chkReject_var1
			{
				get
				{
					return GetValue(chkReject_var1_Property);
				}
			}

			/// <summary>
			/// Declares a default of false on top of the YES/NO mapping, for rows whose REJECT
			/// entry holds neither string.
			/// </summary>
			public static readonly CxvPropertyDeclaration chkReject_var1_Property = CxvPropertyDeclaration.Register("chkReject_var1", typeof(grdStuff_GridData_ItemTemplate), new CxvBooleanProperty
				{
					DataPath = "@main.Input.REJECT.@y",
					TrueValue = "YES",
					FalseValue = "NO",
					DefaultValue = false
				}
				);

			public object chkPerformTest_var1
			{
				get
				{
					return GetValue(chkPerformTest_var1_Property);
				}
			}

			/// <summary>
			/// Same YES/NO mapping and false default as chkReject, bound to the row's CONSISTENCY
			/// entry.
			/// </summary>
			public static readonly CxvPropertyDeclaration chkPerformTest_var1_Property = CxvPropertyDeclaration.Register("chkPerformTest_var1", typeof(grdStuff_GridData_ItemTemplate), new CxvBooleanProperty
				{
					DataPath = "@main.Input.CONSISTENCY.@y",
					TrueValue = "YES",
					FalseValue = "NO",
					DefaultValue = false
				}
				);

			public object txtWeight_var1
			{
				get
				{
					return GetValue(txtWeight_var1_Property);
				}
			}

			/// <summary>
			/// Bound to the same WEIGHT child whose count sets the rows.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtWeight_var1_Property = CxvPropertyDeclaration.Register("txtWeight_var1",
			typeof(grdStuff_GridData_ItemTemplate),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.WEIGHT.@y"
			});

			public object cboDSID_var1
			{
				get
				{
					return GetValue(cboDSID_var1_Property);
				}
			}

			/// <summary>
			/// Reads the same per-row WEIGHT path as txtWeight_var1, but exposes it with a
			/// different type code.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboDSID_var1_Property = CxvPropertyDeclaration.Register("cboDSID_var1", typeof(grdStuff_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = (CxvVariableTypeCode)7,
				DataPath = "@main.Input.WEIGHT.@y"
			}
			);
		}

		static MMRegress_Inp_Setup_ViewModel()
		{
		}
	}
}
