using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Interop;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    public delegate void EventHandlerAddInAction(object sender, AddInActionExtArgs e);
    public delegate void AddInDataReceivedEventHandler(object sender, AddInDataReceivedEventArgs e);

    /// <summary>An action the add-in asks the product to run.</summary>
    public class AddInActionExtArgs : EventArgs
    {
        public string ActionCode { get; set; }
        public string ParameterXML { get; set; }
    }

    /// <summary>Text the add-in process wrote to its error output.</summary>
    public class AddInDataReceivedEventArgs : EventArgs
    {
        public string Data { get; set; }
    }

    /// <summary>
    /// Runs an add-in executable in its own process and shows its main window inside this WPF element.
    /// The add-in gets the start context's query on its command line and on standard input when it changes;
    /// each line it writes to standard output is "actioncode|parameterxml".
    /// </summary>
    public class CrossProcAddInHost : HwndHost
    {
        [DllImport("user32.dll")] private static extern IntPtr SetParent(IntPtr child, IntPtr parent);
        [DllImport("user32.dll")] private static extern int SetWindowLong(IntPtr hWnd, int index, int value);
        [DllImport("user32.dll")] private static extern bool MoveWindow(IntPtr hWnd, int x, int y, int w, int h, bool repaint);
        private const int GWL_STYLE = -16, WS_CHILD = 0x40000000, WS_VISIBLE = 0x10000000;

        private readonly Process _Process;
        private IntPtr _AddInWindow = IntPtr.Zero;

        public event EventHandlerAddInAction OnAddInAction;
        public event AddInDataReceivedEventHandler OnAddInError;
        /// <summary>Raised off the UI thread once the add-in's window exists.</summary>
        public event EventHandler AddInAvailableAsync;

        public CrossProcAddInHost(string addinPath, StartContext context)
        {
            _Process = new Process();
            _Process.StartInfo = new ProcessStartInfo(addinPath, "\"" + (context == null ? "" : context.QueryString) + "\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            _Process.OutputDataReceived += (s, e) =>
            {
                if (string.IsNullOrEmpty(e.Data) || OnAddInAction == null) return;
                int bar = e.Data.IndexOf('|');
                OnAddInAction(this, new AddInActionExtArgs() { ActionCode = bar < 0 ? e.Data : e.Data.Substring(0, bar), ParameterXML = bar < 0 ? "" : e.Data.Substring(bar + 1) });
            };
            _Process.ErrorDataReceived += (s, e) => { if (!string.IsNullOrEmpty(e.Data)) RaiseError(e.Data); };
            try
            {
                _Process.Start();
                _Process.BeginOutputReadLine();
                _Process.BeginErrorReadLine();
            }
            catch (Exception ex)
            {
                Task.Run(() => RaiseError(ex.Message));
                return;
            }
            Task.Run(() =>
            {
                _Process.WaitForInputIdle();
                while (!_Process.HasExited && _Process.MainWindowHandle == IntPtr.Zero)
                {
                    System.Threading.Thread.Sleep(100);
                    _Process.Refresh();
                }
                if (_Process.HasExited) { RaiseError(_Process.ExitCode.ToString()); return; }
                _AddInWindow = _Process.MainWindowHandle;
                AddInAvailableAsync?.Invoke(this, EventArgs.Empty);
            });
        }

        private void RaiseError(string data)
        {
            OnAddInError?.Invoke(this, new AddInDataReceivedEventArgs() { Data = data });
        }

        /// <summary>Sends the changed start context to the running add-in.</summary>
        public void RefreshAddInContext(StartContext context)
        {
            if (!_Process.HasExited)
                _Process.StandardInput.WriteLine(context == null ? "" : context.QueryString);
        }

        /// <summary>Sizes the add-in window to this element at the given scale.</summary>
        public void RefreshAddInLayoutTransform(double scaleX, double scaleY)
        {
            if (_AddInWindow != IntPtr.Zero)
                MoveWindow(_AddInWindow, 0, 0, (int)(ActualWidth * scaleX), (int)(ActualHeight * scaleY), true);
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            SetWindowLong(_AddInWindow, GWL_STYLE, WS_CHILD | WS_VISIBLE);
            SetParent(_AddInWindow, hwndParent.Handle);
            return new HandleRef(this, _AddInWindow);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            if (!_Process.HasExited) _Process.Kill();
            _Process.Dispose();
        }
    }
}
