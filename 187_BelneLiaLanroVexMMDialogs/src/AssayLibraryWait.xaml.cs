/*
 * Shows a wait window while an external program runs, and closes itself when that program ends.
 * CreateTargetProcess starts the command line through CreateProcess and, on success, starts a
 * three-second timer. Each tick polls the process handle without blocking. Once the wait stops
 * timing out, the handles are closed, ProcessExit is set and the window closes. On load, the
 * window removes its system menu, shows a wait cursor and captures the mouse.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for AssayLibraryWait.xaml
    /// </summary>
    public partial class AssayLibraryWait : Window
    {
        #region [Locals]
        const int WAIT_OBJECT_0 = 0x00000000;
        /// <summary>
        /// The value WaitForSingleObject returns while the process is still running. Timer_OnTick
        /// treats every other value as finished.
        /// </summary>
        const long WAIT_TIMEOUT = 0x00000102L;
        private bool m_bProcessExit;
        /// <summary>
        /// Filled by CreateProcess. Its process and thread handles stay open until Timer_OnTick
        /// closes them.
        /// </summary>
        private PROCESS_INFORMATION m_structPI;

		/// <summary>
		/// Declared as a class so CreateProcess can be passed null for both security attribute
		/// arguments.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
        public class SECURITY_ATTRIBUTES {
            public int nLength;
            public String lpSecurityDescriptor;
            public bool bInheritHandle;            
        }

        public struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public int dwProcessId;
            public int dwThreadId;
        };

        public struct STARTUPINFO
        {
            public int cb;
            public String lpReserved;
            public String lpDesktop;
            public int lpTitle;
            public int dwX;
            public int dwY;
            public int dwXSize;
            public int dwYSize;
            public int dwXCountChars;
            public int dwYCountChars;
            public int dwFillAttribute;
            public int dwFlags;
            public int dwShowWindow;
            public int cbReserved2;
            public Byte lpReserved2;            
            public IntPtr hStdInput;
            public IntPtr hStdOutput;
            public IntPtr hStdError;
        }
        #endregion

        #region [Disable System Menu]
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;

        [DllImport("user32.dll")]
        static extern IntPtr GetWindowLongPtr(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowLongPtr(IntPtr hwnd, int index, IntPtr value);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern IntPtr GetWindowLong32(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr hwnd, int index, IntPtr value);
        #endregion

        #region [Construction]
        public AssayLibraryWait()
        {
            InitializeComponent();
            // The interval is in milliseconds, so the end of the process can be noticed up to
            // about three seconds late. A Windows Forms timer raises Tick on the message-loop
            // thread, so the handler can touch the window directly.
            m_tmProbe.Interval = 3000;
            m_tmProbe.Tick += new EventHandler(Timer_OnTick);
            this.Loaded += new RoutedEventHandler(AssayLibraryWait_Loaded);
            
        }

        /// <summary>
        /// Clears the same WS_SYSMENU bit as ApwzFormat does, choosing between the 64-bit and
        /// 32-bit entry points by IntPtr.Size. Here the change is made on Loaded.
        /// </summary>
        private void AssayLibraryWait_Loaded(object sender, RoutedEventArgs e)
        {
            IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            if (hwnd != IntPtr.Zero)
            {
                //Get current style
                IntPtr intPtr = IntPtr.Size == 8 ? GetWindowLongPtr(hwnd, GWL_STYLE) : GetWindowLong32(hwnd, GWL_STYLE);
                long style = intPtr.ToInt64();
                //Update style to remove the system menu
                if (IntPtr.Size == 8)
                {
                    SetWindowLongPtr(hwnd, GWL_STYLE, new IntPtr(style & ~WS_SYSMENU));
                }
                else
                {
                    SetWindowLong32(hwnd, GWL_STYLE, new IntPtr(style & ~WS_SYSMENU));
                }
            }

            this.Cursor = Cursors.Wait;
            // Capturing the mouse routes all mouse input to this window. Timer_OnTick releases the
            // capture just before it closes the window.
            this.CaptureMouse();
        }
        #endregion
        
        #region [Properties]
        public bool ProcessExit
        {
            get { return m_bProcessExit; }
            private set { m_bProcessExit = value; }
        }
        #endregion

        #region [Methods]
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern bool CreateProcess(
            System.Text.StringBuilder lpApplicationName,
            System.Text.StringBuilder lpCommandLine,
            SECURITY_ATTRIBUTES lpProcessAttributes,
            SECURITY_ATTRIBUTES lpThreadAttributes,
            bool bInheritHandles,
            int dwCreationFlags,
            System.Text.StringBuilder lpEnvironment,
            System.Text.StringBuilder lpCurrentDirectory,
            ref STARTUPINFO lpStartupInfo,
            ref PROCESS_INFORMATION lpProcessInformation);

        [DllImport("Kernel32.dll")]
        public static extern uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        [DllImport("Kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// The command line is passed in a StringBuilder because CreateProcessW may write into that
        /// buffer. With a null application name, the program is taken from the first token of the
        /// command line. The timer starts only when CreateProcess returns true.
        /// </summary>
        public void CreateTargetProcess(string strExecute)
        {
            m_structPI = new PROCESS_INFORMATION();
            STARTUPINFO structSI = new STARTUPINFO();
            if (CreateProcess(null, new System.Text.StringBuilder(strExecute), null,
                null, false, 0, null, null, ref structSI, ref m_structPI))
            {
                m_tmProbe.Start();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }
        #endregion

        #region [Properties]
        /// <summary>
        /// Holds the last value returned by WaitForSingleObject: WAIT_TIMEOUT while the process
        /// runs, and the final value once the process has exited or the wait failed.
        /// </summary>
        public uint StatusProcess
        {
            get { return m_iStatus; }
            private set { m_iStatus = value; }
        }
        #endregion
        #region [Locals]
        private System.Windows.Forms.Timer m_tmProbe = new System.Windows.Forms.Timer();
        private uint m_iStatus;
        #endregion
        #region [Events]
        protected void Timer_OnTick(object sender, EventArgs e)
        {
            uint iResult = 0;
            // A zero timeout makes this a non-blocking check of the process handle.
            iResult = WaitForSingleObject(m_structPI.hProcess, 0);
            m_iStatus = iResult;
            if (iResult != WAIT_TIMEOUT)
            {
                // The timer is stopped and disposed before the handles are closed, so no later
                // tick polls a closed handle.
                m_tmProbe.Stop();
                m_tmProbe.Dispose();
                CloseHandle(m_structPI.hThread);
                CloseHandle(m_structPI.hProcess);
                ProcessExit = true;
                this.ReleaseMouseCapture();
                Close();
            }
        }
        #endregion        
    }
}
