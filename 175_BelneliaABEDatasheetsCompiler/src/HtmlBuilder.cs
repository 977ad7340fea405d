/*
 * Name tables for the HTML builders: CSS property names and the px unit in Style, attribute names
 * in HtmlProp, and element names in HtmlTag. They are kept as constants so that the field
 * renderers share one spelling.
 */
namespace Belnelia.ABE.Datasheets.Compiler
{
    public class Style
    {
        public const string Unit = "px";

        public const string Align = "text-align";

        public const string VerticalAlign = "vertical-align";

        public const string Left = "left";

        public const string Top = "top";

        public const string Height = "height";

        public const string Width = "width";

        public const string BackgroundSize = "background-size";

        /// <summary>
        /// Transform and TransformOrigin carry the -ms- prefix and each has -moz- and -webkit-
        /// counterparts, so writing a transform for all three engines takes all three pairs.
        /// </summary>
        public const string Transform = "-ms-transform";
        public const string TransformOrigin = "-ms-transform-origin";
        public const string MozTransform = "-moz-transform";
        public const string MozTransformOrigin = "-moz-transform-origin";
        public const string WebkitTransform = "-webkit-transform";
        public const string WebkitTransformOrigin = "-webkit-transform-origin";
        public const string Margin = "margin";
        public const string BorderBottom = "border-bottom";
        public const string Position = "position";
        public const string Display = "display";
        public const string LineHeight = "line-height";
    }

    public class HtmlProp
    {
        public const string ID = "id";
        public const string Class = "class";
    }

    /// <summary>
    /// Ul and Li build the hidden option list of dropdown string fields.
    /// </summary>
    public class HtmlTag
    {
        public const string Select = "select";

        public const string Div = "div";

        public const string Option = "option";

        public const string Input = "input";

        public const string Span = "span";

        public const string Ul = "ul";

        public const string Li = "li";

        public const string Canvas = "canvas";
    }
}
