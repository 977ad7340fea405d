/*
 * Reasons a form may be closing. UserClosingView is an alias of UserManuallyClosing.
 */
namespace BelneLia.LanroVex.MMControls
{
    public enum FormClosingCause
    {
        NotClosing=0,
        UserManuallyClosing,
        MainWindowClosing,
        CurrentDocumentClosing,
        EnvironmentSwitching,
        UserClosingView = UserManuallyClosing,
    }
}
