/*
 * Shared string and number constants for the agent. EDGE_PROG_ID is compared by
 * GetDefaultBrowserPath, and APP_PASSCODE_KEY is appended to the decrypted server key in
 * BuildClientKey.
 */
namespace ExchangeAgent
{
    /// <summary>
    /// Define exchnage app constatns
    /// </summary>
    public class Constants
    {
        // Declare constants
        public const string APP_PASSCODE_KEY = "<APP_PASSCODE_KEY>";

        // Public Constants must be const - for more information: https://msdn.microsoft.com/en-us/library/6c5d4h57(v=vs.90).aspx
        public const string EDGE_PROG_ID = "AppXq0fevzme2pys62n3e0fbqa7peapykr8v";
        public const string EDGE_LAUNCH_COMMAND = @"%windir%\explorer.exe shell:Appsfolder\Microsoft.MicrosoftEdge_8wekyb3d8bbwe!MicrosoftEdge";
        public const string EDGE_BROWSER = "Edge";
        public const string UNKNOWN_USER = "UNKNOWNED";
        /// <summary>
        /// Matches the "skey" query name that BrowserLuncher writes literally when it adds the
        /// session token to a URL.
        /// </summary>
        public const string TOKEN_KEY = "skey";
        public const int ELEARNING_TIMER_DELAY = 30000;
    }
}
