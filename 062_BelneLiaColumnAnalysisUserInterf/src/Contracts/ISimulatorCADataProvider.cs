using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// Provides Simulator data to Column Analysis
    /// </summary>
    public interface ISimulatorCADataProvider
    {
        /// <summary>
        /// Gets the column internals data.
        /// </summary>
        /// <param name="sConfigOptionKey">The option unique id.</param>
        /// <returns></returns>
        ColumnInternalsData GetColumnInternalsData(string sConfigOptionKey);

        /// <summary>
        /// Gets the simulator data related to a section.
        /// </summary>
        /// <param name="sConfigOptionKey">The option unique id.</param>
        /// <param name="sectionKey">The section unique id.</param>
        /// <returns></returns>
        SimSectionDataBase GetSimSectionData(string sConfigOptionKey, string sectionKey);

        /// <summary>
        /// Gets a list of sections unique ids.
        /// </summary>
        /// <param name="sConfigOptionKey">The option unique id.</param>
        /// <returns></returns>
        IList<string> GetSectionsKeys(string sConfigOptionKey);

        /// <summary>
        /// Gets a list of sections ranges.
        /// </summary>
        /// <param name="sConfigOptionKey">The option unique id.</param>
        /// <returns></returns>
        IList<CASectionRange> GetSectionsRange(string sConfigOptionKey);

        /// <summary>
        /// Gets the simulator results related to a section.
        /// </summary>
        /// <param name="sConfigOptionKey">The option unique id.</param>
        /// <param name="sectionKey">The section unique id.</param>
        /// <returns></returns>
        TraySectionResultData GetTraySectionResultData(string sConfigOptionKey, string sectionKey);

        /// <summary>
        /// Gets the list of valid units for a Quantity type.
        /// </summary>
        /// <param name="QuantityTypeEnum">Quantity type.</param>
        /// <returns></returns>
        IList<string> GetUnitList(QuantityTypeEnum QuantityTypeEnum);

        /// <summary>
        /// Gets the unit of the simulator
        /// </summary>
        /// <param name="QuantityTypeEnum">Quantity type.</param>
        /// <returns></returns>
        string GetDisplayUnit(QuantityTypeEnum QuantityTypeEnum);

        /// <summary>
        /// Gets the SI unit for a Quantity type.
        /// </summary>
        /// <param name="QuantityTypeEnum">Quantity type.</param>
        /// <returns></returns>
        string GetSIUnit(QuantityTypeEnum QuantityTypeEnum);

        /// <summary>
        /// Gets the variable format.
        /// </summary>
        /// <param name="QuantityTypeEnum">Quantity type.</param>
        /// <returns></returns>
        VariableFormat GetVariableFormat(QuantityTypeEnum QuantityTypeEnum);

        /// <summary>
        /// Converts the unit.
        /// </summary>
        /// <param name="QuantityTypeEnum">Quantity type.</param>
        /// <param name="sourcecValue">The source value.</param>
        /// <param name="sourcecUnitID">The source unit identifier.</param>
        /// <param name="targetUnitID">The target unit identifier.</param>
        /// <returns></returns>
        double ConvertUnit(QuantityTypeEnum QuantityTypeEnum, double sourcecValue, string sourcecUnitID, string targetUnitID);

        /// <summary>
        /// Gets the display value.
        /// </summary>
        /// <param name="QuantityTypeEnum">Quantity type.</param>
        /// <param name="sourcecValue">The source value.</param>
        /// <param name="sourcecUnitID">The source unit identifier.</param>
        /// <returns>Value in the simulator's unit.</returns>
        double GetDisplayValue(QuantityTypeEnum QuantityTypeEnum, double sourcecValue, string sourcecUnitID);

        /// <summary>
        /// run simulator to refresh the results saved by column analyzer
        /// </summary>
        void RunSimulator();


        /// <summary>
        /// The bool switches the simulator's run mode; UpdateDefaults relies on calculation mode
        /// being set.
        /// </summary>
        void UpdateRunMode(bool Mode);

        /// <summary>
        /// provide to save column analyzer results  to CA by Excel
        /// note that:need update mode to calculation
        /// </summary>
        /// <param name="sOptionKey">Option Key</param>
        /// <param name="sectionKey">Section key</param>
        /// <param name="runOption">RunOption</param>
        /// <returns></returns>
        bool UpdateDefaults(string sOptionKey, string sectionKey, RunOption runOption, bool ensureDowncomerBalanced=false);


        /// <summary>
        /// Lists the options of a column; GetColumnOption fetches one by option key.
        /// </summary>
        IList<CAOption> GetColumnOptions(string columnKey);
        CAOption GetColumnOption(string sOptionKey);

        /// <summary>
        /// Gets the default directory for exported reports
        /// </summary>
        /// <returns></returns>
        string GetDefaultExportFilePath();

        /// <summary>
        /// Name of the case open in the simulator.
        /// </summary>
        string GetCurrentCaseName();

        /// <summary>
        /// Updates the simulator's code model without running the simulator
        /// </summary>
        /// <param name="sectionData"></param>
        /// <param name="configOptionKey"></param>
        /// <param name="sectionKey"></param>
        /// <returns></returns>
        bool WriteTemplateData(SimSectionDataBase sectionData, string configOptionKey, string sectionKey);

        /// <summary>
        /// Create a new column internal section
        /// </summary>
        /// <param name="configOptionKey">Operating condition ID</param>
        /// <param name="internalType">One of the internal types the simulator supports</param>
        /// <param name="createdId">The ID of the section - use this in your Section id cache list for the new section</param>
        /// <returns></returns>
        bool CreateNewSection(string configOptionKey, string internalType, out string createdId);

        /// <summary>
        /// Changes the internals type of a column internal section
        /// </summary>
        /// <param name="configOptionKey">Operating condition ID</param>
        /// <param name="sectionKey">Section Id</param>
        /// <param name="internalType">One of the internal types the simulator supports</param>
        /// <returns></returns>
        bool ChangeInternalType(string configOptionKey, string sectionKey, string internalType);


        /// <summary>
        /// Packing counterpart of GetTraySectionResultData.
        /// </summary>
        CAPackingSectionResults GetPackingSectionResultData(string sConfigOptionKey, string sectionKey);


        /// <summary>
        /// Results at the level of the whole column rather than one section.
        /// </summary>
        CAColumnInternalResults GetColumnInternalLevelResultData(string configOptionKey);

    }
}
