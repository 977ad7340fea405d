using System;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using BelneLia.CydaRa.RemotingServices;

namespace BelneLia.CydaRa.RemotingService
{
	/// <summary>
	/// The Windows service: runs the remoting server from start to stop.
	/// </summary>
	public class CxsService : ServiceBase
	{
		public const string CxsServiceName = "CxsRemotingService";

		private CxsRemotingService RemoteServices;

		public CxsService()
		{
			ServiceName = CxsServiceName;
			CanStop = true;
		}

		/// <summary>
		/// server.config beside the executable sets up the channel.
		/// </summary>
		internal static string ConfigFileFullName
		{
			get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "server.config"); }
		}

		protected override void OnStart(string[] args)
		{
			RemoteServices = new CxsRemotingService();
			RequestAdditionalTime(RemoteServices.EstimateStartTime());
			RemoteServices.ServiceStart(ConfigFileFullName);
		}

		protected override void OnStop()
		{
			if (RemoteServices != null)
			{
				RequestAdditionalTime(RemoteServices.EstimateStopTime());
				RemoteServices.ServiceStop();
				RemoteServices.Dispose();
				RemoteServices = null;
			}
		}
	}
}
