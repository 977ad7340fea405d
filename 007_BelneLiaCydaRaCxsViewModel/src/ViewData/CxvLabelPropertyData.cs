/*
 * Wraps a label property as view data bound to a container through the prompt-enabled base,
 * implementing IViewDataSerializable explicitly so writing is reached only through that interface.
 */
using BelneLia.CydaRa.CxsViewModel.Internal;
using System.Xml.Linq;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    public class CxvLabelPropertyData : CxvEnablePromptPropertyData, IViewDataSerializable
    {
        public CxvLabelPropertyData(ICxvViewDataContainer dataContainer, CxvLabelProperty property) : base(dataContainer, property)
        {
        }

        XElement IViewDataSerializable.WriteXElement()
        {
            return null;
        }
    }
}
