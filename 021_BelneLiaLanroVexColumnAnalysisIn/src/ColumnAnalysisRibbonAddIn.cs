using BelneLia.LanroVex.ColumnAnalysisIntegration.Ribbons;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration
{
	/// <summary>
	/// Adds the column internals contextual tab group to the shell ribbon. Screens then make it
	/// visible by listing its key.
	/// </summary>
	public class ColumnAnalysisRibbonAddIn : IShellRibbonAddIn
	{
		/// <summary>
		///     The unity container.
		/// </summary>
		private readonly IUnityContainer _unityContainer;
		
		/// <summary>
		///     Initializes a new instance of the ColumnAnalysisRibbonAddIn class.
		/// </summary>
		/// <param name="unityContainer">The unity container.</param>
		public ColumnAnalysisRibbonAddIn(IUnityContainer unityContainer)
		{
			if (unityContainer == null)
			{
				throw new ArgumentNullException("unityContainer");
			}
			_unityContainer = unityContainer;
		}
		
		/// <summary>
		///     Adds the content to ribbon.
		/// </summary>
		/// <param name="window">The window.</param>
		/// <param name="ribbon">The ribbon.</param>
		public void AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
		{
			// This key must match ContextualRibbonTabKeys.ColumnInternalRibbonTabKey, the key
			// screens add to RequiredContextualTabs.
			ResolveAddContextualTabGroup<ColumnInternalTabGroup>(ribbon, ContextualRibbonTabKeys.ColumnInternalRibbonTabKey);
		}
		
		/// <summary>
		///     Resolves the and add ContextualTabGroup.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="ribbon"></param>
		/// <param name="key"></param>
		private void ResolveAddContextualTabGroup<T>(XamRibbon ribbon, string key) where T : ContextualTabGroup
		{
			var contextualTabGroup = _unityContainer.Resolve<T>();
			// The key is set before the group is added, so the ribbon can match it against the tab
			// keys a screen requires.
			contextualTabGroup.Key = key;
			ribbon.ContextualTabGroups.Add(contextualTabGroup);
		}
	}
}
