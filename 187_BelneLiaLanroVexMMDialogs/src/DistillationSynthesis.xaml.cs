/*
 * A modal WPF window that lets the user pick one of three actions. It reports the pick through
 * DistillationUserChoose (1, 2 or 3) and sets DialogResult to true before closing. The caller
 * builds it with a type string and a license flag. On Loaded, the type is appended to the third
 * button's caption, and without the license the first two buttons are disabled. A check box
 * records a don't-show-again answer, and once the native window exists its minimize, maximize and
 * system-menu style bits are stripped.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// DistillationSynthesis.xaml 的交互逻辑
    /// </summary>
    public partial class DistillationSynthesis : Window
    {
        /// <summary>
        /// Appended to BtnCta's caption on Loaded; only the two-argument constructor sets it.
        /// </summary>
        private String m_strType = String.Empty;
        /// <summary>
        /// Stays -1 unless one of the three button handlers runs, so -1 tells the caller the window
        /// closed without a choice.
        /// </summary>
        private int m_iDistillationUserChoose = -1;
        /// <summary>
        /// Nullable because it holds the check box's IsChecked value directly, which can be null
        /// for a three-state box.
        /// </summary>
        private bool? m_bDontShowDistillationDialog = false;
        /// <summary>
        /// Defaults to 0; only BtnCta_Click sets it, to 1.
        /// </summary>
        private int m_iDistillationContinue;
        /// <summary>
        /// When false, Loaded disables BtnFa and BtnUds, leaving BtnCta as the only enabled choice.
        /// </summary>
        private bool m_bFeatureLicense;
        

        /// <summary>
        /// This constructor never hooks Loaded, so the caption suffix and license check are not
        /// applied.
        /// </summary>
        public DistillationSynthesis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Ptr entry points exist only in 64-bit User32, so OnSourceInitialized picks them or
        /// the 32-bit aliases below by IntPtr.Size.
        /// </summary>
        [DllImport("User32")]
        private static extern IntPtr GetWindowLongPtr(IntPtr hWnd, int index);
        [DllImport("User32")]
        private static extern IntPtr SetWindowLongPtr(IntPtr hWnd, int index, IntPtr newStyle);

        [DllImport("User32", EntryPoint = "GetWindowLong")]
        private static extern IntPtr GetWindowLong32(IntPtr hwnd, int nIndex);

        [DllImport("User32", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr hwnd, int index, IntPtr value);



        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // The native handle exists only from OnSourceInitialized on, which is why the style
            // change is made here and not in a constructor.
            IntPtr hWnd = new WindowInteropHelper(this).Handle;
            IntPtr oldStyle = IntPtr.Size == 8 ? GetWindowLongPtr(hWnd, -16) : GetWindowLong32(hWnd, -16); //-16 is GWL_STYLE.
            // Clearing the bits on an Int64 keeps every other bit of the read style; for example,
            // 0x16CF0000 becomes 0x16C40000.
            Int64 newStyle = oldStyle.ToInt64() & ~0x00010000 & ~0x00020000 &~0x00080000; //remove WS_MINIMIZEBOX. remove flag WS_MAXIMIZEBOX, remove flag WS_SYSMENU.
            if (IntPtr.Size == 8)
            {
                SetWindowLongPtr(hWnd, -16, new IntPtr(newStyle));
            }
            else
            {
                SetWindowLong32(hWnd, -16, new IntPtr(newStyle));
            }
        }
        public DistillationSynthesis(string strType, bool bFeatureLicense)
        {
            InitializeComponent();
            this.m_strType = strType;
            this.m_bFeatureLicense = bFeatureLicense;
            this.Loaded += new RoutedEventHandler(DistillationSynthesis_Loaded);
        }

        public bool? DontShowDistillationDialog
        {
            get
            {
                return this.m_bDontShowDistillationDialog;
            }
            set
            {
                this.m_bDontShowDistillationDialog = value;
            }
        }

        public int DistillationUserChoose
        {
            get
            {
                return this.m_iDistillationUserChoose;
            }
            set
            {
                this.m_iDistillationUserChoose = value;
            }
        }
        public int DistillationContinue
        {
            get
            {
                return this.m_iDistillationContinue;
            }
            set
            {
                this.m_iDistillationContinue = value;
            }
        }

        void DistillationSynthesis_Loaded(object sender, RoutedEventArgs e)
        {
            // Appends with a space between; for example, caption "Continue" and type "X" give
            // "Continue X".
            this.BtnCta.Content = this.BtnCta.Content.ToString() + " " + this.m_strType;
            if (!this.m_bFeatureLicense)
            {
                this.BtnFa.IsEnabled = false;
                this.BtnUds.IsEnabled = false;
            }
        }

        public string HelpFile
        {
            get { return "userguide2.chm"; }
        }

        private void BtnFa_Click(object sender, RoutedEventArgs e)
        {
            this.m_iDistillationUserChoose = 1;
            this.DialogResult = true;
            this.Close();
        }

        private void BtnUds_Click(object sender, RoutedEventArgs e)
        {
            this.m_iDistillationUserChoose = 2;
            this.DialogResult = true;
            this.Close();
        }

        private void BtnCta_Click(object sender, RoutedEventArgs e)
        {
            this.m_iDistillationUserChoose = 3;
            this.DialogResult = true;
            // Only this path marks DistillationContinue, letting the caller tell it apart from
            // choices 1 and 2.
            this.DistillationContinue = 1;
            this.Close();
        }

        private void ChkDns_Checked(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.CheckBox ck = sender as System.Windows.Controls.CheckBox;
            // Stores IsChecked as is; the cast expects the handler to be attached to a CheckBox.
            this.m_bDontShowDistillationDialog = ck.IsChecked;
        }
    }
}
