// Stand-in for IconCtrl.IconCtrl (flowsheet icon control): an icon whose animation
// parameters are held as XML under its attribute node.
using System.Windows.Controls;
using System.Xml;

namespace IconCtrl
{
    public class IconCtrl : UserControl
    {
        /// <summary>Gets or sets the XML node holding the icon's animation parameters.</summary>
        public XmlNode AttribNode { get; set; }
    }
}
