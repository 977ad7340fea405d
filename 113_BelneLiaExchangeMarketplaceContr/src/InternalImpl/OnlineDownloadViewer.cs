using System;
using System.IO;
using System.Net;
using System.Windows;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.WinClientAuthenticationUtil;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    /// <summary>
    /// Downloads the online file of an action (its URL) into the set's folder with the user's login, then opens it.
    /// </summary>
    public class OnlineDownloadViewer : IDisposable
    {
        private readonly IMainControl _MainControl;
        private readonly DocumentSetInfoUIx _Info;
        private readonly IViewDetails _Details;
        private readonly ActionItem _Action;
        private readonly WebClient _Client = new WebClient();

        public OnlineDownloadViewer(IMainControl mainControl, DocumentSetInfoUIx info, IViewDetails details, ActionItem action)
        {
            _MainControl = mainControl;
            _Info = info;
            _Details = details;
            _Action = action;
        }

        /// <summary>The local file, or null when the download failed (the error is shown).</summary>
        public string DownloadOnlineFile()
        {
            string url = _Action.ViewInNewTabPara.ViewFileNameOrPath;
            try
            {
                _Client.Credentials = new NetworkCredential(BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName(), BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword());
                string target = Path.Combine(DownloadLocalHelper.GetOrCreateDocumentSetFolder(_Info), Path.GetFileName(new Uri(url).LocalPath));
                _Client.DownloadFile(url, target);
                Commons.OpenLocalFileByExploer(target);
                return target;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceLoader.LoadString("Error_Download") + Environment.NewLine + ex.Message, ResourceLoader.LoadString("Error"), MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        public void Dispose()
        {
            _Client.Dispose();
        }
    }
}
