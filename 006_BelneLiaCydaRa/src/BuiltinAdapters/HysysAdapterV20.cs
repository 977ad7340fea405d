using System.Dynamic;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsComAdapterSdk;

namespace BelneLia.CydaRa.BuiltinAdapters
{
    // implemenation class for standand-alone hysys files
    internal class HysysAdapterV20 : CxsComCaseAdapterV20
    {
        // create a binding to an existing rensavex object
        public HysysAdapterV20(CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }
    }
    
}
