namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr;

    /// <summary>
    /// The EO options model page of RStoic has the same controls (the model combos, the units
    /// field and the method grid) as the CSTR's, bound to the same block variables, so it takes
    /// the CSTR page's declarations.
    /// </summary>
    public class MMRStoic_Eoopti_Model_ViewModel : MMRCSTR_Eoopti_Model_ViewModel
    {
    }
}
