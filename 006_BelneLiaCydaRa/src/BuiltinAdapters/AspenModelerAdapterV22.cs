/*
 * Binds the V22 case adapter base to a traits object; SelectAdapterForCase tries it before the V20
 * adapter.
 */
using System.Windows.Forms;

using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsComAdapterSdk;

namespace BelneLia.CydaRa.BuiltinAdapters
{
class AspenModelerAdapterV22 : CxsComCaseAdapterV22
{
    public AspenModelerAdapterV22(
        CxsCaseAdapterTraits adapterTraits) : base(adapterTraits)
    {
    }
}
}
