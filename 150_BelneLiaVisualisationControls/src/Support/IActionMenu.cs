/*
 * Describes one menu entry, its display state and optional nested entries, and runs its action
 * when InvokeHandler gets the sender, selected items and a screen rectangle.
 */
using System.Windows.Media;
using System.Collections;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Provides access to a meny action to execute
    /// </summary>
    public interface IActionMenu
    {
        string Text { get; }

        string Id { get; }

        ImageSource Image { get; }

        bool Enabled { get; }

        bool IsChecked { get; }

        bool HasSubitems { get; }

        IActionMenuCollection Subitems { get; }

        void InvokeHandler(object sender, IList selection, System.Windows.Rect screenArea);
    }
}
