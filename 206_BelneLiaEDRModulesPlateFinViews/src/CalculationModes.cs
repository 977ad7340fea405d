namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// The plate-fin calculation modes, as the engine's Calc_Mode holds them (the keys of the run
    /// mode buttons: 1 and 2 the simulations, 3 the checking/rating run, 4 design).
    /// </summary>
    public enum CalculationModes
    {
        ShortSimulation = 1,
        LongSimulation = 2,
        RateExisting = 3,
        Design = 4
    }
}
