using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Tab TEmplate used by the BatchSep Flowsheet Tab
    /// </summary>
    public class BatchSepTabTemplate : MMControls.MMTabTemplate
    {
        #region DependencyProperties

        /// <summary>
        /// The property is registered without metadata, so its default value is null.
        /// </summary>
        public static readonly DependencyProperty SideContentProperty = DependencyProperty.Register("SideContent", typeof(object),
            typeof(BatchSepTabTemplate));

        /// <summary>
        /// Side content pane of the tab. The flowsheet template puts the flowsheet here.
        /// </summary>
        public object SideContent
        {
            get { return GetValue(SideContentProperty); }
            set { SetValue(SideContentProperty, value); }
        }
        #endregion

        static BatchSepTabTemplate()
        {
            // Makes the template look up its own default style keyed by this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BatchSepTabTemplate), new FrameworkPropertyMetadata(
               typeof(BatchSepTabTemplate)));
        }
    }
}
