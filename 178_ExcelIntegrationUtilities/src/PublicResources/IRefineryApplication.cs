/*
 * Shared enums and the interface a host refinery application implements for this library:
 * connection and environment queries, dialog launches, simulator reload, crude tank composition
 * and help topics.
 */
using System.Collections.Generic;
using ExcelIntegrationUtilities.DataAnalysers;
using System;

namespace ExcelIntegrationUtilities.PublicResources
{
    /// <summary>
    /// APS and OrionT are aliases with the same value as ORION, so they compare equal to it, and
    /// converting such a value to text may give any of the three names.
    /// </summary>
    public enum ModelType
    {
        ORION,
        MBO,
        APS = ORION,
        OrionT = ORION
    }

    enum SettingsPart
    {
        CrudeInventory = 1,
        ProcessInventory = 2,
        ComponentRundowns = 3,
        CrudeReceipts = 4,
        ProductShipments = 5,
        Assays = 6,
        Global = 7
    }

    /// <summary>
    /// Values start at 1, so default(SheetName) is 0 and matches no member.
    /// </summary>
    public enum SheetName
    {
        CrudeInventory = 1,
        ProcessInventory = 2,
        ComponentRundowns = 3,
        CrudeEvents = 4,
        ProductEvents = 5,
        Assays = 6,
        PriceSets = 7
    };

    public interface IRefineryApplication
    {
        void GetConnectionString(out string connectionString);
        void LaunchInventoryDialog(System.DateTime dateTime);
        void LaunchEventDialog(System.DateTime dateTime);
        void LaunchAssayDialog(System.DateTime dateTime);
        string GetDataBaseType();
        string GetCurrentCase();
        string GetCurrentUser();
        string GetWorkingDir();
        DateTime GetModelStartDate();
        string GetOpenedModelName();
        string GetInstallPath();
        void ReloadSimulator();
        List<XYZValue<string, string, double>> GetCompositionForCrudeTankList(Dictionary<string, double> tankQtyDict, System.DateTime dt, bool isWeightBasis, double weightFactor, Dictionary<string, double> crudeSPGDict);
        bool ShowHelpTopic(string topic);
    }
}
