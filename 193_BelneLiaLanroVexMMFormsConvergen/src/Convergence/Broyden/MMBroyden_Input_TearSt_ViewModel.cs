/*
 * Supplies the rows of the scroll area on the MMBroyden_Input_TearSt page. One vector property
 * creates a row for each child of @main.Input.SID_TOL, and each row is an
 * SATearSt_GridData_ItemTemplate. The index basis is named y, and the row template's data paths
 * use it as @y. As a result SID_TOL.@y, TRACE.@y, STATE.@y and COMPS.@y all address the same row
 * across four different branches of @main.Input.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
	public class MMBroyden_Input_TearSt_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration SATearSt_GridData_Property = CxvPropertyDeclaration.Register("SATearSt_GridData", typeof(MMBroyden_Input_TearSt_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(SATearSt_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@main.Input.SID_TOL",
				UseChildId = true
			}
		});

		public object SATearSt_GridData
		{
			get
			{
				return GetValue(SATearSt_GridData_Property);
			}
		}

		public MMBroyden_Input_TearSt_ViewModel()
		{
		}

		public class SATearSt_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// This and txtTol_var1 share the path SID_TOL.@y. This one exposes the value as
			/// sclist; txtTol_var1 sets no ExposeAs.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboSid_var1_Property = CxvPropertyDeclaration.Register("cboSid_var1", typeof(SATearSt_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.sclist,
				DataPath = "@main.Input.SID_TOL.@y"
			});

			public static readonly CxvPropertyDeclaration txtTol_var1_Property = CxvPropertyDeclaration.Register("txtTol_var1", typeof(SATearSt_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.SID_TOL.@y"
			});

			/// <summary>
			/// Reads TRACE.@y, so the row count comes from SID_TOL while the value comes from
			/// TRACE.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTrace_var1_Property = CxvPropertyDeclaration.Register("txtTrace_var1", typeof(SATearSt_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TRACE.@y"
			});

			public static readonly CxvPropertyDeclaration cboState_MultiMap_Property = CxvPropertyDeclaration.Register("cboState_MultiMap", typeof(SATearSt_GridData_ItemTemplate), new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						// Every option's CxvMultiMapValue must name this exact variable,
						// cboState_var1, to write STATE.@y.
						Name = "cboState_var1",
						DataPath = "@main.Input.STATE.@y"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Display is the literal text, and DisplayResourceKey names the resource
						// entry for that text.
						Display = "Pressure & enthalpy",
						DisplayResourceKey = "MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
						Value = "cboState_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Picking "Pressure & enthalpy" (cboState_MultiMapOption_1) writes
								// PH to STATE.@y for that row.
								Variable = "cboState_var1",
								Value = "PH"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Pressure",
						DisplayResourceKey = "MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure",
						Value = "cboState_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Picking "Pressure" writes P.
								Variable = "cboState_var1",
								Value = "P"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Enthalpy",
						DisplayResourceKey = "MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy",
						Value = "cboState_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Picking "Enthalpy" writes H.
								Variable = "cboState_var1",
								Value = "H"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "None",
						DisplayResourceKey = "MMBroyden_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None",
						Value = "cboState_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								// Picking "None" writes NONE.
								Variable = "cboState_var1",
								Value = "NONE"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.TEAR.@y"
				}
			});

			/// <summary>
			/// Reads COMPS.@y for the same row and exposes it as complist.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboComps_var1_Property = CxvPropertyDeclaration.Register("cboComps_var1", typeof(SATearSt_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.complist,
				DataPath = "@main.Input.COMPS.@y"
			});

			/// <summary>
			/// The row getters have no setters; each one returns its declaration's value for the
			/// current row.
			/// </summary>
			public object cboSid_var1
			{
				get
				{
					return GetValue(cboSid_var1_Property);
				}
			}

			public object txtTol_var1
			{
				get
				{
					return GetValue(txtTol_var1_Property);
				}
			}

			public object txtTrace_var1
			{
				get
				{
					return GetValue(txtTrace_var1_Property);
				}
			}

			public object cboState_MultiMap
			{
				get
				{
					return GetValue(cboState_MultiMap_Property);
				}
			}

			public object cboComps_var1
			{
				get
				{
					return GetValue(cboComps_var1_Property);
				}
			}

		}
	}
}
