using System.Windows;
using System.Net;

namespace BelneLia.ABE.SafetyPlugin.Views
{
    // Provides a wrapper for the UI that gets the user's credentials
    public partial class AuthorizationDialog : Window
	{
        public AuthorizationDialog()
        {
            InitializeComponent();
        }

        internal NetworkCredential GetCredential()
        {
            // The password is read from the PasswordBox in plain text and placed into the
            // credential.
            var credential = new NetworkCredential(txtUserName.Text, txtPassword.Password);

            return credential;
        }
    }
}
