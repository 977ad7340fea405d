/*
 * Markup extension that expands environment variables in its constructor string once, then returns
 * that string as a new Uri whenever XAML requests it.
 */
using System;
using System.Windows.Markup;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes
{
    public sealed class XamlFontUriExtension : MarkupExtension
    {
        readonly String _inputUri;

        public XamlFontUriExtension(String inputUri)
        {
            this._inputUri = Environment.ExpandEnvironmentVariables(inputUri);
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new Uri(_inputUri);
        }
    }
}
