/*
 * Declares what callers can ask of a column analyzer model: runs at several scopes, section
 * defaults, section and plot-screen registration, section messages, packing catalog lists, sump
 * and column-level results, key renames, and saving or restoring the model as a string. Targets
 * are named by string keys for a column, a configuration option and a section, passed in that
 * order wherever more than one appears.
 */
using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    public interface IColumnAnalyzerModel
    {
        void Run(bool ensureDowncomerBalanced = false);
        void PartialRun(bool ensureDowncomerBalanced = false);
        /// <summary>
        /// Run overloads differ by scope: no keys, one option and section (the only one returning a
        /// bool), one option and a list of sections, or a column with a map from option keys to
        /// their section key lists.
        /// </summary>
        bool Run(string sConfigOptionKey, string sectionKey, bool forceCalcPlot = false);
        void Run(string sConfigOptionKey, IList<string> Sections, bool forceCalcPlot = false, bool ensureDowncomerBalanced = false);
        void Run(string columnKey, IDictionary<string, IList<string>> allConfigOptionsOfAColumn);
        CASectionDefaultValue GetDefault(string sConfigOptionKey, string sectionKey, bool ensureDowncomerBalanced = false);
        CABalancedDCInputData GetBalancedDCInputData(string sConfigOptionKey, string sectionKey);
        void Export(string columnKey, string helpFile = null, int? helpId = null, int? kgTowerHelpId = null);
        void RegisterSection(string columnKey, string sConfigOptionKey, string sectionKey);
        /// <summary>
        /// With only a column key, both other keys default to empty strings.
        /// </summary>
        void UnregisterSection(string columnKey, string sConfigOptionKey = "", string sectionKey = "");
        void UnregisterAll();

        void RegisterPlotScreen(string columnKey, string sConfigOptionKey);
        void UnRegisterPlotScreen(string columnKey, string sConfigOptionKey);

        int NumofRegisteredSections();
        bool IsColumnRegistered(string columnKey);
        void ClearSavedCATempResutls();
        bool ShowErroMessage { get; set; }
        List<CAMessage> GetSectionMessages(string sConfigOptionKey, string sectionKey);
        List<CAMessage> GetSectionErrorMessages(string sConfigOptionKey, string sectionKey);
        /// <summary>
        /// This overload narrows the messages by MessageType and MessageCatalog.
        /// </summary>
        List<CAMessage> GetSectionMessages(string sConfigOptionKey, string sectionKey, MessageType messageType, MessageCatalog catalog);

        void UpdateCAModelWhenActiveDocumentChanged(string currentCaseFilePath);
        void UpdateCAModelWhenDocumentClosed(string CaseFilePath);
        CAPackingDefault GetPackingDefaut(string sConfigOptionKey, string sectionKey);

        SortedList<int, CADisplayElementPack> GetDisplayPackTypeList();

        /// <summary>
        /// The pack lists take one more key at each level: type, then vendor, then material, each
        /// SortedList ordered by its int key.
        /// </summary>
        SortedList<int, CADisplayElementPack> GetDisplayPackVendorList(string packTypeKey);
        SortedList<int, CADisplayElementPack> GetDisplayPackMaterialrList(string packTypeKey, string packVendorKey);

        SortedList<int, CADisplayElementPack> GetDisplayPackDimensionrList(string packTypeKey, string packVendorKey, string packMaterialKey);
        CAColumnSumpResults GetCAColumnSumpResults(string sConfigOptionKey);
        CAColumnSumpDefault GetCAColumnSumpDefault(string sConfigOptionKey);
        /// <summary>
        /// sectionKey is optional and defaults to an empty string.
        /// </summary>
        void RefreshHydraulicPlot(CARefreshEnum refreshEnum, string columnKey, string sConfigOptionKey,string sectionKey="");
        
        /// <summary>
        /// Takes old and new column and option keys; the plot screen header defaults to an empty
        /// string.
        /// </summary>
        void RefreshPlotWhenOptionKeyChanged(string oldColumnKey, string newColumnKey, string oldOptionKey, string newOptionKey, string newPlotScreenHeader = "");
        void UpdateColumnInternalData(string oldColumnKey, string newColumnKey, string oldOptionKey, string newOptionKey, string newOptionBaseId, string oldColumBaseid, string newColumnBaseId);

        void UpdateColumnKey(string oldColumnKey, string newColumnKey, string newColumnBaseId, string oldColumnBaseId);

        CAColumnInternalResults GetColumnInternalLevelResultData(string configOptionKey);

        void UpdateColumnInternalLevelResultData(string configOptionKey);

        string GetCAModeleXmlString();
        void SetCAModeleWithSavedXmlString(string xml);

        void UpdateCAModelWhenInputIncomplete(string sConfigOptionKey);
        bool IsColumnInternalComplete(string sConfigOptionKey, string sectionKey);
    }
}
