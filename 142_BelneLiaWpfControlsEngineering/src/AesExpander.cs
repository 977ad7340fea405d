using System.Windows;
using System.Windows.Controls;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// An expander of an engineering form with a context menu built on first right click.
    /// </summary>
    public class AesExpander : Expander
    {
        static AesExpander()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesExpander), new FrameworkPropertyMetadata(typeof(AesExpander)));
        }

        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            if (ContextMenu == null)
            {
                var menu = new ContextMenu();
                BuildDefaultContextMenu(menu);
                if (menu.Items.Count > 0)
                    ContextMenu = menu;
            }
            base.OnContextMenuOpening(e);
        }

        /// <summary>Adds the default items (expand, collapse) to the menu.</summary>
        protected virtual void BuildDefaultContextMenu(ContextMenu menu)
        {
            var expand = new MenuItem { Header = "Expand" };
            expand.Click += (s, a) => IsExpanded = true;
            var collapse = new MenuItem { Header = "Collapse" };
            collapse.Click += (s, a) => IsExpanded = false;
            menu.Items.Add(expand);
            menu.Items.Add(collapse);
        }
    }
}
