/*
 * Declares the view model named by Frac_streams; it adds nothing to MMTabPageViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    public class Frac_streams_ViewModel : MMTabPageViewModel
    {
        public Frac_streams_ViewModel() : base()
        {

        }
    }
}
