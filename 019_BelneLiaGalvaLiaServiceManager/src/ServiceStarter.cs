/*
 * Starts, stops and reports the "GalvaLia Service" Windows service, either on this machine or on
 * Host. Each member first decides whether Host names the local machine. If so it uses
 * ServiceController directly; otherwise it hands the work to RemoteServiceStart with the same
 * Host, UserName and PassWord. Start and stop report errors in a message box, and the status
 * reports them as an empty string.
 */
using System;
using System.Net;
using System.ServiceProcess;
using System.Windows;

namespace BelneLia.GalvaLia.ServiceManager
{
	public class ServiceStarter
	{
		public string Host { get; set; }

		public string UserName { get; set; }

		public string PassWord { get; set; }

		public string ServiceStatus
		{
			get
			{
				try
				{
					var hostName = Dns.GetHostName();
					IPAddress[] ips = Dns.GetHostAddresses(hostName);
                    var b = false;
                    foreach (var ip in ips)
					{
                        if (ip.ToString().Equals(Host))
                        {
                            b = true;
                            break;
                        }
					}

					if (string.IsNullOrEmpty(Host) || Host.Equals("localhost") || Host.Equals("127.0.0.1") || Host.Equals(hostName) || b )
					{
						ServiceController sc = new ServiceController("GalvaLia Service");
						sc.Refresh();
						// The local status is the enum name, such as "Running" or "Stopped"; the
						// remote branch returns the WMI State text instead.
						return sc.Status.ToString();
					}
					return new RemoteServiceStart { Host = Host, UserName = UserName, PassWord = PassWord }.GetServiceStatus();
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
		}

		public void StartService()
		{
			try
            {
                var hostName = Dns.GetHostName();
                IPAddress[] ips = Dns.GetHostAddresses(hostName);
                var b = false;
                foreach (var ip in ips)
                {
                    if (ip.ToString().Equals(Host))
                    {
                        b = true;
                        break;
                    }
                }

                if (string.IsNullOrEmpty(Host) || Host.Equals("localhost") || Host.Equals("127.0.0.1") || Host.Equals(hostName) || b)
                {
                    ServiceController sc = new ServiceController("GalvaLia Service");
                    sc.Refresh();
                    sc.Start();
                    // Waits at most 15 seconds for Running. A timeout throws and is shown by the
                    // catch below, though the start request has already been sent.
                    var timeout = new TimeSpan(0, 0, 15);
                    sc.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }
                else
                {
                    var strvice = new RemoteServiceStart { Host = Host, UserName = UserName, PassWord = PassWord };
                    strvice.StartService();
                }
            }
            catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		public void StopService()
		{
			try
            {
                var hostName = Dns.GetHostName();
                IPAddress[] ips = Dns.GetHostAddresses(hostName);
                var b = false;
                foreach (var ip in ips)
                {
                    if (ip.ToString().Equals(Host))
                    {
                        b = true;
                        break;
                    }
                }

                if (string.IsNullOrEmpty(Host) || Host.Equals("localhost") || Host.Equals("127.0.0.1") || Host.Equals(hostName) || b)
                {
                    ServiceController sc = new ServiceController("GalvaLia Service");
                    sc.Refresh();
                    sc.Stop();
                    var timeout = new TimeSpan(0, 0, 15);
                    // Same 15-second limit: if it passes before the service reports Stopped, the
                    // resulting exception is shown.
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
                else
				{
					// The remote path shows its own errors and does not wait for the state change.
					var service = new RemoteServiceStart { Host = Host, UserName = UserName, PassWord = PassWord };
					service.StopService();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
