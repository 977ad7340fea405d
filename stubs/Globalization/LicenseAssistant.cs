// Stand-in for BelneLia.Globalization's LicenseAssistant COM class, the client of the licence server.
// There is no licence server here: every checkout is refused (unlicensed, print-only functionality).
namespace BelneLia.Globalization
{
    public enum atApplicationEnum { atApplicationMMDM = 0, atApplicationMMDM_RTV }

    public enum atLicenseStateEnum
    {
        atStateNotInitial = 0,
        atLicenseStateUndefined,
        atLicenseStateCheckingOut,
        atLicenseStateUnlicensed,
        atLicenseStateNonActivated,
        atLicenseStateTimeout
    }

    public enum atFunctionalityEnum
    {
        atPrintOnly = 0,
        atReadOnly,
        atFunctionalityNoConfiguration,
        atFunctionalityFull
    }

    public interface LicenseAssistant
    {
        void set_Property(string name, object value);
        void CheckOutScript(atApplicationEnum application, bool loadWcf);
        void CheckIn();
        void GetStateInfo(int lcid, ref atLicenseStateEnum state, ref string description, ref int timeRemaining, ref atFunctionalityEnum functionality, ref string warningMessage);
    }

    public class LicenseAssistantClass : LicenseAssistant
    {
        public void set_Property(string name, object value)
        {
        }

        public void CheckOutScript(atApplicationEnum application, bool loadWcf)
        {
        }

        public void CheckIn()
        {
        }

        public void GetStateInfo(int lcid, ref atLicenseStateEnum state, ref string description, ref int timeRemaining, ref atFunctionalityEnum functionality, ref string warningMessage)
        {
            state = atLicenseStateEnum.atLicenseStateUnlicensed;
            description = "No licence server is available.";
            timeRemaining = 0;
            functionality = atFunctionalityEnum.atPrintOnly;
            warningMessage = string.Empty;
        }
    }
}
