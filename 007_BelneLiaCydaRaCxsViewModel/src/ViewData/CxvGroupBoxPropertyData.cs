/*
 * Wraps a group box property as view data attached to a container by passing both to the
 * prompt-enabled base, and implements IViewDataSerializable explicitly, so writing is reached only
 * through that interface.
 */
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Internal;
using System.Xml.Linq;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    public class CxvGroupBoxPropertyData : CxvEnablePromptPropertyData, IViewDataSerializable
    {
        public CxvGroupBoxPropertyData(ICxvViewDataContainer dataContainer, CxvGroupBoxProperty property) : base(dataContainer, property)
        {
        }

        XElement IViewDataSerializable.WriteXElement()
        {
            return null;
        }    
    }
}
