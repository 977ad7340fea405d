using System;
using System.Drawing;
using System.Windows.Forms;
using BelneLia.Exchange.KBConnector;
using BelneLia.Exchange.WinClientAuthenticationUtil;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// The owner window of a dialog shown over a WPF control.
    /// </summary>
    public class WindowHelper : WindowWrapper
    {
        public WindowHelper(System.Windows.Media.Visual visual) : base(visual)
        {
        }
    }

    /// <summary>
    /// Signs the user in to the exchange (the knowledge base service checks the login) with the stored
    /// credential or one typed into a prompt; the session keeps the login until LogOut.
    /// </summary>
    public static class LoginHelper
    {
        private static string _UserName;
        private static string _Password;

        public static bool IsLoggedIn
        {
            get { return _UserName != null; }
        }

        public static string UserName
        {
            get { return _UserName; }
        }

        /// <summary>Signs in with the credential stored for the support site; false when there is none or it is refused.</summary>
        public static bool TryToLoginWithStoredCredential()
        {
            string password = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword();
            if (string.IsNullOrEmpty(password))
                return false;
            return TryToLogin(BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName(), password);
        }

        /// <summary>Asks for the user name and password over the owner window until they are accepted or the prompt is cancelled.</summary>
        public static bool TryToLoginWithPopupCredential(IWin32Window owner)
        {
            string userName = _UserName ?? string.Empty;
            string password;
            while (PromptCredential(owner, ref userName, out password))
            {
                if (TryToLogin(userName, password))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the login with the knowledge base service; a wrong password or unknown user is refused
        /// (false) and the session stays signed out.
        /// </summary>
        public static bool TryToLogin(string userName, string password)
        {
            try
            {
                if (KBDownloadHelper.Login(userName, password) == null)
                    return false;
            }
            catch (WrongPasswordException)
            {
                return false;
            }
            catch (UserNoExistedException)
            {
                return false;
            }
            _UserName = userName;
            _Password = password;
            return true;
        }

        public static void LogOut()
        {
            _UserName = null;
            _Password = null;
        }

        private static bool PromptCredential(IWin32Window owner, ref string userName, out string password)
        {
            using (var form = new Form { Text = "Sign in", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(280, 110), MinimizeBox = false, MaximizeBox = false })
            {
                var user = new TextBox { Left = 90, Top = 10, Width = 180, Text = userName };
                var pass = new TextBox { Left = 90, Top = 40, Width = 180, UseSystemPasswordChar = true };
                var ok = new Button { Text = "OK", Left = 110, Top = 75, DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", Left = 195, Top = 75, DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { new Label { Text = "User name", Left = 10, Top = 13 }, user, new Label { Text = "Password", Left = 10, Top = 43 }, pass, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                bool accepted = form.ShowDialog(owner) == DialogResult.OK;
                userName = user.Text;
                password = pass.Text;
                return accepted;
            }
        }
    }
}
