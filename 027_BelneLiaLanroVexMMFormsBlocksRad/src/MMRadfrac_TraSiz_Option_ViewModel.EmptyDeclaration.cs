/*
 * Declares MMRadfrac_TraSiz_Option_ViewModel as a subclass of MMTabPageViewModel with no members
 * of its own.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraSiz_Option_ViewModel : MMTabPageViewModel
    {
    }
}
