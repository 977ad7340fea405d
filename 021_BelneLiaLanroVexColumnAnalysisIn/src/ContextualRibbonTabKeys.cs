/*
 * Holds the key of the column internals contextual ribbon tab and an extension method that adds a
 * tab key to a screen's required contextual tabs. It rejects a null screen or empty key and skips
 * a key already listed.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration
{
	public static class ContextualRibbonTabKeys
	{
		public const string ColumnInternalRibbonTabKey = "ColumnInternalRibbonTabKey";

		public static void ApplyContextualRibbonTab(this ScreenContentControl screen, string contextualRibbonTabKey)
		{
			if (screen == null)
			{
				throw new ArgumentNullException("screen");
			}
			if (string.IsNullOrEmpty(contextualRibbonTabKey))
			{
				throw new ArgumentException("Parameter cannot be null or empty.", "contextualRibbonTabKey");
			}

			if (!screen.RequiredContextualTabs.Contains(contextualRibbonTabKey))
			{
				screen.RequiredContextualTabs.Add(contextualRibbonTabKey);
			}
		}
	}
}
