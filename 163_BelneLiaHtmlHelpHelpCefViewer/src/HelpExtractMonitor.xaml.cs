/*
 * Runs an external extractor program on a help folder inside a modal window that stays open until
 * that process exits or fails to start. On load it removes the window's system menu, builds a
 * quoted folder argument and starts the process hidden, with Exited events enabled. Both a failed
 * start and the exit event go through DismissTask, which sets bFinished and then queues Close on
 * the dispatcher. OnClosing cancels every close while bFinished is false, so the user cannot
 * dismiss the window early.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
	/// <summary>
	/// Interaction logic for HelpExtractMonitor.xaml
	/// </summary>
	public partial class HelpExtractMonitor : Window
	{
		[DllImport("user32.dll", SetLastError = true)]
		static extern int GetWindowLong(IntPtr hWnd, int nIndex);
		[DllImport("user32.dll")]
		static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

		const int GWL_STYLE = -16;    //style
		const int WS_SYSMENU = 0x80000;
		Process procHandle = null;
		string myHelpFolder;
		string myHelpExtractApp;
		bool bFinished = false;

		public HelpExtractMonitor(string strTitle, 
			string strHtmlHelpFolder,
			string strHelpExtractAppFullName)
		{
			InitializeComponent();
			this.Loaded += HelpExtractMonitor_Loaded;
			this.Title = strTitle;
			myHelpFolder = strHtmlHelpFolder;
			myHelpExtractApp = strHelpExtractAppFullName;
		}

		private void HelpExtractMonitor_Loaded(object sender, RoutedEventArgs e)
		{
			var hwnd = new WindowInteropHelper(this).Handle;
			// Clearing WS_SYSMENU removes the title-bar close button and system menu; the handle
			// exists only once the window has loaded, which is why this runs here.
			SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);  // Disable SHiow

			ProcessStartInfo psi = new ProcessStartInfo();
			psi.FileName = myHelpExtractApp;
			string strArgFolder = (myHelpFolder ?? string.Empty).Replace("\"", "\\\"");
			// Backslashes are doubled before the closing quote. For example, a folder of C:\Help\
			// has one trailing slash, so the argument becomes "C:\Help\\", and the final backslash
			// cannot escape the quote when the command line is parsed.
			int iTrailingSlashes = strArgFolder.Length - strArgFolder.TrimEnd('\\').Length;
			psi.Arguments = "\"" + strArgFolder + new string('\\', iTrailingSlashes) + "\"";
			psi.WorkingDirectory = myHelpFolder;
			psi.WindowStyle = ProcessWindowStyle.Hidden;
			psi.UseShellExecute = false;

			procHandle = new Process();
			// Exited is raised only when this is true; without it the window would never close
			// after a successful start.
			procHandle.EnableRaisingEvents = true;
			procHandle.Exited += procHandle_Exited;
			procHandle.StartInfo = psi;

			bool bSucc = false;
			try
			{
				// Start can throw, for example when the file is missing, and any exception is
				// treated the same as a false return.
				bSucc = procHandle.Start();
			}
			catch (Exception)
			{
				bSucc = false;
			}
			if (!bSucc)
			{
				DismissTask();
			}
		}

		private void DismissTask()
		{
			bFinished = true;
			// Exited fires off the UI thread, so Close is queued on the window's dispatcher.
			// bFinished is set first so that OnClosing lets this close through.
			this.Dispatcher.BeginInvoke((Action)Close, DispatcherPriority.Input);
		}

		void procHandle_Exited(object sender, EventArgs e)
		{
			DismissTask();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);
			if (!bFinished)
			{
				// Blocks every close request, the user's included, until DismissTask has set
				// bFinished.
				e.Cancel = true;
			}
		}
	}
}
