/*
 * Shows a modal Run/Cancel dialog on the application's dispatcher thread and returns the choice as
 * an int. Run gives 1 and Cancel gives 0. Closing any other way, or a dispatched call that does
 * not complete, gives -1. Once the window handle exists, the system-menu style bit is cleared,
 * which also removes the title-bar close box.
 */
namespace BelneLia.LanroVex.MMDialogs
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using BelneLia.LanroVex.UnmanagedWrapper;

    public partial class ResultsInconsistentDlg : MMDialog
    {
        /// <summary>
        /// GWL_STYLE selects the window-style value, and WS_SYSMENU is the bit cleared from it.
        /// </summary>
        const int GWL_STYLE = -16;
        const int WS_SYSMENU = 0x00080000;

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr GetWindowLongPtr(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll")]
        static extern IntPtr SetWindowLongPtr(IntPtr hwnd, int index, IntPtr value);

        /// <summary>
        /// A 32-bit user32 does not export the Ptr variants, so the 32-bit entry points are bound
        /// under their own names and chosen by IntPtr.Size.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        static extern IntPtr GetWindowLong32(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        static extern IntPtr SetWindowLong32(IntPtr hwnd, int index, IntPtr value);

        /// <summary>
        /// Stays -1 if the window closes without either button.
        /// </summary>
        private int _result = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResultsInconsistentDlg()
        {
            InitializeComponent();
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // The handle exists only from OnSourceInitialized onward, which is why the style
            // change is made here.
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            if (hwnd != IntPtr.Zero)
            {
                IntPtr ptr = IntPtr.Size == 8 ? GetWindowLongPtr(hwnd, GWL_STYLE) : GetWindowLong32(hwnd, GWL_STYLE);
                long style = ptr.ToInt64();
                if (IntPtr.Size == 8)
                {
                    // ANDing with ~0x00080000 clears only the system-menu bit and keeps every
                    // other style bit.
                    SetWindowLongPtr(hwnd, GWL_STYLE, (IntPtr)(style & ~WS_SYSMENU));
                }
                else
                {
                    SetWindowLong32(hwnd, GWL_STYLE, (IntPtr)(style & ~WS_SYSMENU));
                }
            }
        }

        public static int ShowDlg()
        {
            ResultsInconsistentDlg msg = null;
            DispatcherOperation op = Application.Current.Dispatcher.BeginInvoke(
                        new Func<int>(() =>
                        {
                            msg = new ResultsInconsistentDlg();
                            msg.Title = MMVersionHelper.MVGetI18nProductNameM();
                            msg.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                            // The override cursor is cleared so the dialog shows the normal
                            // pointer, and the caller's cursor is restored after the dialog
                            // closes.
                            Cursor c = Mouse.OverrideCursor;
                            Mouse.OverrideCursor = null;
                            msg.ShowDialog();
                            Mouse.OverrideCursor = c;
                            return msg._result;
                        }));
            op.Wait();
            if (op.Status == DispatcherOperationStatus.Completed)
            {
                // Result holds a boxed int, which as int? unboxes, with -1 as the fallback.
                return (op.Result as int?) ?? -1;
            }
            return -1;
        }

        private void btnRun_Click(object sender, RoutedEventArgs e)
        {
            _result = 1;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _result = 0;
            this.Close();
        }
    }
}
