/*
 * Another V22 COM case adapter, which inherits all its behaviour unchanged from the SDK base
 * class.
 */
using System.Collections.Concurrent;

namespace BelneLia.CydaRa.BuiltinAdapters
{
    class HysysAdapterV22 : CxsComAdapterSdk.CxsComCaseAdapterV22
    {
        public HysysAdapterV22(AdapterSdk.CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }
    }
}
