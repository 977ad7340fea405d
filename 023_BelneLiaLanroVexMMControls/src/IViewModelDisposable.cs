/*
 * Declares one disposal call for view models, distinct from IDisposable.
 */
namespace BelneLia.LanroVex.MMControls
{
    public interface IViewModelDisposable
    {
        void DisposeViewModel();
    }
}
