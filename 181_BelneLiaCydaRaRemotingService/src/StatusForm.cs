using System;
using System.Text;
using System.Windows.Forms;
using BelneLia.CydaRa.RemotingServices;

namespace BelneLia.CydaRa.RemotingService
{
	/// <summary>
	/// Shows the state of the remoting server (load, memory, open cases, log). As the desktop
	/// service it also runs the server through DesktopService and closes when that stops.
	/// </summary>
	public class StatusForm : Form
	{
		private readonly TextBox textStatus = new TextBox();
		private readonly Timer timerRefresh = new Timer();

		public StatusForm()
		{
			Text = "Simulation Service Status";
			ClientSize = new System.Drawing.Size(480, 320);
			textStatus.Multiline = true;
			textStatus.ReadOnly = true;
			textStatus.ScrollBars = ScrollBars.Vertical;
			textStatus.Dock = DockStyle.Fill;
			Controls.Add(textStatus);
			timerRefresh.Interval = 5000;
			timerRefresh.Tick += (s, e) => RefreshStatus();
		}

		public bool RunAsDesktopService { get; set; }

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			timerRefresh.Start();
			RefreshStatus();
			if (RunAsDesktopService)
			{
				// Blocks until the user stops the service in the desktop service window.
				using (var desktop = new DesktopService())
				{
					desktop.ServiceStart();
				}
				Close();
			}
		}

		/// <summary>
		/// Reads the status from the server on this machine.
		/// </summary>
		private void RefreshStatus()
		{
			var text = new StringBuilder();
			try
			{
				CxsRemotingService service = CxsRemotingService.ConnectToCxsRemotingService(new CxsRemotingRequirements().RemoteChannel);
				text.AppendFormat("Processor load: {0:F1}% (average {1:F1}%)\r\n", service.CurrentProcessorLoad, service.AverageProcessorLoad);
				text.AppendFormat("Memory free: {0:F0} MB (average {1:F0} MB)\r\n", service.CurrentMemoryFree, service.AverageMemoryFree);
				text.AppendLine("Open cases:");
				foreach (string name in service.ActiveDocNames)
				{
					text.AppendLine("  " + name);
				}
				text.AppendLine("Log:");
				foreach (string message in service.LogMessages)
				{
					text.AppendLine("  " + message);
				}
			}
			catch (Exception ex)
			{
				text.AppendLine("The simulation service is not running: " + ex.Message);
			}
			textStatus.Text = text.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				timerRefresh.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
