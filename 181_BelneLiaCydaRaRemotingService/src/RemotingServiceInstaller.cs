using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.ServiceProcess;

namespace BelneLia.CydaRa.RemotingService
{
	/// <summary>
	/// Installs, starts, stops and uninstalls the Windows service; the installer runs it as
	/// LocalSystem unless an account is given.
	/// </summary>
	[RunInstaller(true)]
	public class RemotingServiceInstaller : Installer
	{
		private readonly ServiceProcessInstaller _processInstaller = new ServiceProcessInstaller();

		public RemotingServiceInstaller()
		{
			_processInstaller.Account = ServiceAccount.LocalSystem;
			Installers.Add(_processInstaller);
			Installers.Add(new ServiceInstaller { ServiceName = CxsService.CxsServiceName, StartType = ServiceStartMode.Automatic });
		}

		protected override void OnBeforeInstall(IDictionary savedState)
		{
			string runAs = Context.Parameters["RunAs"];
			if (!string.IsNullOrEmpty(runAs))
			{
				_processInstaller.Account = ServiceAccount.User;
				_processInstaller.Username = runAs;
				_processInstaller.Password = Context.Parameters["RunAsPassword"];
			}
			base.OnBeforeInstall(savedState);
		}

		public static void InstallService(string runAs, string runAsPassword)
		{
			var args = new List<string>();
			if (!string.IsNullOrEmpty(runAs))
			{
				args.Add("/RunAs=" + runAs);
				args.Add("/RunAsPassword=" + runAsPassword);
			}
			args.Add(Assembly.GetExecutingAssembly().Location);
			ManagedInstallerClass.InstallHelper(args.ToArray());
		}

		public static void UninstallService()
		{
			ManagedInstallerClass.InstallHelper(new[] { "/u", Assembly.GetExecutingAssembly().Location });
		}

		public static void StartService()
		{
			using (var controller = new ServiceController(CxsService.CxsServiceName))
			{
				if (controller.Status != ServiceControllerStatus.Running)
				{
					controller.Start();
					controller.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
				}
			}
		}

		public static void StopService()
		{
			using (var controller = new ServiceController(CxsService.CxsServiceName))
			{
				if (controller.Status != ServiceControllerStatus.Stopped)
				{
					controller.Stop();
					controller.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
				}
			}
		}
	}
}
