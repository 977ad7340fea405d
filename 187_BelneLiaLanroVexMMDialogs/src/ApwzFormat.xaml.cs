/*
 * Asks whether to copy a document and reports the answer through CopyDoc. It shows one of four
 * explanatory texts, chosen by the format kind and SystemEnvironment.IsCalvoVan. Once the native
 * window exists, its system menu style bit is cleared so the title bar shows no close button.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ApwzFormat.xaml
    /// </summary>
    public partial class ApwzFormat : Window
    {

        #region Remove the system menu, which hides the window's 'X' button

        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr GetWindowLongPtr(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowLongPtr(IntPtr hwnd, int index, IntPtr value);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern IntPtr GetWindowLong32(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr hwnd, int index, IntPtr value);

        /// <summary>
        /// Runs after the native window handle is created but before the window is shown, so the
        /// style change is already in place at first paint. When IntPtr.Size is 8 the process is
        /// 64-bit and the Ptr entry points are used, because user32 exports GetWindowLongPtr and
        /// SetWindowLongPtr only in 64-bit builds. A 32-bit process uses GetWindowLong and
        /// SetWindowLong instead.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            if (hwnd != IntPtr.Zero)
            {
                //Get current style
                IntPtr intPtr = IntPtr.Size == 8 ? GetWindowLongPtr(hwnd, GWL_STYLE) : GetWindowLong32(hwnd, GWL_STYLE);
                long style = intPtr.ToInt64();
                //Update style to remove the system menu
                if (IntPtr.Size == 8)
                {
                    // Masking with the complement of WS_SYSMENU clears just that one bit and keeps
                    // every other style flag.
                    SetWindowLongPtr(hwnd, GWL_STYLE, new IntPtr(style & ~WS_SYSMENU));
                }
                else
                {
                    SetWindowLong32(hwnd, GWL_STYLE, new IntPtr(style & ~WS_SYSMENU));
                }
            }
        }
        #endregion

        /// <summary>
        /// None collapses all four texts in the constructor.
        /// </summary>
        public enum FormateType
        {
            None,
            Apwz,
            Bkp
        }

        public bool NoMore { get; set; }
        public bool CopyDoc { get; set; }

        private FormateType _formateType = FormateType.Apwz;

        public ApwzFormat(FormateType formateType)
        {
            InitializeComponent();
            // Makes the window its own data context, so bindings in its markup resolve against
            // this object's properties.
            this.DataContext = this;
            this.NoMore = false;
            this.CopyDoc = false;

            this._formateType = formateType;

            if (Infrastructure.SystemEnvironment.IsCalvoVan)
            {
                Title = Localization.TormedorResources.LanroVexProperties;
            }

            // At most one of the four texts is visible. Apwz or Bkp picks the pair, and IsCalvoVan
            // picks the Property text over the Plus one. Example: Bkp with IsCalvoVan false shows
            // only bkpTxtForPlus.
            this.apwzTxtForPlus.Visibility = !Infrastructure.SystemEnvironment.IsCalvoVan &&
                                             this._formateType == FormateType.Apwz ? Visibility.Visible : Visibility.Collapsed;
            this.apwzTxtForProperty.Visibility = Infrastructure.SystemEnvironment.IsCalvoVan &&
                                                 this._formateType == FormateType.Apwz ? Visibility.Visible : Visibility.Collapsed;

            this.bkpTxtForPlus.Visibility = !Infrastructure.SystemEnvironment.IsCalvoVan &&
                                             this._formateType == FormateType.Bkp ? Visibility.Visible : Visibility.Collapsed;
            this.bkpTxtForProperty.Visibility = Infrastructure.SystemEnvironment.IsCalvoVan &&
                                                 this._formateType == FormateType.Bkp ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Neither button sets DialogResult, so the answer is read from CopyDoc. Any close that
        /// bypasses these handlers leaves CopyDoc at the false set in the constructor.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            this.CopyDoc = true;
            this.Close();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            this.CopyDoc = false;
            this.Close();
        }
    }
}
