using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    public delegate void CollectionItemHandler(object sender, CollectionItemEventArgs e);

    /// <summary>
    /// A list of collection items with an Add button and an Edit action on the selected item;
    /// each item is told its position so it can show whether it may move up or down.
    /// </summary>
    public class ctlCollection : UserControl
    {
        private readonly ListBox lstItems = new ListBox();

        public event HandledEventHandler OnAdd;
        public event CollectionItemHandler OnEdit;

        public ctlCollection()
        {
            ItemsCollection = new ObservableCollection<CollectionItem>();
            ItemsCollection.CollectionChanged += (s, e) => Renumber();
            lstItems.ItemsSource = ItemsCollection;
            lstItems.MouseDoubleClick += (s, e) =>
            {
                var item = lstItems.SelectedItem as CollectionItem;
                if (item != null && OnEdit != null) OnEdit(this, new CollectionItemEventArgs(item));
            };
            var btnAdd = new Button { Content = "Add" };
            btnAdd.Click += (s, e) =>
            {
                var args = new HandledEventArgs();
                if (OnAdd != null) OnAdd(this, args);
            };
            var panel = new DockPanel();
            DockPanel.SetDock(btnAdd, Dock.Bottom);
            panel.Children.Add(btnAdd);
            panel.Children.Add(lstItems);
            Content = panel;
        }

        public ObservableCollection<CollectionItem> ItemsCollection { get; private set; }

        public void Add(CollectionItem item)
        {
            ItemsCollection.Add(item);
        }

        private void Renumber()
        {
            for (int i = 0; i < ItemsCollection.Count; i++)
            {
                ItemsCollection[i].IndexInCollection = i;
                ItemsCollection[i].ItemsInCollection = ItemsCollection.Count;
            }
        }
    }
}
