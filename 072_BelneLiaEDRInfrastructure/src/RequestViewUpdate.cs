/*
 * Delegate for handlers asked to update a view from a property bag.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure
{
    public delegate void RequestViewUpdateHandler(EDRPropertyBag bag);
}
