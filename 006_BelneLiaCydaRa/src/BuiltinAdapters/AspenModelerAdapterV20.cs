/*
 * Binds the V20 case adapter base to a traits object; SelectAdapterForCase tries it second.
 */
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsComAdapterSdk;

namespace BelneLia.CydaRa.BuiltinAdapters
{
class AspenModelerAdapterV20 : CxsComCaseAdapterV20
{
    public AspenModelerAdapterV20(
        CxsCaseAdapterTraits adapterTraits) : base(adapterTraits)
    {
    }
}
}
