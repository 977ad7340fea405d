namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// View model of the EO optimization options page; the page binds none of its own properties.
    /// </summary>
    public class MMUser3_Blocko_Eoopti_ViewModel : MMTabPageViewModel
    {
    }
}
