/*
 * Holds one font definition read from XML attributes, all kept as strings, and turns it into CSS
 * and pixel measurements. FontSize and LineHeight are derived from Size through CalcFontSize,
 * which caches its results in private fields on first read. GetCss combines the derived size with
 * name, bold and italic into a CSS rule body. The class-name helpers build selectors and class
 * lists from ClsName, and the height methods add border and table padding to the raw size.
 */
namespace Belnelia.ABE.Datasheets.Compiler
{
    /// <summary>
    /// 设置Font为一个单一的数据源，便于管理和修改
    /// </summary>
    [System.Xml.Serialization.XmlType("Font")]
    public class Font
    {
        /// <summary>
        /// 字体的标识。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("ID")]
        public string ID { get; set; }

        /// <summary>
        /// 字号。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Size")]
        public string Size { get; set; }

        /// <summary>
        /// 加粗字体（true 值）或不加粗字体（false 值）。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Bold")]
        public string Bold { get; set; }

        /// <summary>
        /// 斜体字体（真正的值）或非斜体字体（虚假的值）
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Italic")]
        public string Italic { get; set; }

        /// <summary>
        /// 字体名称。 除非指定了其他字体名称，否则在生成的代码中使用的字体名称为 Arial。
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("FontName")]
        public string FontName { get; set; }

        /// <summary>
        /// 决定字体大小的整数计算属性
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int FontSize
        {
            get
            {
                // Once a nonzero size has been computed it is reused, so changing Size afterwards
                // does not change FontSize or LineHeight.
                this.CalcFontSize();
                return this.fontSize;
            }
        }

        /// <summary>
        /// 决定行高的数值计算
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public double LineHeight 
        {
            get
            {
                this.CalcFontSize();
                return this.lineHeight; 
            } 
        }

        /// <summary>
        /// 生成的表的类名称。
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ClsName { get; set; }

        /// <summary>
        /// 根据属性 ClsName ，返回该 ClsName 或将其与 "." 连接起来。
        /// </summary>
        /// <returns>返回带有<see cref="Font.ClsName" />.前缀的样式表名称</returns>
        public string GetCSSClass()
        {
            // A null or empty ClsName is returned as it is, with no dot, so callers get no
            // selector rather than a bare ".".
            string field = this.ClsName;
            if (string.IsNullOrEmpty(field))
            {
                return field;
            }
            return "." + field;
        }

        /// <summary>
        /// 返回 cls 的 ClsName 属性与 cls 的串联，如果 Clsname 为空/空，则只需返回 cls
        /// </summary>
        /// <param name="cls">css类名字,可以为空</param>
        public string GetClsName(string cls)
        {
            if (string.IsNullOrEmpty(this.ClsName))
            {
                return cls;
            }
            if (string.IsNullOrEmpty(cls))
            {
                return this.ClsName;
            }
            // When both are present the passed class comes first: cls "a" with ClsName "b" yields
            // "a b".
            return cls + " " + this.ClsName;
        }

        /// <summary>
        /// 计算输入框高度的值，加上边框，表格中再加上底边填充
        /// </summary>
        /// <param name="isInTable">表格中的高度略有差异，累加的单位值是底边填充值</param>
        public int GetInputHeight(bool isInTable)
        {
            // Size "12" gives 12 + 1 = 13 outside a table and 13 + 3 = 16 inside one.
            int num = Common.ToInt(this.Size) + this.inputBorderSzie;
            if (!isInTable)
            {
                return num;
            }
            return num + this.marginBottom;
        }

        /// <summary>
        /// 计算选项框的高度
        /// </summary>
        /// <param name="isInTable">表格中的高度略有差异，累加的单位值是底边填充值</param>
        public int GetBoolFieldHeight(bool isInTable)
        {
            if (!isInTable)
            {
                return Common.ToInt(this.Size);
            }

            // Unlike the input height, no border unit is added: Size "12" gives 12, or 15 in a
            // table.
            return Common.ToInt(this.Size) + this.marginBottom;
        }

        /// <summary>
        /// 根据字体的font-size属性，计算出字体的实际大小、行高。
        /// </summary>
        private void CalcFontSize()
        {
            // A zero fontSize marks the values as not yet computed, so a result of 0 makes the
            // calculation rerun on every read.
            if (this.fontSize != 0)
            {
                return;
            }
            double num = Common.ToDouble(this.Size);
            // The compensation constant serves as the divisor here and is then replaced by the
            // real ratio.
            this.lineHeight = definerFontSizeCompensation;
            double num2 = System.Math.Floor(num / this.lineHeight);
            // For Size "12", Floor(12 / 1.04) = Floor(11.54) = 11, so the line height is Round(12
            // / 11, 2) = 1.09 and the font size is 11. A positive Size under 1.04 floors to 0 and
            // leaves fontSize at 0.
            this.lineHeight = System.Math.Round(num / num2, 2);
            this.fontSize = (int)num2;
        }

        /// <summary>
        /// 获取字体设置的css语句
        /// </summary>
        /// <returns>格式化的字体css语句</returns>
        public string GetCss()
        {
            // Size "12" with no FontName and a Bold value accepted by Common.IsTure gives
            // "{font-size:11px; font-family:Arial; font-weight:bolder;}". The rule uses the
            // derived size, not the raw one.
            return string.Concat(new object[]
            {
                    "{font-size:",
                    FontSize,
                    "px; font-family:",
                    string.IsNullOrEmpty(this.FontName) ? "Arial" : this.FontName,
                    "; ",
                    Common.IsTure(this.Bold) ? "font-weight:bolder;" : string.Empty,
                    Common.IsTure(this.Italic) ? "font-style:italic;" : string.Empty,
                    "}"
            });
        }

        // 输入区和页脚区的计算，加了内外边框的高度
        // 输入区 +0，表格内 +3
        private int inputBorderSzie = 1;
        /// <summary>
        /// Added only when a height is measured inside a table.
        /// </summary>
        private int marginBottom = 3;

        /// <summary>
        /// 这是一个定义器字体大小补偿，等于 1.04。
        /// </summary>
        private const double definerFontSizeCompensation = 1.04;
        /// <summary>
        /// 行高
        /// </summary>
        private double lineHeight;
        /// <summary>
        /// 字体大小
        /// </summary>
        private int fontSize;
    }
}
