namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// 定义页面层级关系的String表示属性
    /// </summary>
    [System.Xml.Serialization.XmlType("Node")]
    public class Node
    {
        /// <summary>
        /// 包含 Node 信息的ID。它可用于标识节点。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ID")]
        public string ID { get; set; }

        /// <summary>
        /// 要用于生成所显示对象的 CSS 类。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ClassView")]
        public string ClassView { get; set; }

        /// <summary>
        /// 包含节点相关属性的名称。它可用于标识节点引用的特定字段。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Attribute")]
        public string Attribute { get; set; }

        /// <summary>
        /// 描述节点的所有子节点
        /// </summary>
        [System.Xml.Serialization.XmlElement("Node")]
        public System.Collections.Generic.List<Node> Nodes { get; set; }
    }
}
