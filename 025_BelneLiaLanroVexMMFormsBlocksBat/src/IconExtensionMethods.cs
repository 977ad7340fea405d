/*
 * Reads and writes the inner text of one XML node in an IconCtrl's AttribNode document, chosen by
 * passing the key to SelectSingleNode as an XPath. A missing document or unmatched key makes the
 * getter return null and the setter do nothing, so a wrong key is never reported.
 */
using IconCtrl;
using System.Xml;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Utility methods to get and set values from IconCtrl animation nodes.
    /// </summary>
    internal static class IconExtensionMethods
    {
        internal static string GetAnimationValue(this IconCtrl.IconCtrl icon, string key)
        {
            var node = GetAnimationNode(icon, key);
            if (node == null)
            {
                return null;
            }

            return node.InnerText;
        }

        internal static void SetAnimationValue(this IconCtrl.IconCtrl icon, string key, string value)
        {
            var node = GetAnimationNode(icon, key);
            if (node == null)
            {
                return;
            }

            node.InnerText = value;
        }

        private static XmlNode GetAnimationNode(IconCtrl.IconCtrl icon, string key)
        {
            var doc = icon.AttribNode;
            if (doc == null)
            {
                return null;
            }

            return doc.SelectSingleNode(key);
        }
    }
}
