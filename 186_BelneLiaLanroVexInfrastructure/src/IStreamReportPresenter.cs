/*
 * Stream summary report contract that lists templates, optionally with CSS ones, and stream groups
 * as string-object pairs. It checks and opens a report for a flowsheet context, and saves
 * referenced templates.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.LanroVex.Infrastructure
{
	public interface IStreamReportPresenter
	{
		string GetDefaultTemplate();

		IEnumerable<string> GetTemplates(bool includeCssTemplates = false);

		IEnumerable<Tuple<string, object>> GetStreamGroups();

		IEnumerable<Tuple<string, object>> GetStreamGroupsForHierarchyInFlowsheet();

		bool CanOpenReport(FlowsheetContextType contextType, object parameter);

		void OpenStreamSummaryReport(FlowsheetContextType contextType, string selectedNodePath, object parameter);

		void SaveReferencedTemplates();
	}
}
