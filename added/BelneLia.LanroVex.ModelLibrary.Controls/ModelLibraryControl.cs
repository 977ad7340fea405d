using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// The model palette: an option (pointer) button and a streams dropdown on top, the block categories below.
    /// One thing is selected at a time: a stream model, a block icon, or the option button (nothing).
    /// SelectionChanged reports the old and new selection.
    /// </summary>
    public class ModelLibraryControl : DockPanel
    {
        public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(ModelLibraryControl));

        private readonly ToggleButton optionButton = new ToggleButton { Content = "\u2196", MinWidth = 24, Margin = new Thickness(2), IsChecked = true };
        private readonly DropdownButton streamButton = new DropdownButton { Margin = new Thickness(2) };
        private readonly BlockTableControl blockTable = new BlockTableControl();
        private Library modelLibrary;
        private Model selectedStreamModel;

        public ModelLibraryControl()
        {
            StackPanel top = new StackPanel { Orientation = Orientation.Horizontal };
            top.Children.Add(optionButton);
            top.Children.Add(streamButton);
            SetDock(top, Dock.Top);
            Children.Add(top);
            Children.Add(blockTable);
            optionButton.Click += (sender, e) => IsOptionIconChecked = true;
            streamButton.AddHandler(DropdownButton.SelectedEvent, new RoutedEventHandler((sender, e) => SelectedStreamModel = streamButton.SelectedItem as Model));
            blockTable.SelectedIconChanged += (sender, e) =>
            {
                if (e.NewValue != null)
                {
                    object oldSelection = (object)selectedStreamModel ?? e.OldValue;
                    SetStreamModel(null);
                    optionButton.IsChecked = false;
                    RaiseSelectionChanged(oldSelection, e.NewValue);
                }
            };
            blockTable.CurrentCategoryChanged += (sender, e) => { if (modelLibrary != null) modelLibrary.CurrentBlockCategory = e.NewValue; };
        }

        public event RoutedPropertyChangedEventHandler<object> SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        public Brush DefaultButtonBackground
        {
            get { return blockTable.DefaultButtonBackground; }
            set { blockTable.DefaultButtonBackground = value; }
        }

        public Brush CheckedButtonBackground
        {
            get { return blockTable.CheckedButtonBackground; }
            set { blockTable.CheckedButtonBackground = value; }
        }

        public Library ModelLibrary
        {
            get { return modelLibrary; }
            set
            {
                modelLibrary = value;
                SetStreamModel(null);
                streamButton.Items = value != null && value.StreamCategory != null ? value.StreamCategory.Models : null;
                streamButton.SelectedItem = value != null && value.StreamCategory != null ? value.StreamCategory.SelectedModel : null;
                blockTable.Categories = value != null ? value.BlockCategories : null;
                blockTable.CurrentCategory = value != null ? value.CurrentBlockCategory : null;
            }
        }

        public Category CurrentBlockCategory
        {
            get { return blockTable.CurrentCategory; }
            set { blockTable.CurrentCategory = value; }
        }

        public Model SelectedStreamModel
        {
            get { return selectedStreamModel; }
            set
            {
                if (selectedStreamModel == value && (value == null || optionButton.IsChecked != true))
                {
                    return;
                }
                object oldSelection = (object)selectedStreamModel ?? blockTable.SelectedIcon;
                SetStreamModel(value);
                if (value != null)
                {
                    blockTable.SelectedIcon = null;
                    streamButton.SelectedItem = value;
                    optionButton.IsChecked = false;
                }
                RaiseSelectionChanged(oldSelection, value);
            }
        }

        public Icon SelectedBlockIcon
        {
            get { return blockTable.SelectedIcon; }
            set
            {
                if (value == null)
                {
                    object oldSelection = blockTable.SelectedIcon;
                    blockTable.SelectedIcon = null;
                    RaiseSelectionChanged(oldSelection, null);
                }
                else
                {
                    blockTable.SelectedIcon = value;
                }
            }
        }

        public bool IsOptionIconChecked
        {
            get { return optionButton.IsChecked == true; }
            set
            {
                optionButton.IsChecked = value;
                if (value)
                {
                    object oldSelection = (object)selectedStreamModel ?? blockTable.SelectedIcon;
                    SetStreamModel(null);
                    blockTable.SelectedIcon = null;
                    if (oldSelection != null)
                    {
                        RaiseSelectionChanged(oldSelection, null);
                    }
                }
            }
        }

        private void SetStreamModel(Model value)
        {
            selectedStreamModel = value;
            streamButton.IsChecked = value != null;
        }

        private void RaiseSelectionChanged(object oldSelection, object newSelection)
        {
            RaiseEvent(new RoutedPropertyChangedEventArgs<object>(oldSelection, newSelection, SelectionChangedEvent));
        }
    }
}
