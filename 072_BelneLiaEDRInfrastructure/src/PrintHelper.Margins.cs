namespace BelneLia.EDR.Infrastructure
{
    public static partial class PrintHelper
    {
        private static int s_PrintPagesFrom = 1;

        /// <summary>
        /// Number of the job's first page; setting it restarts the page count there.
        /// </summary>
        public static int PrintPagesFrom
        {
            get { return s_PrintPagesFrom; }
            set
            {
                s_PrintPagesFrom = value;
                PrintPagesCounting = value - 1;
            }
        }

        /// <summary>
        /// Height the page heading and tab caption take above the printed content.
        /// </summary>
        public static double EDRHeadingsHeight
        {
            get { return EDRPageHeaderHeight + EDRTabCaptionHeight; }
        }

        /// <summary>
        /// Extra height the company logo adds when it is printed.
        /// </summary>
        public static double EDRLogoAppendHeight
        {
            get { return PrintLogo ? LogoAreaHeight : 0.0; }
        }
    }
}
