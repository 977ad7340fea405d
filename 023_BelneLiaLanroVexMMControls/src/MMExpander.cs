using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    ///     Visual element representing a an expander that is parameter-aware.
    /// </summary>
    public class MMExpander : AesExpander
    {
        /// <summary>
        ///     Initializes static members of the <see cref="MMExpander" /> class.
        /// </summary>
        static MMExpander()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMExpander),
                new FrameworkPropertyMetadata(typeof(MMExpander)));
        }
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            // Clearing ContextMenu before the base builds the menu keeps the panel from showing a
            // right-click menu of its own.
            ContextMenu = null;
            base.BuildDefaultContextMenu(menu);
        }
    }
}
