using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// The view model of the column internals option page. The page binds no values of its own; its
    /// controls take theirs from the tab page view model.
    /// </summary>
    public class MMRadfrac_ColumnInternals_Option_ViewModel : MMTabPageViewModel
    {
    }

    /// <summary>
    /// The view model of the rate-based sections page. The page binds no values of its own; its grid
    /// and option list take theirs from the tab page view model.
    /// </summary>
    public class MMRadfrac_ColumnInternals_RateBased_Sections_ViewModel : MMTabPageViewModel
    {
    }
}
