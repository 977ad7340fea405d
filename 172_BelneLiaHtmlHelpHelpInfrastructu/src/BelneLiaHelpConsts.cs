namespace BelneLia.HtmlHelp.HelpInfrastructure
{
    public class BelneLiaHelpConsts
    {
        // Content Templates
        public const string strMS_TS_LangPtn = "help_language_ts|";  // for MS HTML language template
        /// <summary>
        /// Must stay equal to strMS_TS_LangPtn.Length, 17 characters including the trailing bar.
        /// </summary>
        public const int iMS_TS_LangPtnLen = 17;    // length of the above string
    }
}
