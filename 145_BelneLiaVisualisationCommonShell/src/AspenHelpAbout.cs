using System;
namespace BelneLia.Visualisation.CommonShell
{
	public static class AspenHelpAbout
	{
		public static void ShowAboutDialog(string appName, string externalVersion, string internalVersion, string beginCopyright, string endCopyright)
		{
			// Passing an empty legal text makes the longer overload skip the legal-text step.
			ShowAboutDialog(appName, externalVersion, internalVersion, beginCopyright, endCopyright, string.Empty);
		}
		public static void ShowAboutDialog(string appName, string externalVersion, string internalVersion, string beginCopyright, string endCopyright, string additionalLegalText)
		{
			try
			{
				System.Guid AspenHelpAboutCLSID = new System.Guid("55E3D11A-F9BB-4c89-B8B8-1344CB67F182");
				System.Type aspenHelpAboutType = System.Type.GetTypeFromCLSID(AspenHelpAboutCLSID);
				if (aspenHelpAboutType == null)
				{
					return;
				}
				// The "as" cast yields null when the created object lacks IAspenAboutBox, and the
				// method then returns quietly.
				AspenHelpAboutInterop.IAspenAboutBox aspenAboutBox = System.Activator.CreateInstance(aspenHelpAboutType) as AspenHelpAboutInterop.IAspenAboutBox;
				if (aspenAboutBox == null)
				{
					return;
				}
				aspenAboutBox.AppName = appName;
				// The internal version goes to AppVersion and the external version to
				// ExternalVersion.
				aspenAboutBox.AppVersion = internalVersion;
				aspenAboutBox.ExternalVersion = externalVersion;
				aspenAboutBox.BeginCopyDate = beginCopyright;
				aspenAboutBox.EndCopyDate = endCopyright;
				if (!string.IsNullOrEmpty(additionalLegalText))
				{
					// The extra text is appended to the box's existing legal text rather than
					// replacing it.
					string legalText = aspenAboutBox.Legal;
					legalText += additionalLegalText;
					aspenAboutBox.Legal = legalText;
				}
				aspenAboutBox.Show();
			}
			catch (System.Exception)
			{
			}
		}
	}
}
