using System.Collections.Generic;
using System.Linq;
using System.Data;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Database manager interface definition.
    /// </summary>
    public interface IPSVDatabaseMgr
    {
        #region Methods

        /// <summary>
        /// Initializes database manager.
        /// </summary>
        /// <param name="DBName">the string key for the underlying ADB.</param>
        /// <param name="caseKey">the case key</param>
        void Initialize(string DBName, string caseKey);

        /// <summary>
        /// Determines if database manager currently owns DB key factory.
        /// </summary>
        /// <returns>True, indicating DB manager owns DB key factory. By default such factory is owned by case instance.</returns>
        bool OwnsKeyFactory();

        /// <summary>
        /// Gets all database keys persisted in ADB.
        /// </summary>
        /// <returns></returns>
        PSVDBKey[] GetAllKeys();

        /// <summary>
        /// Gets all database keys of certain record type persisted to ADB.
        /// </summary>
        /// <param name="recordType"></param>
        /// <returns></returns>
        PSVDBKey[] GetAllKeysOfType(eRecordType recordType);

        /// <summary>
        /// Flushes cached data to ADB.
        /// </summary>
        /// <param name="isSaving">Specifies whether it is part of ADB saving process</param>
        void FlushCache(bool isSaving = false);

        /// <summary>
        /// Gets or sets the Dirty state that this database is in.
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// Gets the value of a record's property.
        /// </summary>
        /// <typeparam name="T">generic type of the property value.</typeparam>
        /// <param name="key">DB key of the record.</param>
        /// <param name="propName">column name of the record.</param>
        /// <returns></returns>
        T GetValue<T>(PSVDBKey key, string propName);

        /// <summary>
        /// Sets the value of a record's property.
        /// </summary>
        /// <typeparam name="T">generic type of the property value.</typeparam>
        /// <param name="key">DB key of the record.</param>
        /// <param name="propName">column name of the record.</param>
        /// <param name="value">value to be set.</param>
        /// <returns></returns>
        bool SetValue<T>(PSVDBKey key, string propName, T value);

        /// <summary>
        /// Gets default value from estimator table.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propName"></param>
        /// <returns></returns>
        T GetDefaultValue<T>(string propName);

        /// <summary>
        /// Creates a PRD system.
        /// A PRD system by default contains a PRD for API 520 and a Relief load.
        /// </summary>
        /// <returns>DB key of the PRD system.</returns>
        PSVDBKey CreatePRDSystem();

        /// <summary>
        /// Creates a PRD of given type
        /// </summary>
        /// <param name="PRDSystemKey"></param>
        /// <param name="PRDType"></param>
        /// <returns></returns>
        PSVDBKey CreatePRD(PSVDBKey PRDSystemKey, ReliefDeviceType PRDType);

        /// <summary>
        /// Creates a relief load in a PRD system
        /// </summary>
        /// <param name="PRDSystemKey"></param>
        /// <returns></returns>
        PSVDBKey CreateReliefLoad(PSVDBKey PRDSystemKey);

        /// <summary>
        /// Creates an associated vessel or piping equipment, 
        /// </summary>
        /// <param name="PRDSystemKey"></param>
        /// <param name="EquipType"></param>
        /// <returns></returns>
        PSVDBKey CreateEquipment(PSVDBKey PRDSystemKey, eEquipmentType EquipType);

        /// <summary>
        /// Creates an Orifice Calc
        /// </summary>
        /// <param name="PRDKey"></param>
        /// <param name="ReliefLoadKey"></param>
        /// <returns></returns>
        PSVDBKey CreateOrificeCalc(PSVDBKey PRDKey, PSVDBKey ReliefLoadKey);

        /// <summary>
        /// Creates an orifice rating calculation.
        /// </summary>
        /// <param name="PRDKey"></param>
        /// <param name="OrigOrificeCalcKey"></param>
        /// <returns></returns>
        PSVDBKey CreateOrificeRatingCalc(PSVDBKey PRDKey, PSVDBKey OrigOrificeCalcKey);

        /// <summary>
        /// Creates a line sizing calculation.
        /// </summary>
        /// <param name="OrificeCalcKey"></param>
        /// <returns></returns>
        PSVDBKey CreateLineSizing(PSVDBKey OrificeCalcKey);

        /// <summary>
        /// Creates a connection.
        /// </summary>
        /// <param name="LHS"></param>
        /// <param name="RHS"></param>
        /// <param name="ConnectionName"></param>
        /// <param name="ConnectionComment"></param>
        /// <param name="cascadeDeleteToSide"></param>
        /// <returns></returns>
        PSVDBKey CreateConnection(PSVDBKey LHS, PSVDBKey RHS, string ConnectionName, string ConnectionComment = null, eDBConnectionSide cascadeDeleteToSide = eDBConnectionSide.Neither);

        /// <summary>
        /// Creates an iteration result.
        /// </summary>
        /// <param name="OwnerKey"></param>
        /// <param name="IterCalcType"></param>
        /// <returns></returns>
        PSVDBKey CreateIterationResult(PSVDBKey OwnerKey, eIterationCalcType IterCalcType);

        /// <summary>
        /// Create Scenario
        /// </summary>
        /// <param name="PSVkey">the key of parent PSV</param>
        /// <param name="smEnum">sizing method, e.g. API520SteadyState, or API521</param>
        /// <param name="rpEnum">fluid phase regime</param>
        /// <returns></returns>
        PSVDBKey CreateScenario(PSVDBKey PSVkey, OrificeSizingMethod smEnum, FluidPhaseRegime rpEnum);

        /// <summary>
        /// Creates an EmergScenario instance.
        /// </summary>
        /// <param name="PSVkey">the key of parent PSV</param>
        /// <param name="ScenarioType">specifies the specific scenario type as listed in the dropdown</param>
        /// <param name="method">sizing method, e.g. API520SteadyState, or API521</param>
        /// <param name="rpEnum">fluid phase regime</param>
        /// <returns></returns>
        PSVDBKey CreateScenario(PSVDBKey PSVkey, EmergScenarioType ScenarioType, OrificeSizingMethod method, FluidPhaseRegime rpEnum);

        /// <summary>
        /// Deletes a record.
        /// </summary>
        /// <param name="deadKey"></param>
        void DeleteRecord(PSVDBKey deadKey);

        /// <summary>
        /// Gets the parent key of a certain record.
        /// </summary>
        /// <param name="key">DB key of the record</param>
        /// <param name="parentType">Parent type, in PRD hierarchy, everything is PRD or PRDSystem.</param>
        /// <returns></returns>
        PSVDBKey GetParentKey(PsvKey key, eRecordType parentType);

        /// <summary>
        /// Gets the children of a certain record.
        /// </summary>
        /// <param name="key">Parent DB key.</param>
        /// <param name="childType">Child type</param>
        /// <returns></returns>
        PSVDBKey[] GetChildrenKeys(PSVDBKey key, eRecordType childType);

        /// <summary>
        /// Gets the connected records of the given record in DB.
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="ConnectionName"></param>
        /// <param name="ConnectionComment"></param>
        /// <param name="LookOnSide"></param>
        /// <returns></returns>
        List<PSVDBKey> GetConnectedRecords(PsvKey Key, string ConnectionName = null, string ConnectionComment = null, eDBConnectionSide LookOnSide = eDBConnectionSide.Both);

        /// <summary>
        /// Deletes reliefcompositions of an OrificeCalc instance.
        /// </summary>
        /// <param name="orificeCalcKey"></param>
        void DeleteReliefCompositions(PSVDBKey orificeCalcKey);

        /// <summary>
        /// Gets reliefcompositions of an OrificeCalc instance.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        double[] GetReliefCompositions(PSVDBKey key);

        /// <summary>
        /// Saves reliefcompositions of an OrificeCalc instance.
        /// </summary>
        /// <param name="orificeCalcKey"></param>
        /// <param name="compositions"></param>
        void SetReliefCompositions(PSVDBKey orificeCalcKey, double[] compositions);

        /// <summary>
        /// Checks whether the given record exist in DB.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        bool RecordExists(PsvKey key);

        /// <summary>
        /// Get the DB key of certin record by the key in AdbTop from cas.
        /// </summary>
        /// <param name="recordType"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        PSVDBKey GetRecordDBKey(eRecordType recordType, int key);

        /// <summary>
        /// Cleans up ADB by removing redundant table like ReliefCompositions.
        /// </summary>
        void DatabaseCleanUp();

        /// <summary>
        /// Changes the relief device type.
        /// </summary>
        /// <param name="PRDKey"></param>
        /// <param name="PRDType"></param>
        void ChangReliefDeviceType(PSVDBKey PRDKey, ReliefDeviceType PRDType);

        /// <summary>
        /// Yields PSVReporting data out of current case via 
        /// IPsvCase. 
        /// </summary>
        /// <param name="reportingData">Reporting data</param>
        /// <returns></returns>
        bool PushReportingData(DataSet reportingData);

        /// <summary>
        /// GetMajorVersionLoaded gets the casedata version number from the db when the file was opened.
        /// </summary>
        /// <returns></returns>
        int GetMajorVersionLoaded();

        /// <summary>
        /// GetMinorVersionLoaded gets the casedata version number from the db when the file was opened.
        /// </summary>
        /// <returns></returns>
        int GetMinorVersionLoaded();

        #region Customization #####################################################################################################
        /// <summary>
        /// SetAStringToCustomizationVars sets a string in the prop_name column for the user_var_set in the PSV table with the PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        void SetAStringToCustomizationVars(int PSVkey, string propName, string value);

        /// <summary>
        /// SetADoubleToCustomizationVars sets a double in the prop_name column for the user_var_set in the PSV table with the PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        void SetADoubleToCustomizationVars(int PSVkey, string propName, double value);

        /// <summary>
        /// SetABoolToCustomizationVars sets a bool in the prop_name column for the user_var_set in the PSV table with the PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        void SetABoolToCustomizationVars(int PSVkey, string propName, bool value);

        /// <summary>
        /// SetAnObjectToCustomizationVars sets an object in the prop_name column for the user_var_set in the PSV table with the PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        void SetAnObjectToCustomizationVars(int PSVkey, string propName, object value);

        /// <summary>
        /// SetAValueToCustomizationVars sets a value in the prop_name column for the user_var_set in the PSV table with the PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        bool SetAValueToCustomizationVars<T>(int PSVkey, string propName, T value);

        /// <summary>
        /// NewScenarioNameIsUnique tests whether a scenario row name already exists or not.
        /// </summary>
        /// <param name="rowNum"></param>
        /// <param name="newName"></param>
        /// <returns>true if unique</returns>
        bool NewScenarioNameIsUnique(PsvKey rowNum, string newName);
        
        /// <summary>
        /// NewTankNameIsUnique tests whether a tank name already exists or not.
        /// </summary>
        /// <param name="tankKey"></param>
        /// <param name="newName"></param>
        /// <returns>true if unique</returns>
        bool NewTankNameIsUnique(PsvKey tankKey, string newName);

        /// <summary>
        /// NewPRDSuffixIsUnique tests whether a PRD suffix already exists or not.
        /// </summary>
        /// <param name="prdKey"></param>
        /// <param name="newSuffix"></param>
        /// <returns>true if unique</returns>
        bool NewPRDSuffixIsUnique(PsvKey prdKey, string newSuffix);

        /// <summary>
        /// GetAStringFromCustomizationVars returns a string from the prop_name column for the user_var_set, contained in the PSV row that contains PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <returns></returns>
        string GetAStringFromCustomizationVars(int PSVkey, string propName);

        /// <summary>
        /// GetADoubleFromCustomizationVars returns a double from the prop_name column for the user_var_set, contained in the PSV row that contains PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <returns></returns>
        double GetADoubleFromCustomizationVars(int PSVkey, string propName);

        /// <summary>
        /// GetABoolFromCustomizationVars returns a bool from the prop_name column for the user_var_set, contained in the PSV row that contains PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <returns></returns>
        bool GetABoolFromCustomizationVars(int PSVkey, string propName);

        /// <summary>
        /// GetAnObjectFromCustomizationVars returns an object from the prop_name column for the user_var_set, contained in the PSV row that contains PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <returns></returns>
        object GetAnObjectFromCustomizationVars(int PSVkey, string propName);

        /// <summary>
        /// GetAValueFromCustomizationVars returns an business object (T) from the prop_name column for the user_var_set, contained in the PSV row that contains PSVkey.
        /// </summary>
        /// <param name="PSVkey"></param>
        /// <param name="propName"></param>
        /// <returns></returns>
        T GetAValueFromCustomizationVars<T>(int PSVkey, string propName);

        /// <summary>
        /// Duplicate an existing scenario, the same as the hard copy method.
        /// </summary>
        /// <param name="srcScenKey"></param>
        /// <param name="tarScenKey"></param>
        void DuplicateScenario(PSVDBKey srcScenKey, PSVDBKey tarScenKey);

        /// <summary>
        /// Changes the sizing method of a scenario, including all other child objects in its sub-tree.
        /// </summary>
        /// <param name="key">the scenario key</param>
        /// <param name="newMethod">the new sizing method</param>
        void ChangeSizingMethod(PSVDBKey key, OrificeSizingMethod newMethod);

        /// <summary>
        /// Changes the emergency scenario type.
        /// </summary>
        /// <param name="key">model key of the emergency scenario</param>
        /// <param name="newScenario">new type</param>
        void ChangeEmergScenario(PSVDBKey key, EmergScenarioType newScenario); 
    #endregion Customization ####################################################################################################
    #endregion
    }
}
