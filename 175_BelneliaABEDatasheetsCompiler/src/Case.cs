/*
 * Holds a case's fields in one list per field type, filled by XML deserialization from elements
 * such as StringField, and passes each output request on to them. GetHtml walks the lists in a
 * fixed order through Build. Build gives each field a page-unique class name before taking its
 * markup, and wraps repeating fields in a container. GetPDF walks the same order through BuildPDF.
 * AllFields flattens the lists, GetPoints gathers corner points from it with optional filters, and
 * GetRightBottom reduces those points to one corner.
 */
using System.Linq;

namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// The "Case" class represents a specific case with different types of fields such as "StringField", "DateField", "SketchField", "IntegerField", "RealField", "BooleanField", "RadioField", and "CheckField".
    /// </summary>
    [System.Xml.Serialization.XmlType("Case")]
    public class Case : HtmlConverter
    {
        /// <summary>
        /// 所有字符串类型字段;字符串字段允许用户输入单行或多行文本。
        /// </summary>
        [System.Xml.Serialization.XmlElement("StringField")]
        public System.Collections.Generic.List<StringField> StringFields { get; set; }

        /// <summary>
        /// 所有日期类型字段;日期字段允许用户输入日期。
        /// </summary>
        [System.Xml.Serialization.XmlElement("DateField")]
        public System.Collections.Generic.List<DateField> DateFields { get; set; }

        /// <summary>
        /// 所有图纸类型字段;草图字段允许用户输入或绘制图纸，或以图像文件的形式插入图纸。
        /// </summary>
        [System.Xml.Serialization.XmlElement("SketchField")]
        public System.Collections.Generic.List<SketchField> SketchFields { get; set; }

        /// <summary>
        /// 所有整数类型字段;整数字段允许用户输入整数值。
        /// </summary>
        [System.Xml.Serialization.XmlElement("IntegerField")]
        public System.Collections.Generic.List<IntegerField> IntegerFields { get; set; }

        /// <summary>
        /// 所有实数类型字段;实数字段允许用户输入实数值。
        /// </summary>
        [System.Xml.Serialization.XmlElement("RealField")]
        public System.Collections.Generic.List<RealField> RealFields { get; set; }

        /// <summary>
        /// 所有布尔类型字段;布尔型字段允许用户输入布尔值，通常以复选框的形式呈现。
        /// </summary>
        [System.Xml.Serialization.XmlElement("BooleanField")]
        public System.Collections.Generic.List<BooleanField> BooleanFields { get; set; }

        /// <summary>
        /// 所有单选框类型字段;单选框字段允许用户从一组选项中选择一个选项。
        /// </summary>
        [System.Xml.Serialization.XmlElement("RadioField")]
        public System.Collections.Generic.List<RadioField> RadioFields { get; set; }

        /// <summary>
        /// 所有复选框类型字段;复选框字段允许用户从一组复选框选项中选择多个选项。请注意，每个复选框都由一个布尔字段支持。
        /// </summary>
        [System.Xml.Serialization.XmlElement("CheckField")]
        public System.Collections.Generic.List<CheckField> CheckFields { get; set; }

        /// <summary>
        /// 生成该用例中所有字段的HTML。
        /// </summary>
        /// <param name="maps">生成HTML的页面设置</param>
        /// <returns>返回所有字段的HTML，每个字段占一行。</returns>
        public override string GetHtml(PageSetting maps)
        {
            // One shared builder collects every field's line, so the call order below fixes the
            // order of fields in the output, with sketches last.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            Build(this.StringFields, maps, sb, "str");
            Build(this.DateFields, maps, sb, "date");
            Build(this.IntegerFields, maps, sb, "int");
            Build(this.RealFields, maps, sb, "real");
            Build(this.BooleanFields, maps, sb, "bool");
            Build(this.RadioFields, maps, sb, "radio");
            Build(this.CheckFields, maps, sb, "check");
            Build(this.SketchFields, maps, sb, "sketch");
            return sb.ToString();
        }

        /// <summary>
        /// 建立一个HTML字符串，其中包含页面上的一组字段，并设置适当的样式和属性，以便在指定的页面设置中显示这些字段。
        /// </summary>
        /// <typeparam name="T">字段类型</typeparam>
        /// <param name="fields">fields 参数是一个字段列表，每个字段都是 Field 类型。该列表包含要在页面上显示的字段。</param>
        /// <param name="maps">PageSetting 对象包括生成页面所需的信息，如尺寸、位置和绘图内容。</param>
        /// <param name="sb">StringBuilder 对象来构建要显示在页面上的 HTML 字符串。</param>
        /// <param name="name">用于创建每个元素类名的基本名称。</param>
        public static void Build<T>(System.Collections.Generic.List<T> fields, PageSetting maps, System.Text.StringBuilder sb, string name) where T : Field
        {
            // A list missing from the XML stays null and is skipped, adding nothing to the output.
            if (fields != null)
            {
                string pageId = maps.PageId;
                for (int i = 0; i < fields.Count; i++)
                {
                    T field = fields[i];
                    // The class name joins page id, type tag and index, so the second date field
                    // on page "3" gets "p3date1". The type tag keeps equal indexes from different
                    // lists from colliding. The name is assigned before field.GetHtml runs, so
                    // that call already sees it.
                    field.ClassName = "p" + pageId + name + i;
                    string html = field.GetHtml(maps);
                    // Repeating fields get an extra div carrying the shared repeat-container class
                    // around their own markup.
                    if (Common.IsTure(field.IsArray))
                    {
                        html = "<div class=\"" + Common.RepeatContainer + "\">" + html + "</div>";
                    }
                    sb.AppendLine(html);
                }
            }
        }

        /// <summary>
        /// 根据所有字段的坐标求出右下角位置
        /// </summary>
        /// <returns>返回包含底部右侧坐标的 RightBottom。</returns>
        public RightBottom GetRightBottom()
        {
            // Uses the full-size corners (minimal false) of every field in AllFields, with no
            // repeat filter.
            return Common.GetRightBottom(this.GetPoints(minimal: false));
        }

        /// <summary>
        /// 返回包含所有字段的枚举，包括字符串、日期、草图、整数字段。
        /// </summary>
        public System.Collections.Generic.IEnumerable<Field> AllFields
        {
            // A null list is treated as empty, so a case that lacks a field type can still be
            // read. The order here puts sketches third, which differs from the order used for
            // markup and PDF output.
            get
            {
                foreach (StringField sf in this.StringFields ?? Enumerable.Empty<StringField>())
                {
                    yield return sf;
                }

                foreach (DateField df in this.DateFields ?? Enumerable.Empty<DateField>())
                {
                    yield return df;
                }

                foreach (SketchField sk in this.SketchFields ?? Enumerable.Empty<SketchField>())
                {
                    yield return sk;
                }

                foreach (IntegerField inf in this.IntegerFields ?? Enumerable.Empty<IntegerField>())
                {
                    yield return inf;
                }

                foreach (RealField rf in this.RealFields ?? Enumerable.Empty<RealField>())
                {
                    yield return rf;
                }

                foreach (BooleanField bf in this.BooleanFields ?? Enumerable.Empty<BooleanField>())
                {
                    yield return bf;
                }

                foreach (RadioField bf in this.RadioFields ?? Enumerable.Empty<RadioField>())
                {
                    yield return bf;
                }

                foreach (CheckField bf in this.CheckFields ?? Enumerable.Empty<CheckField>())
                {
                    yield return bf;
                }
            }
        }

        /// <summary>
        /// 返回对象外侧所有边角的坐标集合
        /// </summary>
        /// <param name="minimal">一个布尔值，指示点是否应被视为最小尺寸。</param>
        public System.Collections.Generic.IEnumerable<Point> GetPoints(bool minimal, bool isArray = false, bool continuous = false)
        {
            // GetPoints is an iterator, so nothing below runs when the method is called. The
            // filter is chosen, and in continuous mode the lookups are rebuilt, each time the
            // result is enumerated.
            System.Collections.Generic.IEnumerable<Field> fields;
            if (!continuous)
            {
                if (!isArray)
                {
                    fields = this.AllFields;
                }
                else
                {
                    // With isArray, only fields whose IsArray flag Common.IsTure accepts
                    // contribute points.
                    fields = this.AllFields.Where((f) => Common.IsTure(f.IsArray));
                }
            }
            else
            {
                // Fields whose Attribute matches a name here are left out of the repeating set in
                // continuous mode. The list only matters when isArray is also true.
                string[] keys = new string[] { "DocumentNumber", "ProjectNumber", "LastIssueNumber", "Name", "ProjectName", "LastSubmittedBy", "LastCheckedBy", "LastIssueBy", "LegalDisclaimer", "PageNumber", "NumberOfPages", "LastIssueDate" };
                // Groups fields by the field object itself, so each group normally holds one
                // field. dictLookup groups the key names the same way, giving a count of 1 for a
                // listed name and 0 otherwise.
                var lookup = this.AllFields.AsParallel().ToLookup(item => item);
                var dictLookup = keys.AsParallel().ToLookup(item => item);

                if (!isArray)
                {
                    // Without isArray, continuous mode returns the same fields as the plain mode
                    // and the key list goes unused.
                    fields = this.AllFields;
                }
                else
                {
                    // Each group keeps its count minus the number of matching key names. A field
                    // with Attribute "PageNumber" gives 1 - 1 = 0 and is dropped, while one with
                    // an unlisted attribute gives 1 - 0 = 1 and stays. The query runs in parallel
                    // without AsOrdered, so the order of fields, and so of points, need not follow
                    // AllFields.
                    fields = lookup.AsParallel().SelectMany(i => i.Take(i.Count() - dictLookup[i.Key.Attribute].Count())).Where((f) => Common.IsTure(f.IsArray));
                }
            }

            // Points are yielded field by field, and minimal is passed unchanged to each field's
            // own GetPoints.
            foreach (Field field in fields)
            {
                foreach (Point point in field.GetPoints(minimal))
                {
                    yield return point;
                }
            }
        }

        /// <summary>
        /// 基于控件的各种属性生成pdf。
        /// </summary>
        /// <param name="maps">一个 PDFPageSetting 对象，包括读写 PDF 页面所需的信息。</param>
        public override void GetPDF(PDFPageSetting maps)
        {
            // Uses the same list order as GetHtml, so PDF output also handles sketches last.
            BuildPDF(this.StringFields, maps);
            BuildPDF(this.DateFields, maps);
            BuildPDF(this.IntegerFields, maps);
            BuildPDF(this.RealFields, maps);
            BuildPDF(this.BooleanFields, maps);
            BuildPDF(this.RadioFields, maps);
            BuildPDF(this.CheckFields, maps);
            BuildPDF(this.SketchFields, maps);
        }

        /// <summary>
        /// 基于控件的各种属性生成pdf。
        /// </summary>
        /// <typeparam name="T">泛型T的约束是字段类。</typeparam>
        /// <param name="fields">包含一系列字段的字段列表。这些字段将被用于 PDF 的生成。</param>
        /// <param name="maps">一个 PDFPageSetting 对象，包括读写 PDF 页面所需的信息。</param>
        public static void BuildPDF<T>(System.Collections.Generic.List<T> fields, PDFPageSetting maps) where T : Field
        {
            // Null lists are skipped, as in Build. Unlike Build, no class name is assigned here
            // and repeating fields get no wrapper.
            if (fields != null)
            {
                fields.ForEach(f => f.GetPDF(maps));
            }
        }
    }
}
