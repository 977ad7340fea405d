/*
 * Defines seven activation states, from BuiltIn and OK through warnings and errors to Hidden.
 */
namespace BelneLia.ActivationDashboard.EdrActivation
{
    /// <summary>
    /// Activation states
    /// </summary>
    public enum ActivationState
    {
        BuiltIn,
        OK,
        Warning,
        Error,
        Advise,
        CalcError,
        Hidden
    }
    
}
