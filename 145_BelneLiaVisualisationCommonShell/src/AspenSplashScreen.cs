/*
 * Shows a splash window through a COM class found by a fixed class id. When license-check text is
 * given, a second instance of the same class checks license expiry. Every exception is swallowed.
 */
using System;
namespace BelneLia.Visualisation.CommonShell
{
	public static class AspenSplashScreen
	{
		public static void ShowSplashScreen(string title, string subtitle, string externalVersion, short copyrightFrom, short copyrightTo, string licenseChecks)
		{
			try
			{
				System.Guid AspenSplashWindowCLSID = new System.Guid("5ec5eb43-13e3-11d3-840d-000000000000");
				System.Type aspenSplashWindowType = System.Type.GetTypeFromCLSID(AspenSplashWindowCLSID);
				if (aspenSplashWindowType == null)
				{
					return;
				}
				AspenSplashInterop.ISplashWindow splashWindow = System.Activator.CreateInstance(aspenSplashWindowType) as AspenSplashInterop.ISplashWindow;
				if (splashWindow != null)
				{
					// The last ShowSplash2 argument is always an empty string here.
					splashWindow.ShowSplash2(title, subtitle, externalVersion, copyrightFrom, copyrightTo, "");
				}
				if (!string.IsNullOrEmpty(licenseChecks))
				{
					// The license check uses a separate instance and sits outside the first null
					// check, so it still runs when the first instance could not be cast.
					AspenSplashInterop.ISplashWindow splashWindow2 = System.Activator.CreateInstance(aspenSplashWindowType) as AspenSplashInterop.ISplashWindow;
					if (splashWindow2 != null)
					{
						splashWindow2.CheckLicenseExpiration(licenseChecks);
					}
				}
			}
			catch (System.Exception)
			{
			}
		}
	}
}
