/*
 * A state property whose value is a new group box view data object built from the container and
 * this property.
 */
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvGroupBoxProperty : CxvStatePropertyBase
    {
        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            return new CxvGroupBoxPropertyData(dataContainer, this);
        }
    }
}
