/*
 * Opens vendor training or support web pages by building a URL from a fixed product id, the
 * application name with spaces encoded, the literal "all" and the version, then passing it to
 * Process.Start. Disposal holds no resources.
 */
namespace BelneLia
{
    #region using

    using BelneLia.ASWXL;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using log4net;
    using System.Reflection;
    
    #endregion

    public class AESTraining : IDisposable
    {
        /// <summary>
        /// Sent as id1 in both URLs.
        /// </summary>
        private const int ASWProductId = 3027;
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AESTraining()
        {
        }
        ~AESTraining()
        {
            Dispose();
        }
        public void OpenTraining(string AppName, string AppVersion)
        {
            // Only spaces are escaped, so "My App" becomes "My%20App"; other characters pass
            // unchanged.
            string url = String.Format("https://support.vendor.example/supportpublictrain/FrameTrain.asp?ProductTraining.asp?id1={0}&id2={1}&id3={2}&id4={3}", ASWProductId, AppName.Replace(" ", "%20"), "all", AppVersion);
            Process.Start(url);
        }
        
        public void OpenSupport(string AppName, string AppVersion)
        {
            string url = String.Format("https://support.vendor.example/AllFrameFile.asp?/supportpublicasp/ProductPublic.asp?id1={0}&id2={1}&id3={2}&id4={3}", ASWProductId, AppName.Replace(" ", "%20"), "all", AppVersion);
            Process.Start(url);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

}
