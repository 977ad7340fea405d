/*
 * Contract for reading an untyped value, with an overload that also reports nullable canEnter and
 * isDefaulted flags.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public interface IQuickValueReadable
    {
        object QuickValue { get; }

        object GetQuickValue(out bool? canEnter, out bool? isDefaulted);
    }
}
