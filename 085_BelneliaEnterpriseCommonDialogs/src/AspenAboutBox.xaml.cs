/*
 * Shows a modal about window for a product. A caller may set the icon, product name, versions and
 * module list before showing it. PrepareToShow fills any left blank from ApplicationInfo or from
 * fixed fallback values, then copies them into the named controls from the XAML. The modules
 * button opens a ModuleBox over the same Modules array, the help hyperlink opens a support address
 * through the shell, and the license button reports that no licensing information exists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Belnelia.Enterprise.CommonDialogs.Properties;
using System.Diagnostics;

namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>
    /// Interaction logic for AspenAboutBox.xaml
    /// </summary>
    internal partial class AspenAboutBox : Window
    {
        public AspenAboutBox()
        {
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
        }

        #region Public Properties

        public ImageSource ProductIcon { get; set; }
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string AssemblyVersion { get; set; }
        public string FileVersion { get; set; }
        public ModuleInfo[] Modules { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Declared with new, so it hides Window.ShowDialog rather than overriding it:
        /// PrepareToShow runs only when the call is made through an AspenAboutBox reference, not
        /// through a Window reference.
        /// </summary>
        public new Nullable<bool> ShowDialog()
        {
            PrepareToShow();
            return base.ShowDialog();
        }

        /// <summary>
        /// Show is routed to the modal ShowDialog, so the about box always blocks its owner, and
        /// the dialog result is dropped.
        /// </summary>
        public new void Show()
        {
            ShowDialog();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Values the caller set win. Null and empty strings both count as unset and are replaced
        /// first from ApplicationInfo, then, for name and version only, from a fixed fallback.
        /// </summary>
        private void PrepareToShow()
        {
            textBlockCopyRight.Text = Properties.Resources.Text_About_CopyRight;
            textBoxLegal.Text = Properties.Resources.Text_About_Legal;
            Background = Brushes.LightGray;

            if (String.IsNullOrEmpty(FileVersion))
            {
                FileVersion = ApplicationInfo.FileVersion;
            }

            if (String.IsNullOrEmpty(AssemblyVersion))
            {
                AssemblyVersion = ApplicationInfo.AssemblyVersion;
            }

            if (String.IsNullOrEmpty(ProductName))
            {
                ProductName = ApplicationInfo.ProductName;

                if (String.IsNullOrEmpty(ProductName))
                {
                    ProductName = "Aspen Integration Designer";
                }
            }

            if (String.IsNullOrEmpty(ProductVersion))
            {
                ProductVersion = ApplicationInfo.ProductVersion;

                if (String.IsNullOrEmpty(ProductVersion))
                {
                    ProductVersion = "V7.1";
                }
            }
            
            // Without a supplied icon, keeps the image given to imgAppIcon in the XAML, which then
            // also becomes the window icon.
            if (ProductIcon == null) { ProductIcon = imgAppIcon.Source; }

            //Check for the Module info incase if its not valid or null no need to show that part
            if (Modules != null)
            {
                // Only null hides the button; an empty array still shows it.
                buttonModules.Visibility = Visibility.Visible;
            }
            else
            {
                buttonModules.Visibility = Visibility.Collapsed;
            }

            textBlockAppName.Text = ProductName;

            // Text_About_Title is used as a format string, with the product name as argument {0}.
            Title = String.Format(Properties.Resources.Text_About_Title, ProductName);
            Icon = ProductIcon;
            imgAppIcon.Source = ProductIcon;
            // A ProductVersion P and a FileVersion F render as "VP  (F)", with two spaces before
            // the parenthesis.
            textBlockVersion.Text = String.Format("V{0}  ({1})", ProductVersion, FileVersion);
        }

        #endregion

        /// <summary>
        /// Starts the help address through the shell's open verb, so the system's default handler
        /// shows it. Any failure to start is shown in a message box instead of propagating.
        /// </summary>
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            Process helpLink = new Process();
            try
            {
                helpLink.StartInfo.FileName = "http://support.vendor.example";
                helpLink.StartInfo.Verb = "open";
                helpLink.StartInfo.CreateNoWindow = true;
                helpLink.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in opening link.\nError: " + ex.Message, "Help Link", MessageBoxButton.OK);
            }
        }

        private void buttonModules_Click(object sender, RoutedEventArgs e)
        {
            // The child dialog gets the same Modules array, and its Owner is this window, so it
            // opens modally on top of the about box.
            ModuleBox moduleDlg = new ModuleBox();
            moduleDlg.Modules = Modules;
            moduleDlg.Owner = this;

            moduleDlg.ShowDialog();
        }
              
        private void buttonLicense_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(string.Format("There is no Licensing Information available for {0}.", ProductName), "Licensing Information", MessageBoxButton.OK);
        }
    }
}
