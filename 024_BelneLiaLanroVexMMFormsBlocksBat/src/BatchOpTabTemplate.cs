/*
 * Adds to the tab template a SideContent dependency property and its own default style key, so a
 * theme style keyed to this type supplies the template.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// the dependency property for Batch Side Content
    /// </summary>
    public class BatchOpTabTemplate : MMTabTemplate
    {
        /// <summary>
        /// static constructor
        /// </summary>
        static BatchOpTabTemplate()
        {
            // Without this override, WPF would keep applying the base MMTabTemplate style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BatchOpTabTemplate),
                new FrameworkPropertyMetadata(typeof(BatchOpTabTemplate)));
        }
        /// <summary>
        /// Any object is accepted; BatchOpFlowsheetTemplate casts it back and skips resizing when
        /// the cast fails.
        /// </summary>
        public object SideContent
        {
            get { return GetValue(SideContentProperty); }
            set { SetValue(SideContentProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so the default value is null.
        /// </summary>
        public static readonly DependencyProperty SideContentProperty =
                                           DependencyProperty.Register("SideContent", typeof(object), typeof(BatchOpTabTemplate) );
    }
}
