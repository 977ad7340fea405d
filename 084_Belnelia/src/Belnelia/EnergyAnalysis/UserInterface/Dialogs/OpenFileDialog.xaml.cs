/*
 * A yes/no prompt window whose texts come from UIResources, with the application name placed into
 * the body at construction. ButtonYesCommand and ButtonNoCommand set DialogResult to true or false
 * and close the window. Clicking the dock panel toggles IsNeverShowAgain. When the native window
 * is created, OnSourceInitialized removes the minimize and maximize boxes by rewriting the window
 * style through user32.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;

namespace Belnelia.EnergyAnalysis.UserInterface.Dialogs
{
    /// <summary>
    /// Interaction logic for OpenFileDialog.xaml
    /// </summary>
    public partial class OpenFileDialog : Window
    {
        /// <summary>
        /// Style bits for the title-bar maximize and minimize buttons; OnSourceInitialized clears
        /// both.
        /// </summary>
        private const long WS_MAXIMIZEBOX = 0x10000;

        private const long WS_MINIMIZEBOX = 0x20000;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenFileDialog" /> class.
        /// </summary>
        private OpenFileDialog()
        {
            InitializeComponent();
            this.Title = UIResources.ModuleTitle;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenFileDialog" /> class.
        /// </summary>
        /// <param name="appName">The application name.</param>
        public OpenFileDialog(string appName) : this()
        {
            
            // ContentBody is static, so every instance shows the body formatted with the appName
            // of the most recently constructed dialog. appName is the only format argument.
            ContentBody = string.Format(CultureInfo.CurrentCulture, UIResources.OpenFileDialog_Content_Body, appName);
        }

        /// <summary>
        /// The window handle exists from this point on, which makes this the first place its style
        /// can be changed; -16 is the GWL_STYLE index.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // Hide the window buttons.
            var hWND = new WindowInteropHelper(this).Handle;
            var currentStyle = IntPtr.Size == 8 ? GetWindowLongPtr(hWND, -16) : GetWindowLong32(hWND, -16);
            // Clears both bits, so a style of 0x16CF0000 becomes 0x16CC0000.
            var value = (currentStyle.ToInt64()
            & ~(WS_MINIMIZEBOX | WS_MAXIMIZEBOX));
            if (IntPtr.Size == 8)
            {
                SetWindowLongPtr(hWND, -16, new IntPtr(value));
            }
            else
            {
                SetWindowLong32(hWND, -16, new IntPtr(value));
            }
        }

        /// <summary>
        /// Using a DependencyProperty as the backing store for IsNeverShowAgain.  This enables animation, styling, binding, etc...
        /// </summary>
        private static DependencyProperty IsNeverShowAgainProperty =
            DependencyProperty.Register("IsNeverShowAgain", typeof(bool), typeof(OpenFileDialog), new PropertyMetadata(false));

        public bool IsNeverShowAgain
        {
            get { return (bool) this.GetValue(IsNeverShowAgainProperty); }
            set { this.SetValue(IsNeverShowAgainProperty, value); }
        }

        /// <summary>
        /// Gets the button no command.
        /// </summary>
        /// <value>
        /// The button no command.
        /// </value>
        public ICommand ButtonNoCommand
        {
            get
            {
                // A new command is built on every read, and it can always execute.
                return new DelegateCommand<object>((arg) =>
                {
                    // Setting DialogResult is valid only for a window opened with ShowDialog; for
                    // a window opened with Show, WPF throws InvalidOperationException here.
                    this.DialogResult = false;
                    this.Close();
                },
                (condition) => 
                { 
                    return true; 
                });
            }
        }

        /// <summary>
        /// Gets the button yes command.
        /// </summary>
        /// <value>
        /// The button yes command.
        /// </value>
        public ICommand ButtonYesCommand
        {
            get
            {
                return new DelegateCommand<object>((arg) =>
                {
                    this.DialogResult = true;
                    this.Close();
                },
                (condition) => 
                {
                    return true; 
                });
            }
        }

        /// <summary>
        /// Gets the warning icon.
        /// </summary>
        public ImageSource WarningICON
        {
            get
            {
                // A new BitmapSource is created from the resource icon's handle on each read.
                return Imaging.CreateBitmapSourceFromHIcon(UIResources.Warning.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
        }       

        /// <summary>
        /// The description message which guide use to open the file.
        /// </summary>
        public static string ContentBody { get; private set; }
        public static string ContentAsking
        {
            get
            {
                return UIResources.OpenFileDialog_Content_Asking;
            }
        }

        public static string ButtonYes
        {
            get
            {
                return UIResources.OpenFileDialog_Content_ButtonYes;
            }
        }

        public static string ButtonNo
        {
            get
            {
                return UIResources.OpenFileDialog_Content_ButtonNo;
            }
        }

        public static string NeverAsking
        {
            get
            {
                return UIResources.OpenFileDialog_Content_NeverTipAgain;
            }
        }

        private void DockPanel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Each click flips the flag, so two clicks leave it unchanged.
            this.IsNeverShowAgain = !this.IsNeverShowAgain;
        }

        /// <summary>
        /// The Ptr pair exists only in 64-bit user32, which is why OnSourceInitialized chooses
        /// between the pairs by IntPtr.Size.
        /// </summary>
        [DllImport("User32", EntryPoint = "GetWindowLongPtr")]
        private static extern IntPtr GetWindowLongPtr(IntPtr hwnd, int nIndex);

        [DllImport("User32", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLongPtr(IntPtr hwnd, int index, IntPtr value);

        [DllImport("User32", EntryPoint = "GetWindowLong")]
        private static extern IntPtr GetWindowLong32(IntPtr hwnd, int nIndex);

        [DllImport("User32", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr hwnd, int index, IntPtr value);
    }
}
