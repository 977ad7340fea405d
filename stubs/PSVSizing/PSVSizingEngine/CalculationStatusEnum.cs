// Stands in for PSVSizingEngine.CalculationStatusEnum, the status the sizing engine's calculations return.
namespace PSVSizingEngine
{
    /// <summary>
    /// Outcome of an engine calculation. The engine's callers name the three outcomes (success, warning, error)
    /// in several spellings; those are aliases. The hydraulic, missing-input and bounds outcomes stay distinct.
    /// </summary>
    public enum CalculationStatusEnum
    {
        OK = 0,
        Warning = 1,
        Error = 2,
        FailHydraulic = 3,
        OLF = 4,
        OutOfBounds = 5,
        Continue = 6,
        Exception = 7,

        CALC_SUCCESSFUL = OK, CalculationStatusOK = OK, CalculationSucceeded = OK, Complete = OK, CompleteCalculation = OK,
        EngineSuccess = OK, GENERIC_CALCULATION_SUCCESS = OK, Normal = OK, csSucceeded = OK,
        CALC_WARNING = Warning, CalcStatusWarning = Warning, CalculationStatusWarning = Warning, CalculationWarning = Warning,
        EngineWarning = Warning, Warn = Warning,
        ERROR_DURING_CALC = Error, CalcStatusFail = Error, CalculationError = Error, CalculationFailed = Error,
        CalculationStatusError = Error, EngineFatalError = Error, Fail = Error, Failed = Error,
        GENERIC_CALCULATION_ERROR = Error, NotOK = Error, csFailed = Error
    }
}
