/*
 * Declares the contract for one relief device case. A case is initialized with a case key and
 * database top, loaded, calculated and closed, reports and clears its dirty state, and moves
 * defaults to and from files. It creates, updates, duplicates and deletes relief device systems,
 * scenarios and storage tanks. New records come back as PSVDBKey values, and existing ones are
 * addressed by PsvKey. It also hands out models and user controls for these records. The Get
 * methods return object, so callers cast to the model type they expect.
 */
using BelneLia.Adb.Interfaces;
using PSVSizingEngine;
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IPsvCase
    {
        void Initialize(String caseKey, IAdbTop adbTop, String caseFileName=null);
        bool IsDirty();
        void ClearDirty();
        void Load();
        void Close();
        /// <summary>
        /// psvsToBeDeleted pairs each user with a cirNo and may be left null.
        /// </summary>
        void EnterEnvironment(IEnumerable<(String user, String cirNo)> psvsToBeDeleted = null);
        void ExitEnvironment();
        void Calculate();
        void CalculateLineSizing();
        void Activate();
        void Deactivate();
        void OnAllFlowsheetItemsAdded();
        void ExportDefaultsToFile(String path);
        /// <summary>
        /// loadVersion and the two warning lists are ref parameters, so an implementation can
        /// replace what the caller passed in.
        /// </summary>
        void ImportDefaultsFromFile(String path, ref String loadVersion, ref IEnumerable<String> warningSections, ref IEnumerable<String> warningMessages);
        String CaseKey { get; }
        IBaseUserControl GetUserControl(PSVctrlIDs ctrlID, PsvKey rowNum);
        bool RecordExists(PsvKey key);

        //Object Creation Management
        PSVDBKey AddNewPRDSystem(ReliefDeviceType systemType, String CXSDatapath);
        void UpdatePRDSystem(ReliefDeviceType systemType, PsvKey PRDSysKey, String CXSDatapath, IBaseModel pressureProtectionRequirement);
        PSVDBKey AddNewScenario(PsvKey PSVkey, String ScenarioName, IPPPFluid fluid);
        void UpdateScenario(PsvKey PSVKey, PsvKey row, IPPPFluid fluid);
        PSVDBKey AddNewStorageTank(String CXSDatapath, IPPPFluid fluid);
        void UpdateStorageTank(PsvKey tankKey, String CXSDatapath, IPPPFluid fluid, IBaseModel dataModel);

        // Object Deletion Management
        void DeletePRDSystem(PsvKey PRDSystemKey, int prdtype, String path);
        void DeleteScenario(PsvKey rowNum, PsvKey PSVKey = null);
        void DeleteStorageTank(PsvKey tankKey);

        // Duplication Management
        PSVDBKey DuplicatePRDSystem(ReliefDeviceType systemType, String CXSDatapath, PsvKey PRDSystemKey);
        PSVDBKey DuplicateScenario(PsvKey rowNum);

        // Get PRD System Data Management 
        object GetPRDSystemModel(PsvKey prdSysKey);
        object GetPSVScenarioModel(PsvKey scenarioRow);
        object GetAllTankModels();
        object GetStorageTankModel(PsvKey tankKey);
        object GetOrificeSelectionModel();
        void ShowReport(List<PsvKey> keys, PSVReportTypeEnum type);
        void UpdateSelectedOrifices();
    }
}
