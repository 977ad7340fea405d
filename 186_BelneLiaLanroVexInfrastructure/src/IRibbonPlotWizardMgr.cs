/*
 * Contracts for plot wizards driven from the ribbon. A manager fills a list with supported plot
 * type names, returns a wizard type for a given name, and sets the context node. Each wizard type
 * exposes named data and style fields that are read and written as strings. GetFieldCtrlType gives
 * a RibbonControlType, numbered 0 to 3, for each field. Data fields can also offer a list of
 * option strings.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.Infrastructure
{
    public enum RibbonControlType
    {
        None = 0,
        ComboBox = 1,
        CheckBox = 2,
        TextBox = 3
    };

    public interface IRibbonPlotWizardType
    {
        string TagID { get; set; }
        string Name { get; set; }
        object WizardPlot { get; set; }
        object CxsNode { get; set; }

        System.Drawing.Image ImageIcon { get; }
        bool HasInputDialog { get; }
        string HelpFile { get; }
        long HelpID { get; }
        List<string> SupportedDataFields { get; }
        List<string> SupportedStyleFields { get; }

        void SetFieldData(string sFieldName, string sValue);
        void GetFieldData(string sFieldName, ref string sCurrentVal);
        List<string> FieldDataOptionList(string sFieldName);
        void SetFieldStyle(string sFieldName, string sValue);
        void GetFieldStyle(string sFieldName, ref string sCurrentVal);
        RibbonControlType GetFieldCtrlType(string sFieldName);
        /// <summary>
        /// Hands back the wizard component and an integer error code through its ref arguments.
        /// </summary>
        void Context(object oNode, ref object oPlotWizardComponent, ref int ierror);
        void UpdateWizardData();
        void ShowInputDialog();
        void GetConfigData(ref string sConfigValue);
        void SetConfigData(string sValue);
        string TooltipContentForRibbonItem { get; }
        string TooltipHeaderForRibbonItem { get; }
        bool CheckDataOnly { get; set; }
    }

    public interface IRibbonPlotWizardMgr
    {
        void SetContext(object oNode, ref object oWizard);
        /// <summary>
        /// Fills the given list by reference and also returns a long.
        /// </summary>
        long SupportedPlotTypes(ref List<string> lsPlotTypes);
        long GetPlotType(string sPlotName, ref IRibbonPlotWizardType plwType);
        void ShowInputDialog(string sName);
    }
}
