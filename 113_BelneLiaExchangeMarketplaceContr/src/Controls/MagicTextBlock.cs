using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using BelneLia.Exchange.MarketplaceControlWpf.Controls.DynamicXAML;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Text block whose text may hold XAML inlines (links as buttons bound to the dynamic UI commands).
    /// </summary>
    public class MagicTextBlock : TextBlock
    {
        public event CommonParameterEventHander OnOpenInDetails;

        private string _FormattedText;
        public string FormattedText
        {
            get { return _FormattedText; }
            set
            {
                _FormattedText = value;
                this.Inlines.Clear();
                this.Inlines.Add(MagicSpan.ParseInline(value, this, null));
            }
        }

        /// <summary>A record link was clicked: GUID and TEXT go to the subscriber.</summary>
        public void OnOpenDetails(string guid, string text)
        {
            if (OnOpenInDetails != null)
                OnOpenInDetails(this, new CommonEventArgs(new Dictionary<string, object>() { { "GUID", guid }, { "TEXT", text } }));
        }
    }

    /// <summary>
    /// Span with the same XAML inlines as MagicTextBlock.
    /// </summary>
    public class MagicSpan : Span
    {
        public event CommonParameterEventHander OnOpenInDetails;

        public void OnOpenDetails(string guid, string text)
        {
            if (OnOpenInDetails != null)
                OnOpenInDetails(this, new CommonEventArgs(new Dictionary<string, object>() { { "GUID", guid }, { "TEXT", text } }));
        }

        /// <summary>
        /// Parses text as the content of a XAML Span; plain text (or text that is no valid XAML) stays a Run.
        /// The owner gets the dynamic UI command bindings, with itself as the open-details target.
        /// </summary>
        internal static Inline ParseInline(string text, FrameworkElement owner, MagicSpan span)
        {
            if (string.IsNullOrEmpty(text) || !text.Contains("<"))
                return new Run(text ?? string.Empty);
            var model = new DynamicUIModel(null) { TextBlock = owner as MagicTextBlock, Span = span };
            owner.CommandBindings.AddRange(model.CommandBindings);
            owner.DataContext = model;
            try
            {
                var context = new ParserContext();
                context.XmlnsDictionary.Add("", "http://schemas.microsoft.com/winfx/2006/xaml/presentation");
                context.XmlnsDictionary.Add("x", "http://schemas.microsoft.com/winfx/2006/xaml");
                return (Inline)XamlReader.Parse("<Span>" + text + "</Span>", context);
            }
            catch (XamlParseException)
            {
                return new Run(text);
            }
        }
    }
}
