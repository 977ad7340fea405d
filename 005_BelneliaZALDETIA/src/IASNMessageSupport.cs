/*
 * Declares callback signatures for message and change notifications, plus a broker contract that
 * creates IASNNode objects from a name, type, file or XML.
 */
using System.Windows.Forms;

namespace Belnelia.ZALDETIA
{
    public delegate void ASNMessageDelegate(IASNMessageSupport source, ASNMessageEventArgs msg);

    public delegate void DataChanged();

    public delegate void Deleted();

    public interface IASNBroker
    {
        IASNNode CreateObjectFromName(string name);
        IASNNode CreateObjectFromType(string type);
        IASNNode CreateObjectFromFile(string file);
        IASNNode CreateObjectFromXml(string xmlDesc);
    }

    public delegate void MessageEvent(ASNMessageEventArgs msg);

    /// <summary>
    /// Carries several messages in one call.
    /// </summary>
    public delegate void SolveEvent(ASNMessageEventArgs[] msgs);
}
