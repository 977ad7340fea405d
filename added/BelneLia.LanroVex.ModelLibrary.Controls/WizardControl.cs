using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// Steps through its Items one page at a time with Back, Next, Finish and Cancel buttons; each move asks the
    /// page being left, and Finish raises Finished once the current page agrees. Cancel closes the window.
    /// </summary>
    public class WizardControl : DockPanel
    {
        public static readonly RoutedEvent FinishedEvent = EventManager.RegisterRoutedEvent("Finished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WizardControl));

        private readonly ContentControl page = new ContentControl();
        private readonly Button back = new Button { Content = "< Back", MinWidth = 75, Margin = new Thickness(0, 0, 6, 0) };
        private readonly Button next = new Button { Content = "Next >", MinWidth = 75, Margin = new Thickness(0, 0, 6, 0), IsDefault = true };
        private readonly Button finish = new Button { Content = "Finish", MinWidth = 75, Margin = new Thickness(0, 0, 6, 0) };
        private readonly Button cancel = new Button { Content = "Cancel", MinWidth = 75, IsCancel = true };
        private readonly Stack<WizardControlItem> history = new Stack<WizardControlItem>();
        private WizardControlItem currentItem;

        public WizardControl()
        {
            Items = new ObservableCollection<WizardControlItem>();
            Items.CollectionChanged += Items_CollectionChanged;
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 8, 0, 0) };
            buttons.Children.Add(back);
            buttons.Children.Add(next);
            buttons.Children.Add(finish);
            buttons.Children.Add(cancel);
            SetDock(buttons, Dock.Bottom);
            Children.Add(buttons);
            Children.Add(page);
            back.Click += (sender, e) => GoBackward();
            next.Click += (sender, e) => GoForward();
            finish.Click += (sender, e) => Finish();
            cancel.Click += (sender, e) => { Window window = Window.GetWindow(this); if (window != null) window.Close(); };
            RefreshButtons();
        }

        public event RoutedEventHandler Finished
        {
            add { AddHandler(FinishedEvent, value); }
            remove { RemoveHandler(FinishedEvent, value); }
        }

        public ObservableCollection<WizardControlItem> Items { get; private set; }

        public WizardControlItem CurrentItem
        {
            get { return currentItem; }
        }

        public void GoForward()
        {
            WizardControlItem target = NextItem();
            if (currentItem != null && currentItem.CanForward && target != null && currentItem.OnForward(target))
            {
                history.Push(currentItem);
                Show(target, true);
            }
        }

        public void GoBackward()
        {
            if (currentItem != null && currentItem.CanBackward && history.Count > 0 && currentItem.OnBackward(history.Peek()))
            {
                Show(history.Pop(), false);
            }
        }

        public void Finish()
        {
            if (currentItem == null || currentItem.OnFinished())
            {
                RaiseEvent(new RoutedEventArgs(FinishedEvent, this));
            }
        }

        internal void RefreshButtons()
        {
            back.IsEnabled = currentItem != null && currentItem.CanBackward && history.Count > 0;
            next.IsEnabled = currentItem != null && currentItem.CanForward && NextItem() != null;
            finish.IsEnabled = currentItem != null && currentItem.CanFinish;
            cancel.IsEnabled = currentItem == null || currentItem.CanCancel;
        }

        /// <summary>
        /// The page Next leads to: the current page's ForwardItem when it names one, else the page after it.
        /// </summary>
        private WizardControlItem NextItem()
        {
            int index = currentItem == null ? -1 : Items.IndexOf(currentItem);
            return currentItem != null && currentItem.ForwardItem != null ? currentItem.ForwardItem : (index + 1 < Items.Count ? Items[index + 1] : null);
        }

        private void Show(WizardControlItem item, bool positiveDirection)
        {
            WizardControlItem previous = currentItem;
            currentItem = item;
            page.Content = item;
            item.OnEnter(previous, positiveDirection);
            RefreshButtons();
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (WizardControlItem item in e.NewItems)
                {
                    item.ParentWizard = this;
                }
            }
            if (currentItem == null && Items.Count > 0)
            {
                Show(Items[0], true);
            }
            RefreshButtons();
        }
    }
}
