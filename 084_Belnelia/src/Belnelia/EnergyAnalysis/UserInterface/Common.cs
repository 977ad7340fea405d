namespace Belnelia.EnergyAnalysis.UserInterface
{
    using System;

    #region Enum covert

    /// <summary>
    /// Saves state to xml or restores it from xml
    /// </summary>
    public interface IPersistent
    {
        /// <summary>
        /// Save data.
        /// </summary>
        /// <returns>Saved data.</returns>
        object Save();

        /// <summary>
        /// Restore saved data.
        /// </summary>
        /// <param name="state">Saved data.</param>
        void Restore(object state);
    }

    #endregion

    /// <summary>
    /// Formcategory
    /// </summary>
    public enum FormCategory
    {
        /// <summary>
        /// UnKnow
        /// </summary>
        UnKnow = -1,
        /// <summary>
        /// PRoject
        /// </summary>
        Project = 1,
        /// <summary>
        /// Setup
        /// </summary>
        Setup = 2,
        /// <summary>
        /// SavingPotentials
        /// </summary>
        SavingPotentials = 3,
        /// <summary>
        /// Summary
        /// </summary>
        Summary = 4,
        /// <summary>
        /// ModifyHeatExchanger
        /// </summary>
        ModifyHeatExchanger = 5,
        /// <summary>
        /// RelocateE108
        /// </summary>
        RelocateE108 = 6,
        /// <summary>
        /// AddNewE400
        /// </summary>
        AddNewE400 = 7,
        /// <summary>
        /// ResultComparison
        /// </summary>
        ResultComparison = 8,
        /// <summary>
        /// Scenario
        /// </summary>
        Scenario=9,
        /// <summary>
        /// ProjectComparison
        /// </summary>
        ProjectComparison=10,

        // Forms the integration part (083) opens (AddHeatExchanger is the add-exchanger form).
        AddHeatExchanger = AddNewE400,
        AfterCalculationLinksOnly = 11,
        BackgroundOnly = 12,
        DesignSideBySideOnly = 13,
        ErrorFormOnly = 14,
        RelocateExchangerOnly = 15,
        RetrofitHeatExchangers = 16,
        RetrofitOriginalCostDesc = 17,
        Retrofits = 18,
    }

    /// <summary>
    /// OperationEnum
    /// </summary>
    public enum OperationEnum
    {
        /// <summary>
        /// UnKnow
        /// </summary>
        UnKnow = -1,
        /// <summary>
        /// None: no operation (the integration part's default).
        /// </summary>
        None = UnKnow,
        /// <summary>
        /// CreateDefault
        /// </summary>
        CreateDefault = 0,
        /// <summary>
        /// Add
        /// </summary>
        Add = 1,
        /// <summary>
        /// Delete
        /// </summary>
        Delete = 2,
        /// <summary>
        /// Save
        /// </summary>
        Save = 3,
        /// <summary>
        /// Restore
        /// </summary>
        Restore = 4,
        /// <summary>
        /// Location
        /// </summary>
        Location = 5,

        // Operations the integration part (083) asks for.
        ActivateBlockPotentials = 6,
        AddScenario = 7,
        CaseOpen = 8,
        Collapse = 9,
        DASave = 10,
        DeleteScenario = 11,
        InitialHXCalc = 12,
        Invalid = 13,
        Modify = 14,
        Navigate = 15,
        New = 16,
        Open = 17,
        Redo = 18,
        SavePotentials = 19,
        SaveSavingPotentials = 20,
        Undefined = 21,
        Undo = 22,
    }


    /// <summary>
    /// DataSourceTypeEnum
    /// </summary>
    public enum DataSourceTypeEnum
    {
        /// <summary>
        /// UnKnow
        /// </summary>
        UnKnow = -1,
        /// <summary>
        /// UtilityView
        /// </summary>
        UtilityView = 1,
        /// <summary>
        /// ProcessStream
        /// </summary>
        ProcessStream = 2,
        /// <summary>
        /// MatchConstraintsStream
        /// </summary>
        MatchConstraintsStream = 3,

        /// <summary>
        /// ModifyHeatExchanger
        /// </summary>
        ModifyHeatExchanger = 4,

        /// <summary>
        /// HeatExchangerCost
        /// </summary>
        HeatExchangerCost = 5,

        /// <summary>
        /// Summary
        /// </summary>
        Summary = 6,
        /// <summary>
        /// modify exchanger for update
        /// </summary>
        UpdateModifyHeatExchanger =7,

        /// <summary>
        /// add exchanger for update
        /// </summary>
        UpdateAddHeatExchanger =8,
        /// <summary>
        /// relocate exchanger for update
        /// </summary>
        UpdateRelocateHeatExchanger =9,

        // Sources the integration part (083) publishes.
        AddArea = 10,
        AddHX = 11,
        GenericCase = 12,
        Match = 13,
        MatchConstraints = 14,
        RelocateHX = 15,
        SummaryUtilities = 16,
        UpdateDone = 17,
        ViewerAdd = 18,
        ViewerModify = 19,
        ViewerRelocate = 20,
    }

    /// <summary>
    /// GenerateOperationType
    /// </summary>
    public enum GenerateOperationType
    {
        /// <summary>
        /// Modify, Add and Relocate keep the values 0, 1 and 2; stored or cast values depend on
        /// them.
        /// </summary>
        Modify = 0,
        Add = 1,
        Relocate = 2
    }
    /// <summary>
    /// GeneratingRecordState
    /// </summary>
    public enum GeneratingRecordState
    {
        /// <summary>
        /// NotRun
        /// </summary>
        NotRun = 0,
        /// <summary>
        /// Running sits between NotRun and Succeeded; code comparing the numeric state relies on
        /// this order.
        /// </summary>
        Running = 1,
        /// <summary>
        /// Succeeded
        /// </summary>
        Succeeded = 2,
        /// <summary>
        /// Failed
        /// </summary>
        Failed = 3,
        /// <summary>
        /// Clear
        /// </summary>
        Clear = 4
    }
    /// <summary>
    ///controlname
    /// </summary>
    public enum WorkflowControl
    {
        /// <summary>
        /// unknow
        /// </summary>
        Unknow = -1,
        /// <summary>
        /// datatranfer
        /// </summary>
        Tranfer = 1,
        /// <summary>
        /// processbar
        /// </summary>
        ModifyHeatExchanger_ProcessBar = 2,
        /// <summary>
        /// clearcacheddata
        /// </summary>
        ClearCachedData = 3,

        /// <summary>
        /// ProgressIndicator
        /// </summary>
        ProgressIndicator = 4,

        /// <summary>
        /// SimulatorCase
        /// </summary>
        SimulatorCase = 5,

        /// <summary>
        /// NavigationTree
        /// </summary>
        NavigationTree = 6,

        /// <summary>
        /// RibbonButton
        /// </summary>
        RibbonButton = 7,

        // Controls the integration part (083) drives.
        Progressbar = ProgressIndicator,
        AfterCalculation = 8,
        AfterGenerate = 9,
        Close = 10,
        RedrawScenarioTree = 11,
        RemoveRetrofitDesign = 12,
        TreeNodeRemove = 13,
        WorkflowFailed = 14,
    }

}
