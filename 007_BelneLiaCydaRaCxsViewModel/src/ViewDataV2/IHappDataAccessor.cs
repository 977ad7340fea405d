/*
 * Contract that looks up an IHappDataNode by its cxsPath string.
 */
using BelneLia.CydaRa;

namespace BelneLia.CydaRa.CxsViewModel.ViewDataV2
{
    public interface IHappDataAccessor
    {
        IHappDataNode GetHappNode(string cxsPath);
    }
}
