using System.Collections.Generic;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Fixed settings of the marketplace: help topics, download block size and the add-in verification.
    /// </summary>
    public static class MarketplaceSettings
    {
        public const string HelpRelativeURL_ExchangeOverView = "Exchange_Overview.htm";
        public const string HelpRelativeURL_SearchResults = "Exchange_SearchResults.htm";
        public const string HelpRelativeURL_DetailsView = "Exchange_DetailsView.htm";
        public const string HelpRelativeURL_Downloading = "Exchange_Downloading.htm";
        public const string HelpRelativeURL_RTFViewer = "Exchange_RTFViewer.htm";
        public const string HelpRelativeURL_ExchangeSetting = "Exchange_Settings.htm";

        /// <summary>Bytes read per block when a file is downloaded.</summary>
        public const int DownloadBlockSize = 64 * 1024;

        /// <summary>The "My Test" history is a test feature and stays hidden.</summary>
        public static bool IsShowExchangeMyTest { get { return false; } }

        /// <summary>Add-ins are verified: only assemblies signed with one of VerifiedTokens load.</summary>
        public const int VerifyFlag = 1;

        /// <summary>Public key tokens of trusted add-in publishers; none are configured, so unverified add-ins are refused.</summary>
        public static List<byte[]> VerifiedTokens { get { return new List<byte[]>(); } }
    }
}
