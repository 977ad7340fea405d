using System;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;


namespace BelneLia.CydaRa.RemotingService
{
	/// <summary>
	/// Parses the switches, runs any install, start, stop or uninstall actions in that fixed order,
	/// then picks one run mode.
	/// </summary>
	static class Program
	{
		private const string cRunAsParameter = "/RunAs:";
		private const string cRunAsUserParameter = "/RunAsUser:";
		private const string cRunAsDomainParameter = "/RunAsDomain:";
		private const string cRunAsPasswordParameter = "/RunAsPassword:";

		#region Main - this is the starting point of the application
		/// <summary>
		/// Main is the starting point of the application
		/// </summary>
		/// <param name="args">
		/// /StatusMonitor - runs status monitor for Windows Service
		/// /InstallService - installs Windows Service
		/// /UninstallService - uninstalls Windows Service
		/// /StartService - starts Windows Service
		/// /StopService - stops Windows Service
		/// /Desktop - runs as Desktop Service
		/// </param>
		[MTAThread]
		static void Main(string[] args)
		{
			// The cases this service opens run in the simulation host (stubs/CydaRa), which ships beside it.
			BelneLia.CydaRa.AdapterSdk.CxsAdapterServices.RegisterAdapterTraits(new CxsSimulationHost.SimulationHostAdapterTraits());

			// With no switches the process runs as the Windows service, which is how the service
			// control manager launches it.
			ProgramRunMode RunMode = ProgramRunMode.RunWindowsService;
			bool InstallService = false;
			bool UninstallService = false;
			bool StartService = false;
			bool StopService = false;
			string RunAs = null;
			string RunAsPassword = null;
			string RunAsUser = null;
			string RunAsDomain = null;

			// Parse the command line
			for (int i = 0; i < args.Length; i++)
			{
				// Prefix match, case-insensitive, so "/runas:x" is accepted; a switch with nothing
				// after the colon leaves the value null.
				if (String.Compare(args[i], 0, cRunAsParameter, 0, cRunAsParameter.Length, true, CultureInfo.InvariantCulture) == 0) // Run as a specific user
				{
					if (args[i].Length > cRunAsParameter.Length) {
						RunAs = args[i].Substring(cRunAsParameter.Length);
					}
				}
				else if (String.Compare(args[i], 0, cRunAsUserParameter, 0, cRunAsUserParameter.Length, true, CultureInfo.InvariantCulture) == 0) // Run as User
				{
					if (args[i].Length > cRunAsUserParameter.Length) {
						RunAsUser = (args[i].Substring(cRunAsUserParameter.Length));
					}
				}
				else if (String.Compare(args[i], 0, cRunAsDomainParameter, 0, cRunAsDomainParameter.Length, true, CultureInfo.InvariantCulture) == 0) // Run as Domain
				{
					if (args[i].Length > cRunAsDomainParameter.Length) {
						RunAsDomain = (args[i].Substring(cRunAsDomainParameter.Length));
					}
				}
				else if (String.Compare(args[i], 0, cRunAsPasswordParameter, 0, cRunAsPasswordParameter.Length, true, CultureInfo.InvariantCulture) == 0) // Run as specified password
				{
					if (args[i].Length > cRunAsPasswordParameter.Length) {
						RunAsPassword = args[i].Substring(cRunAsPasswordParameter.Length);
					}
				}
				else
				{
					// Unknown switches are ignored, and when several mode switches are given the
					// last one wins.
					switch (args[i].ToLower()) {
						case "/statusmonitor": // launch status monitor
							RunMode = ProgramRunMode.RunStatusMonitor;
							break;
						case "/installservice": // Install Windows Service
							InstallService = true;
							// Any service action switch sets RunNone, so the process exits after
							// the action unless a later /desktop or /statusmonitor sets another
							// mode.
							RunMode = ProgramRunMode.RunNone;
							break;
						case "/uninstallservice": // Uninstall Windows Service
							UninstallService = true;
							RunMode = ProgramRunMode.RunNone;
							break;
						case "/startservice": // Start Windows Service
							StartService = true;
							RunMode = ProgramRunMode.RunNone;
							break;
						case "/stopservice": // Stop Windows service
							StopService = true;
							RunMode = ProgramRunMode.RunNone;
							break;
						case "/desktop": // Run as desktop service
							RunMode = ProgramRunMode.RunDesktopService;
							break;
					}
				}
			}

			// If this is an install, then let's combine user and domain into the RunAs account
			if (InstallService)
			{
				// Build the account name from user and domain
				if (String.IsNullOrEmpty(RunAs) && !String.IsNullOrEmpty(RunAsUser))
				{
					if (String.IsNullOrEmpty(RunAsDomain)) {
						// With no domain the local machine prefix is used, e.g. user "sim" becomes
						// ".\sim".
						RunAs = (".\\" + RunAsUser);
					} else {
						RunAs = RunAsDomain + "\\" + RunAsUser;
					}
				}

				// Try and install the service
				RemotingServiceInstaller.InstallService(RunAs, RunAsPassword);
			}

			// Start runs before stop, so giving both switches ends with the service stopped.
			if (StartService)
			{
				RemotingServiceInstaller.StartService();
			}

			if (StopService)
			{
				RemotingServiceInstaller.StopService();
			}

			// Uninstall runs last, after any stop given on the same command line.
			if (UninstallService)
			{
				RemotingServiceInstaller.UninstallService();
			}

			// Determine our run mode and start things up
			switch (RunMode)
			{
				case ProgramRunMode.RunWindowsService:
					// Launch as a service
					ServiceBase[] ServicesToRun;
					ServicesToRun = new ServiceBase[] { new CxsService() };
					ServiceBase.Run(ServicesToRun);
					break;

				case ProgramRunMode.RunStatusMonitor: // Launch status monitor
				case ProgramRunMode.RunDesktopService: // Launch as Desktop service

					// Visual styles must be turned on before the first form is created.
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);

					Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);

					StatusForm form = new StatusForm();
					// The same status form serves both modes; this flag alone tells them apart.
					if (RunMode == ProgramRunMode.RunDesktopService) {
						form.RunAsDesktopService = true;
					}
					Application.Run(form);
					break;
			}
		}
		#endregion

		/// <summary>
		/// Abort closes the application; Retry and Ignore both leave it running.
		/// </summary>
		private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs ex)
		{
			// Handle the exception  
			if (MessageBox.Show("An error has occurred: " + ex.Exception.Message, "Application Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand) == DialogResult.Abort)
			{
				//  user chose abort, so shut down the application
				Application.Exit();
			}
		}
	}
}
