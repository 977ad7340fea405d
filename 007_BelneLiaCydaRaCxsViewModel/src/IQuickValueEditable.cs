/*
 * Contract with a single QuickUpdate call that takes an untyped value.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public interface IQuickValueEditable
    {
        void QuickUpdate(object value);
    }
}
