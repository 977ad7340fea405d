/*
 * Describes a menu entry with text, identifier, image, enabled and checked state and possible
 * nested sub-entries, and invokes its handler with a sender, the selected items and a screen
 * rectangle.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
namespace BelneLia.Visualisation.Controls.Support
{
    public interface IActionMenu
    {
        string Text { get; }
        string Id { get; }
        System.Windows.Media.ImageSource Image { get; }
        bool Enabled { get; }
        bool IsChecked { get; }
        bool HasSubitems { get; }
        IActionMenuCollection Subitems { get; }
        void InvokeHandler(object sender, IList selection, Rect screenArea);
    }
}
