/*
 * Describes one context menu entry for the scroll area as bindable data: display text, a command,
 * a visibility value, and two binding-path strings for the command and the visibility, all stored
 * as WPF dependency properties so XAML can set or bind them. Nothing in this code reads the path
 * strings or turns them into bindings; they are only held as text. A companion observable
 * collection groups the entries and raises change notifications as entries are added or removed.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMControls
{
    public class MMScrollAreaContextMenuItem : DependencyObject
    {
        /// <summary>
        /// Display defaults to null, so an entry shows no text until one is set or bound.
        /// </summary>
        public static readonly DependencyProperty DisplayProperty =
            DependencyProperty.Register("Display", typeof(string), typeof(MMScrollAreaContextMenuItem), new UIPropertyMetadata(null));

        public string Display
        {
            get { return (string)GetValue(DisplayProperty); }
            set { SetValue(DisplayProperty, value); }
        }

        /// <summary>
        /// Command defaults to null; an entry with no command still exists in the collection.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(MMScrollAreaContextMenuItem), new UIPropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// CommandBindingPath is only a stored property path string; registering it creates no
        /// binding.
        /// </summary>
        public static readonly DependencyProperty CommandBindingPathProperty =
            DependencyProperty.Register("CommandBindingPath", typeof(string), typeof(MMScrollAreaContextMenuItem), new UIPropertyMetadata(null));

        public string CommandBindingPath
        {
            get { return (string)GetValue(CommandBindingPathProperty); }
            set { SetValue(CommandBindingPathProperty, value); }
        }

        /// <summary>
        /// Visibility defaults to Visible, unlike the other properties, which default to null, so
        /// an entry is shown unless it is explicitly hidden.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register("Visibility", typeof(Visibility), typeof(MMScrollAreaContextMenuItem), new UIPropertyMetadata(Visibility.Visible));

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public static readonly DependencyProperty VisibilityBindingPathProperty =
            DependencyProperty.Register("VisibilityBindingPath", typeof(string), typeof(MMScrollAreaContextMenuItem), new UIPropertyMetadata(null));

        public string VisibilityBindingPath
        {
            get { return (string)GetValue(VisibilityBindingPathProperty); }
            set { SetValue(VisibilityBindingPathProperty, value); }
        }
    }

    /// <summary>
    /// Being an ObservableCollection, it raises CollectionChanged on every add, remove, move or
    /// reset.
    /// </summary>
    public class MMScrollAreaContextMenuItemCollection : ObservableCollection<MMScrollAreaContextMenuItem>
    {
    }

}
