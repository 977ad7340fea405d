namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// 溢出层级关系
    /// </summary>
    [System.Xml.Serialization.XmlType("Overspill")]
    public class Overspill
    {
        /// <summary>
        /// 用于标识布局中特定字段的 ID。通常用用于映射溢出字段，确定它属于哪个字段。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Node")]
        public string Node { get; set; }

        /// <summary>
        /// 溢出字段的name。通常为布局的Attribute。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Attribute")]
        public string Attribute { get; set; }
    }
}
