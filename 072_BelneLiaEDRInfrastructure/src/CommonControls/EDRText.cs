using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// A scrolling text panel showing the lines of an EDRTextViewModel; edits go back to the view
    /// model when the box loses focus.
    /// </summary>
    public class EDRText : EDRControlBase
    {
        public EDRText()
        {
            TextBox box = new TextBox
            {
                AcceptsReturn = true,
                AcceptsTab = true,
                FontFamily = new FontFamily("Courier New"),
                HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto
            };
            box.SetBinding(TextBox.TextProperty, new Binding("Text") { Mode = BindingMode.TwoWay });
            box.SetBinding(UIElement.IsEnabledProperty, new Binding("Enabled"));
            Content = box;
        }

        /// <summary>
        /// Writes the text being edited back to the view model now.
        /// </summary>
        public void UpdateSource()
        {
            BindingExpression binding = ((TextBox)Content).GetBindingExpression(TextBox.TextProperty);
            if (binding != null)
            {
                binding.UpdateSource();
            }
        }
    }
}
