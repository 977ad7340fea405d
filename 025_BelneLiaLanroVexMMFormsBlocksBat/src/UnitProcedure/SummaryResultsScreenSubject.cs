/*
 * Identifies a summary results screen by the flowsheet path it shows and derives the screen title
 * from that path. Setting the path raises change notifications for both the path and the title, so
 * bound views refresh the title too.
 */
using System;
using System.ComponentModel;

using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    public class SummaryResultsScreenSubject : ScreenSubject, INotifyPropertyChanged
    {
        string _contextFlowsheetPath;

        [DefaultValue(null)]
        public string ScreenTitle
        {
            // Computed on each read rather than stored, so it can only change through
            // ContextFlowsheetPath.
            get { return CreateResultsFormTitle(ContextFlowsheetPath); }
        }

        [DefaultValue(null)]
        public string ContextFlowsheetPath
        {
            get
            {
                return _contextFlowsheetPath;
            }
            set
            {
                _contextFlowsheetPath = value;
                OnPropertyChanged("ContextFlowsheetPath");
                // ScreenTitle has no setter of its own, so listeners learn of its change only
                // through this call.
                OnPropertyChanged("ScreenTitle");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            SummaryResultsScreenSubject match = screenSubject as SummaryResultsScreenSubject;
            // Case is ignored, so "A\B" matches "a\b"; two null paths also match.
            return match != null && string.Equals(ContextFlowsheetPath, match.ContextFlowsheetPath, StringComparison.InvariantCultureIgnoreCase);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying to a local keeps a handler removed after the null check from being invoked
            // as null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private string CreateResultsFormTitle(string contextFlowsheetPath)
        {
            // A null or empty path gives the bare title; a path "Main" gives the title followed by
            // " - Main".
            if (!string.IsNullOrEmpty(contextFlowsheetPath))
            {
                return string.Format("{0} - {1}", BatchProcessResources.UnitProcedure_SummaryResults_GraphView_Title, contextFlowsheetPath);
            }

            return BatchProcessResources.UnitProcedure_SummaryResults_GraphView_Title;
        }
    }
}
