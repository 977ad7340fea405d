/*
 * Contract for objects that write themselves out as one XElement.
 */
using System.Xml.Linq;

namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    internal interface IViewDataSerializable
    {
        XElement WriteXElement();
    }
}
