/*
 * Adds a stream report contextual tab group to the shell ribbon. AddContentToRibbon resolves the
 * group from the Unity container, tags it with Key and appends it to the ribbon's contextual tab
 * groups.
 */
using BelneLia.Visualisation.CommonShell;
using System;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public class StreamReportContextualRibbonAddIn : IShellRibbonAddIn
	{
		public const string Key = "StreamReportContextualRibbon";
		private readonly IUnityContainer _unityContainer;

		public StreamReportContextualRibbonAddIn(IUnityContainer unityContainer)
		{
			if (unityContainer == null)
			{
				throw new ArgumentNullException("unityContainer");
			}
			
			_unityContainer = unityContainer;
		}

		/// <summary>
		/// Resolution happens on each call, so the group is built from whatever the container holds
		/// when the ribbon is filled.
		/// </summary>
		public void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
		{
			var contextualRibbonTabGroup = _unityContainer.Resolve<StreamReportContextualRibbonTabGroup>();
			contextualRibbonTabGroup.Key = Key;
			ribbon.ContextualTabGroups.Add(contextualRibbonTabGroup);
		}
	}
}
