/*
 * Shows one grid row for each child of "@main.Input.TOL". A vector property creates an item view
 * model for each row and binds its index variable y. Each row reads COMPS, STATE, TRACE and TOL at
 * that same y. The state combo maps four shown choices onto a single STATE value, and it is
 * enabled by a test on "@main.CC Nodes.TEAR1" at the same index. The page control assigns this
 * view model type before initializing.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Direct
{
	public class MMDirect_Input_TearSt_ViewModel : MMTabPageViewModel
	{
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboComps_var1_Property = CxvPropertyDeclaration.Register("cboComps_var1", typeof(MMDirect_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.PartialIndexedVoid,
				DataPath = "@main.Input.COMPS.@y"
			});

			public object cboComps_var1
			{
				get { return GetValue(cboComps_var1_Property); }
			}

			/// <summary>
			/// Choosing an option writes that option's single value into cboState_var1, which is
			/// bound to STATE.@y. For example, picking "Pressure" stores "P" and picking "None"
			/// stores "NONE".
			/// </summary>
			public static readonly CxvPropertyDeclaration cboState_MultiMap_Property = CxvPropertyDeclaration.Register("cboState_MultiMap", typeof(MMDirect_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						Name = "cboState_var1",
						DataPath = "@main.Input.STATE.@y"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						// Each Display text is paired with a resource key, so the shown label can
						// be localized while the stored value ("PH") stays the same.
						Display = "Pressure & enthalpy",
						DisplayResourceKey = "MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
						Value = "cboState_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboState_var1",
								Value = "PH"
							}
						}
					},

					new CxvMultiMapOption()
					{
						Display = "Pressure",
						DisplayResourceKey = "MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure",
						Value = "cboState_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboState_var1",
								Value = "P"
							}
						}
					},

					new CxvMultiMapOption()
					{
						Display = "Enthalpy",
						DisplayResourceKey = "MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy",
						Value = "cboState_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboState_var1",
								Value = "H"
							}
						}
					},

					new CxvMultiMapOption()
					{
						Display = "None",
						DisplayResourceKey = "MMDirect_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None",
						Value = "cboState_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboState_var1",
								Value = "NONE"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.TEAR1.@y"
				}
			});

			public object cboState_MultiMap
			{
				get { return GetValue(cboState_MultiMap_Property); }
			}

			public static readonly CxvPropertyDeclaration txtTrace_var1_Property = CxvPropertyDeclaration.Register("txtTrace_var1", typeof(MMDirect_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TRACE.@y"
			});

			public object txtTrace_var1
			{
				get { return GetValue(txtTrace_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration txtTol_var1_Property = CxvPropertyDeclaration.Register("txtTol_var1", typeof(MMDirect_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TOL.@y"
			});

			public object txtTol_var1
			{
				get { return GetValue(txtTol_var1_Property); }
			}

			/// <summary>
			/// This property uses the same TOL.@y path as txtTol_var1; the two differ only in
			/// ExposeAs, which here is StreamListOrVoid.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboSid_var1_Property = CxvPropertyDeclaration.Register("cboSid_var1", typeof(MMDirect_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.StreamListOrVoid,
				DataPath = "@main.Input.TOL.@y"
			});

			public object cboSid_var1
			{
				get { return GetValue(cboSid_var1_Property); }
			}

			public MMScrollArea1_GridData_ItemTemplate()
			{
			}
		}

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMDirect_Input_TearSt_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(MMDirect_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@main.Input.TOL",
				UseChildId = true
			}
		});

		public object MMScrollArea1_GridData
		{
			get { return GetValue(MMScrollArea1_GridData_Property); }
		}

		public MMDirect_Input_TearSt_ViewModel()
		{
		}
	}

	[ProgId("MMDirect.MMDirect_Input_TearSt")]
	public partial class MMDirect_Input_TearSt : MMTabPage
	{
		public MMDirect_Input_TearSt()
		{
			ViewModelType = typeof(MMDirect_Input_TearSt_ViewModel);
			InitializeComponent();
		}
	}
}
