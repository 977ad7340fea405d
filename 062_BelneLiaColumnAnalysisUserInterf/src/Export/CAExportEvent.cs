/*
 * Declares a bubbling export event whose payload carries a case name, export type, column option
 * and two callbacks: one takes a string after export, one closes the export dialogue.
 */
using System;
using BelneLia.Visualisation.CommonShell;


namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    public class CAExportEvent : RoutedCompositePresentationEvent<CAExportEventArgs>
    {
        public CAExportEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Bubbling;
        }
    }

    public class CAExportEventArgs : EventArgs
    {
        public string CaseName { get; set; }

        public string ExportType { get; set; }

        public string ColumnOption { get; set; }

        public Action<string> OpenFileInWindowsExplorerWithSelectionAfterExportAction { get; set; }

        public Action CloseExportDialogue { get; set; }

        /// <summary>
        /// Only CaseName and ExportType start as empty strings; ColumnOption and both callbacks
        /// stay null until assigned.
        /// </summary>
        public CAExportEventArgs()
        {
            CaseName = string.Empty;
            ExportType = string.Empty;
        }

        /// <summary>
        /// ExportType stays null here, unlike the parameterless constructor.
        /// </summary>
        public CAExportEventArgs(string caseName)
        {
            CaseName = caseName;
        }

        public CAExportEventArgs(string caseName, string exportType)
        {
            CaseName = caseName;
            ExportType = exportType;
        }
    }

}
