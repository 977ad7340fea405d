/*
 * Reports host details to the column analysis UI: a fixed application type, the product name from
 * SystemEnvironment, and the full file path of the active document's case. The application is
 * resolved afresh from the Unity container on each read of the path.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMDialogs;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using System;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
	public class HostApplicationInfo : IHostApplicationInfo
	{
		private readonly IUnityContainer _container;

		public HostApplicationInfo(IUnityContainer container)
		{
			// Rejecting a null container here keeps the later Resolve call in CurrentDocumentPath
			// from failing on a null field.
			if (container == null)
			{
				throw new ArgumentNullException("container");
			}

			_container = container;
		}

		public ApplicationType HostApplicationType
		{
			get { return ApplicationType.TormedorApplication; }
		}

		public string HostProductName
		{
			get { return SystemEnvironment.ApplicationName; }
		}

		public string CurrentDocumentPath
		{
			get
			{
				ITormedorApplication tormedorApplication = _container.Resolve<ITormedorApplication>();
				// Each link of the chain is checked, so the property returns null when there is no
				// application, no active document or no case, instead of throwing.
				if (tormedorApplication != null && tormedorApplication.ActiveDocument != null && tormedorApplication.ActiveDocument.Case != null)
				{
					return tormedorApplication.ActiveDocument.Case.CaseFullFilePath;
				}
				return null;
			}
		}
	}
}
