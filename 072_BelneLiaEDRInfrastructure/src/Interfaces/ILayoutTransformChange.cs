/*
 * Contract for recording a layout transform given as X and Y values.
 */
namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface ILayoutTransformChange
    {
        void RecordLayoutTransform(double dX, double dY);
    }
}
