/*
 * Exposes a get-and-set ScrollAreaOwner of type MMScrollAreaMS.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMControls
{
    public interface IDataRetrieverServiceViewHost
    {
        MMScrollAreaMS ScrollAreaOwner { get; set; }
    }
}
