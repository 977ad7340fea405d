using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMControls.Ads
{
    /// <summary>
    /// Index basis of an ADS grid: one index per child of the element at DataPath (a SharedData
    /// path, which names the same element on the CXS side), each bound to the parameter Name.
    /// </summary>
    public class AdsChildCountIndexBasis : CxvChildCountIndexBasis
    {
    }
}
