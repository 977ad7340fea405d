/*
 * When a StreamReportForm becomes the view, expands the "@main" data path and passes it with the
 * Unity container to the form's InitializeView, before the base handling runs.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class StreamReportFormViewModel : MMTabPageViewModel
    {
        protected override void OnViewChanged()
        {
            var lCsrdtForm = View as StreamReportForm;
            if (lCsrdtForm != null)
            {
                const string ls = "@main";

                var lSinMainPath = ExpandDataPath(ls);
                lCsrdtForm.InitializeView(UnityContainer, lSinMainPath);
            }
            base.OnViewChanged();
        }
    }
}
