/*
 * Sets up a PSV scenario model by initializing the base model, registering properties, and
 * subscribing to the ambient-pressure and fire-composition process variables, the master scenario,
 * the PSV settings, the owner and the PRD system. It then builds the calculation object with the
 * given fluid. Fire and direct-integration structures are added only when the scenario type or
 * orifice method needs them. Phase, scenario, backpressure and relief-pressure updates run before
 * the name, the fluid and the calculation handler are set.
 */
using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using Microsoft.Practices.Unity;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
	public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
	{
		public void Initialize(string psvNodeKey, string scenarioName, PsvKey scenarioKey, PRDModel owner, PrdConstraintsDefinition prdConstraintsDefinition,
			IPPPFluid fluid = null, PSVScenarioModel MasterScenarioModel = null, bool createAsFrozen = false)
		{
			base.Initialize(ref scenarioKey, "", owner, prdConstraintsDefinition);
			// With createAsFrozen, event publication is frozen from the start by setting
			// FreezeEventPublication to 1.
			if (createAsFrozen)
			{
				base.FreezeEventPublication = 1u;
			}
			_prdType = prdConstraintsDefinition.ReliefDevice.ReliefDeviceType;
			mPPPFluid = fluid;
			RegisterProperties();
			_overPressureChangeAction = _AddPropertyChangeAction(s_OverPress, delegate
			{
				OnOverPressureChanged();
			});
			_AmbientChangeRecalculate = new _ProcessVarChangeAction(OnAmbientPressureChanged);
			SafetyAnalysisCase.ActiveConfiguration.AmbientPressure.AddAffectedProcessAction(_AmbientChangeRecalculate);
			_FireCompositionStorageChangeRecalculate = new _ProcessVarChangeAction(OnFireCompositionStorageChanged);
			SafetyAnalysisCase.ActiveConfiguration.StoreCompositionsForStepFireCalculations.AddAffectedProcessAction(_FireCompositionStorageChangeRecalculate);
			// A master reference that already points at this model is cleared, so a scenario never
			// subscribes to its own OrificeMethodChanging event.
			if (mRefMasterScenarioModel != this)
			{
				mRefMasterScenarioModel = MasterScenarioModel;
				if (mRefMasterScenarioModel != null)
				{
					mRefMasterScenarioModel.OrificeMethodChanging += OnOrificeMethodChanging;
				}
			}
			else
			{
				mRefMasterScenarioModel = null;
			}
			mPSVSettings = GetPsvSettings();
			mPSVSettings.PropertyChanged += PSVSettings_PropertyChanged;
			PRDSystem.SplitModelCountChanged += PRDSystemModel_SplitModelCountChanged;
			owner.PropertyChanged += OnOwnerPropertyChanged;
			PRDSystem.PropertyChanged += OnOwnerPropertyChanged;
			mRefSplitCount = PRDSystem.SplitPRDModels.Count;
			mRefOrigOverP = get_OverPress(true, true);
			mScenarioSettings = uContainer.Resolve<ScenarioSettingsModel>();
			mPSVCalc = new PSVCalculation(this);
			mPSVCalc.PhysicalPropPkgFluid = mPPPFluid;
			EmergScenarioType? emergencyType = EmergencyType;
			// The non-short-circuit & still calls get_RelFlowSource when the type differs; a null
			// EmergencyType compares false.
			if (emergencyType == EmergScenarioType.Fire1_7_3 & get_RelFlowSource(true) == ProcessDataSource.Calculated)
			{
				CreateFireVessels(1);
				_CreateFireIterationResults();
			}
			if (get_OrificeCalcModel(true) == OrificeSizingMethod.DIGULESCU)
			{
				_CreateDirectIntegrationTable();
			}
			_psvNodeKey = Simulator.PSVNavigationStrings.ExtractPsvNodeKey(psvNodeKey);
			UpdateOpPhase(false);
			// ScenarioUpdates receives the current type, or the enum default if null, as the new
			// scenario and null as the previous one.
			emergencyType = EmergencyType;
			EmergScenarioType? newScn = emergencyType;
			emergencyType = default(EmergScenarioType?);
			ScenarioUpdates(newScn.GetValueOrDefault(), emergencyType, false, false);
			SetBuiltUpBackpressure(false);
			UpdateReliefPressure(false);
			Host = uContainer.Resolve<IPSVMessager>().PSVHostType;
			if (!string.IsNullOrEmpty(scenarioName))
			{
				ScenarioName = scenarioName;
			}
			// An empty fluid falls back to ChosenStream.
			if (string.IsNullOrEmpty(Fluid))
			{
				Fluid = ChosenStream;
			}
			mPSVCalc.RanCalculations += CatchRanCalculations;
			ValidateLineSizingMethod();
		}
	}
}
