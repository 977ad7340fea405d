using System.Xml;
using IconCtrl;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// define extension methods for icon import
    /// </summary>
    static internal class IconExtensionMethods
    {
        /// <summary>
        /// get animation value by parameter key
        /// </summary>
        internal static string GetAnimationValue(this IconCtrl.IconCtrl icon, string key)
        {
            XmlNode animation = GetAnimationNode(icon, key);
            // Null when the icon has no attribute node or no node matches the key.
            if (animation == null)
            {
                return null;
            }
            return animation.InnerText;
        }

        /// <summary>
        /// set animation value by parameter key
        /// </summary>
        internal static void SetAnimationValue(this IconCtrl.IconCtrl icon, string key, string value)
        {
            XmlNode animation = GetAnimationNode(icon, key);
            // A missing node is never created; the value is silently dropped.
            if (animation == null)
            {
                return;
            }
            animation.InnerText = value;
        }

        /// <summary>
        /// try to get animation node by key
        /// </summary>
        static XmlNode GetAnimationNode(IconCtrl.IconCtrl icon, string key)
        {
            XmlNode attribNode = icon.AttribNode;
            if (attribNode == null)
            {
                return null;
            }
            // The key is an XPath evaluated relative to the icon's attribute node; the first match
            // is used.
            return attribNode.SelectSingleNode(key);
        }
    }
}
