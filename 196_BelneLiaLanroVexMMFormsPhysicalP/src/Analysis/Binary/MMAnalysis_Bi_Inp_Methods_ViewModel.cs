/*
 * Declares the bindable properties behind the methods input tab. Each is registered once as a
 * static declaration that ties a view-model name to either a path under @main, a multi-map of
 * display options, or a named parameter. Instance getters read those declarations through
 * GetValue. On the first data update, OnUpdateData picks localized text for the SimulationLabel
 * parameter by product code and then calls the base update, so Simulation reads the resolved
 * label.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
	public class MMAnalysis_Bi_Inp_Methods_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration cboWaterSol_MultiMap_Property = CxvPropertyDeclaration.Register("cboWaterSol_MultiMap", typeof(MMAnalysis_Bi_Inp_Methods_ViewModel), (CxvPropertyBase)new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboWaterSol_var1",
					DataPath = "@main.Input.SOLU_WATER"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// The digit that starts each display text equals the value the option maps to,
					// e.g. this option maps to "0".
					Display = "0 - Saturated steam table",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
					Value = "cboWaterSol_MultiMapOption_1",
					Values = { 
					{
						new CxvMultiMapValue
						{
							Variable = "cboWaterSol_var1",
							Value = "0"
						}
					} }
				},
				new CxvMultiMapOption
				{
					Display = "1 - Saturated primary package",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
					Value = "cboWaterSol_MultiMapOption_2",
					Values = { 
					{
						new CxvMultiMapValue
						{
							Variable = "cboWaterSol_var1",
							Value = "1"
						}
					} }
				},
				new CxvMultiMapOption
				{
					Display = "2 - Unsaturated primary package",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
					Value = "cboWaterSol_MultiMapOption_3",
					Values = { 
					{
						new CxvMultiMapValue
						{
							Variable = "cboWaterSol_var1",
							Value = "2"
						}
					} }
				},
				new CxvMultiMapOption
				{
					Display = "3 - No correction",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_3___No_correction",
					Value = "cboWaterSol_MultiMapOption_4",
					Values = { 
					{
						new CxvMultiMapValue
						{
							Variable = "cboWaterSol_var1",
							Value = "3"
						}
					} }
				},
				new CxvMultiMapOption
				{
					Display = "4 - Water solubility is one",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
					Value = "cboWaterSol_MultiMapOption_5",
					Values = { 
					{
						new CxvMultiMapValue
						{
							Variable = "cboWaterSol_var1",
							Value = "4"
						}
					} }
				},
				new CxvMultiMapOption
				{
					Display = "5 - Unsaturated steam",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
					Value = "cboWaterSol_MultiMapOption_6",
					Values = { 
					{
						new CxvMultiMapValue
						{
							Variable = "cboWaterSol_var1",
							Value = "5"
						}
					} }
				}
			}
		});

		public static readonly CxvPropertyDeclaration cboFreeWatProp_var1_Property = CxvPropertyDeclaration.Register("cboFreeWatProp_var1", typeof(MMAnalysis_Bi_Inp_Methods_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.FRWATEROPSET"
		});

		public static readonly CxvPropertyDeclaration cboHenryComps_var1_Property = CxvPropertyDeclaration.Register("cboHenryComps_var1", typeof(MMAnalysis_Bi_Inp_Methods_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.HENRY_COMPS",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.HENRYL"
			}
		});

		public static readonly CxvPropertyDeclaration cboPropMethod_var1_Property = CxvPropertyDeclaration.Register("cboPropMethod_var1", typeof(MMAnalysis_Bi_Inp_Methods_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.OPSETNAME"
		});

		public static readonly CxvPropertyDeclaration cboSimulationApproach_MultiMap_Property = CxvPropertyDeclaration.Register("cboSimulationApproach_MultiMap", typeof(MMAnalysis_Bi_Inp_Methods_ViewModel), (CxvPropertyBase)new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboSimulationApproach_var1",
					DataPath = "@main.Input.TRUE_COMPS"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "True components",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_True_components",
					Value = "cboSimulationApproach_MultiMapOption_1",
					Values = { 
					{
						new CxvMultiMapValue
						{
							// Selecting "True components" corresponds to TRUE_COMPS = "YES", and
							// "Apparent components" to "NO".
							Variable = "cboSimulationApproach_var1",
							Value = "YES"
						}
					} }
				},
				new CxvMultiMapOption
				{
					Display = "Apparent components",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_Apparent_components",
					Value = "cboSimulationApproach_MultiMapOption_2",
					Values = { 
					{
						new CxvMultiMapValue
						{
							Variable = "cboSimulationApproach_var1",
							Value = "NO"
						}
					} }
				}
			}
		});

		public static readonly CxvPropertyDeclaration cboChemId_var1_Property = CxvPropertyDeclaration.Register("cboChemId_var1", typeof(MMAnalysis_Bi_Inp_Methods_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.CHEMISTRY"
		});

		/// <summary>
		/// Reads no data path; its value comes from the SimulationLabel parameter, which
		/// OnUpdateData resolves.
		/// </summary>
		public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register("Simulation", typeof(MMAnalysis_Bi_Inp_Methods_ViewModel), (CxvPropertyBase)new CxvParameterProperty
		{
			Parameter = "SimulationLabel"
		});

		/// <summary>
		/// Every getter returns the untyped object that GetValue yields for its declaration, so
		/// consumers must not assume a concrete type.
		/// </summary>
		public object cboWaterSol_MultiMap => GetValue(cboWaterSol_MultiMap_Property);

		public object cboFreeWatProp_var1 => GetValue(cboFreeWatProp_var1_Property);

		public object cboHenryComps_var1 => GetValue(cboHenryComps_var1_Property);

		public object cboPropMethod_var1 => GetValue(cboPropMethod_var1_Property);

		public object cboSimulationApproach_MultiMap => GetValue(cboSimulationApproach_MultiMap_Property);

		public object cboChemId_var1 => GetValue(cboChemId_var1_Property);

		public object Simulation => GetValue(Simulation_Property);

		/// <summary>
		/// Supplies the SimulationLabel parameter, then defers to the base update for all other
		/// data.
		/// </summary>
		protected override void OnUpdateData()
		{
			// The label is resolved only on the initial update; later updates leave whatever value
			// was set then.
			if (base.IsInitialUpdate)
			{
				// Product code 2 selects the CalculationApproach resource text; every other code
				// selects SimulationApproach.
				if (GetProductCode() == 2)
				{
					ResolveUpdateParameter("SimulationLabel", Resources.MMAnalysis_Bi_Inp_Methods_ViewModel__SimulationLabel_CalculationApproach);
				}
				else
				{
					ResolveUpdateParameter("SimulationLabel", Resources.MMAnalysis_Bi_Inp_Methods_ViewModel__SimulationLabel_SimulationApproach);
				}
			}
			// Runs after the parameter is resolved, so the base update sees SimulationLabel
			// already set on the first pass.
			base.OnUpdateData();
		}
	}
}
