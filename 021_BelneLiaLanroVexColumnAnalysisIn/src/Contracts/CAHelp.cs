/*
 * Implements ICAHelp by storing a help file or help id on a WPF element through MMHelp. It then
 * marks a ContentControl's in-context guidance button as used in its template only while both
 * values are present.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    public class CAHelp : ICAHelp
    {
        public void SetHelpFile(DependencyObject obj, string helpFile)
        {
            MMHelp.SetHelpFile(obj, helpFile);
            ProcessInContextGuidance(obj);
        }

        public void SetHelpId(DependencyObject obj, int? helpId)
        {
            MMHelp.SetHelpId(obj, helpId);
            ProcessInContextGuidance(obj);
        }

        /// <summary>
        /// Runs after either setter and reads both stored values back, so the order of the setters
        /// does not matter: SetHelpFile alone leaves the flag false, and a later SetHelpId with a
        /// value turns it true. Elements that are not ContentControls are skipped.
        /// </summary>
        private void ProcessInContextGuidance(DependencyObject obj)
        {
            ContentControl contentControl = obj as ContentControl;

            if (contentControl != null)
            {
                string helpFile = MMHelp.GetHelpFile(obj);
                int? helpId = MMHelp.GetHelpId(obj);

                if (!string.IsNullOrWhiteSpace(helpFile) && helpId.HasValue)
                {
                    MMInContextGuidanceButton.SetUsedInTemplate(contentControl, true);
                }
                else
                {
                    MMInContextGuidanceButton.SetUsedInTemplate(contentControl, false);
                }
            }
        }
    }
}
