/*
 * Contract for a control initialised with a launcher passed as an untyped object.
 */
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IMarketPlaceControl
    {
        void Initialize(object marketplacelauncher);
    }
}
