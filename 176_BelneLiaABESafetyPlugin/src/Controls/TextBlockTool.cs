using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Internal;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.ABE.SafetyPlugin.Controls
{
    internal class TextBlockProxy : RibbonToolProxy<TextBlockTool>
    {
        /// <summary>
        /// This tool cannot be added to the Quick Access Toolbar.
        /// </summary>
        public override bool CanAddToQat
        {
            get { return false; }
        }
    }


    /// <summary>
    /// A ribbon tool that displays text. 
    /// </summary>
    [RibbonToolAttribute]
    public class TextBlockTool : TextBlock, IRibbonTool
    {
        /// <summary>
        /// Each instance gets its own proxy, which the ribbon uses to handle the tool.
        /// </summary>
        private RibbonToolProxy _toolProxy = new TextBlockProxy();

        /// <summary>
        /// Identifies the <see cref="SizingMode"/> dependency property.
        /// </summary>
        /// <value>Identifies the <see cref="SizingMode"/> dependency property.</value>
        /// <seealso cref="SizingMode"/>
        public static readonly DependencyProperty SizingModeProperty = RibbonToolHelper.SizingModeProperty.AddOwner(typeof(TextBlockTool));

        static TextBlockTool()
        {
            // Lets the tool grow as large as ImageAndTextNormal inside a ribbon group, so it is
            // not capped at a smaller layout.
            RibbonGroup.MaximumSizeProperty.OverrideMetadata(typeof(TextBlockTool),
                new FrameworkPropertyMetadata(RibbonToolSizingMode.ImageAndTextNormal));
        }

        #region Base class overrides


        /// <summary>
        /// Returns the proxy that the ribbon uses to handle this tool.
        /// </summary>
        public Infragistics.Windows.Ribbon.Internal.RibbonToolProxy ToolProxy
        {
            get { return _toolProxy; }
        }

        #endregion // Base class overrides

        #region IRibbonTool Members

        /// <summary>
        /// Gets the sizing mode for this tool. 
        /// </summary>
        /// <seealso cref="SizingModeProperty"/>
        [Bindable(true)]
        public RibbonToolSizingMode SizingMode => (RibbonToolSizingMode)GetValue(SizingModeProperty);

        #endregion
    }
}
