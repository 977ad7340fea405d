namespace BelneLia.EDR.Modules.PropertiesViews.Helper
{
    /// <summary>
    /// The programs the properties screens serve; the names are the application names.
    /// </summary>
    public enum SimulationName
    {
        Tasc,
        Acol,
        Aple,
        Fire,
        PlateFin,
    }

    /// <summary>
    /// The physical property source of a stream (the "DBToBeUsed" code): 1 JALDEVIK, 2 Aspen
    /// Properties, 3 COMThermo, 4 Geko, 5 GrayKing (user properties with a VLE method).
    /// </summary>
    public enum FormulationType
    {
        Jaldevik = 1,
        Aspen = 2,
        ComThermo = 3,
        Geko = 4,
        GrayKing = 5,
    }

    /// <summary>
    /// The exchanger application of a stream; 1 and 3 condense.
    /// </summary>
    public enum ApplicationType
    {
        Condenser = 1,
        Split = 2,
        TotalCondenser = 3,
    }

    /// <summary>
    /// The hosts the program can be started from (the service's StartUpMode).
    /// </summary>
    public enum StartupMode
    {
        Hyprotech = 1,
        Unisim = 2,
    }

    /// <summary>
    /// VLE methods from 5 upward have interaction parameters.
    /// </summary>
    public enum VLECalculationMethodOptions
    {
        NRTL = 5,
        UNIQUAC = 6,
    }
}
