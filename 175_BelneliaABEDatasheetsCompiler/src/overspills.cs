namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// 批量溢出层级关系
    /// </summary>
    [System.Xml.Serialization.XmlType("Overspills")]
    public class Overspills
    {
        /// <summary>
        /// 模板的 ID。可用于标识编译到 DS 页面的模板。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("TemplateId")]
        public string TemplateId { get; set; }

        /// <summary>
        /// 包含 DS 页面的 ID。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("PageId")]
        public string PageId { get; set; }

        /// <summary>
        /// 定义属于指定 DS 模板的单个溢出字段。它是使用其他属性指定单个溢出字段及其编译数据的元素。
        /// </summary>
        [System.Xml.Serialization.XmlElement("Overspill")]
        public System.Collections.Generic.List<Overspill> Overspill { get; set; }
    }
}
