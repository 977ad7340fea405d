namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Start-up modes of the engine (IATVService.StartUpMode) in which the program checks
    /// cases instead of editing them: the plate-fin forms are then left as they are.
    /// </summary>
    public enum WorkingModes
    {
        LegacyValidation = 1,
        ValidationTool = 2
    }

    /// <summary>
    /// The plate-fin run mode (Calc_Mode) in which the diagram form is disabled.
    /// </summary>
    public enum RunModeType
    {
        FoulingCheck = 5
    }
}
