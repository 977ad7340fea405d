// Stand-in for BelneLia.Exchange.PMCVGenerator.AspdfAdapeter (the plant-view renderer of SPDF flowsheet XML), written from its callers in 113.
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;

namespace BelneLia.Exchange.PMCVGenerator
{
    /// <summary>
    /// Plain plant view: the flowsheet document's elements as a tree, scaled by the viewer's zoom.
    /// </summary>
    public class AspdfAdapeter
    {
        private UserControl _Control;

        /// <summary>Null when the document is empty.</summary>
        public UserControl GetPMCVControl(XmlDocument doc)
        {
            if (doc == null || doc.DocumentElement == null) return null;
            var tree = new TreeView();
            tree.Items.Add(ToItem(doc.DocumentElement));
            _Control = new UserControl() { Content = tree };
            return _Control;
        }

        private static TreeViewItem ToItem(XmlElement element)
        {
            var name = element.GetAttribute("name");
            var item = new TreeViewItem() { Header = string.IsNullOrEmpty(name) ? element.Name : element.Name + " " + name, IsExpanded = true };
            foreach (XmlNode child in element.ChildNodes)
                if (child is XmlElement) item.Items.Add(ToItem((XmlElement)child));
            return item;
        }

        public void PMCVControlZoomChanged(double zoom)
        {
            if (_Control != null) _Control.LayoutTransform = new ScaleTransform(zoom, zoom);
        }
    }
}
