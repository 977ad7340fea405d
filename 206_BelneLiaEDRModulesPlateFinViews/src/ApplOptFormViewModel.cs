/*
 * Sets up the application options form with two tabs and passes edits of the stream-count box to
 * the options view model as a whole number. The handler reads the view model held in a field, so
 * that field must be set before the event is wired.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using System;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Application Options form view model
    /// </summary>
    public class ApplOptFormViewModel : FormViewModelBase
    {
        #region private variables
        private ApplicationOptionsView applicationOptionsView;
        private ApplicationOptionsViewModel applicationOptionsViewModel;
        #endregion

        /// <summary>
        ///  Initialization of tabs
        /// </summary>
        protected override void InitTabsInForm()
        {
            applicationOptionsViewModel = new ApplicationOptionsViewModel(UnitContainer);
            applicationOptionsView = new ApplicationOptionsView();
            applicationOptionsView.numStreams.TextBoxValuchanged += NumStreams_TextBoxValuchanged;
            AddTab(applicationOptionsView, applicationOptionsViewModel);
            AddTab(new ApplicationControlView(), new ApplicationControlViewModel(UnitContainer));
        }


        private void NumStreams_TextBoxValuchanged(object sender, EventArgs e)
        {
            int value;
            string str = applicationOptionsViewModel.Exch_NumStreams.TextValue;
            try
            {
                if (!string.IsNullOrEmpty(str))
                {
                    // The text is parsed as a decimal in the current culture and rounded to even
                    // at midpoints, so "2.5" gives 2 and "3.5" gives 4. Text that cannot be parsed
                    // throws and ends up in the catch below.
                    value = (int)Math.Round(decimal.Parse(str));
                    applicationOptionsViewModel.EDREdit_ValueChanged(EDREditBoxName.NumStreams, value);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportError(ex.Source, ErrorLevel.Critical, ex.Message);
            }
        }

    }
}
