using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Control that allows control parameters propertiers to be retrieved to determine the tooltip style.
    /// This control is nomally bound in the tooltip.content.DataTemplate/ContentPropertiesControlTooltipStyle.xaml
    /// in order to get the right tooltip.content/VariableTooltipView.xaml in UCEngr and display appropriate
    /// content based the information provided by various controls in Engineering control lib.
    /// </summary>
    public class TooltipContentTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the tooltip template property path.
        /// </summary>
        /// <value>
        /// The tooltip template property path.
        /// </value>
        [DefaultValue(null)]
        public string TooltipTemplatePropertyPath { get; set; }

        /// <summary>
        /// Gets or sets the fallback tooltip template.
        /// </summary>
        /// <value>
        /// The fallback tooltip template.
        /// </value>
        [DefaultValue(null)]
        public DataTemplate FallbackTooltipTemplate { get; set; }

        /// <summary>
        /// In .Net 4.5 SelectTemplate will be overloaded and no more virtual,
        /// so it needs to work with ToolTip in UCEngr.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        /// <param name="container">
        /// The container.
        /// </param>
        /// <returns>
        /// The selected data template.
        /// </returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Without a path or a container, the fallback template is used.
            if (container != null && !string.IsNullOrEmpty(this.TooltipTemplatePropertyPath))
            {
                // The template is read from the element the tooltip belongs to, found through the
                // ToolTip's placement target.
                ToolTip toolTip = GridControlHelper.GetAncestor<ToolTip>(container) as ToolTip;
                var target = toolTip == null ? null : toolTip.PlacementTarget;
                if (target != null)
                {
                    // The path is resolved against the target with a binding, because it may be a
                    // nested property path that plain reflection would not follow.
                    var b = new Binding(this.TooltipTemplatePropertyPath) { Source = target, Mode = BindingMode.OneWay };
                    // A detached element is enough here: a binding with an explicit Source is
                    // evaluated on assignment, so Tag holds the result at once.
                    var hack = new FrameworkElement();
                    hack.SetBinding(FrameworkElement.TagProperty, b);
                    var bindedDataTemplate = hack.Tag as DataTemplate;
                    if (bindedDataTemplate != null)
                    {
                        return bindedDataTemplate;
                    }
                }
            }

            // Used when the path is missing, resolves to null or resolves to something other than
            // a DataTemplate.
            return this.FallbackTooltipTemplate ?? base.SelectTemplate(item, container);
        }
    }
}
