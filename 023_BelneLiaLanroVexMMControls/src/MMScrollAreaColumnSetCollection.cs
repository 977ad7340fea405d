using System;
using System.Linq;
using System.Collections.ObjectModel;

using System.Collections.Specialized;

using System.Windows;
using System.Windows.Data;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Custom observable collection with support for filtering the ColumnSets
    /// within binded to the IsUsed Property.
    /// </summary>
    public class MMScrollAreaColumnSetCollection : ObservableCollection<MMScrollAreaColumnSet>
    {
        /// <summary>
        /// Holds only the sets whose IsUsed is true, kept in step through the change and IsUsed
        /// events below.
        /// </summary>
        private ObservableCollection<MMScrollAreaColumnSet> _UsedColumnSets = new ObservableCollection<MMScrollAreaColumnSet>();


        /// <summary>
        /// Initialize the local variables.
        /// </summary>
        public MMScrollAreaColumnSetCollection()
        {
            // The handler covers Add, Remove and Replace; Clear is handled in ClearItems.
            // After Move, UsedColumnSets and the IsUsedChanged subscriptions are not updated.
            this.CollectionChanged += new NotifyCollectionChangedEventHandler(MMScrollAreaColumnSets_CollectionChanged);
        }


        /// <summary>
        /// Unhooks every column set and empties the UsedColumnSets before clearing.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (MMScrollAreaColumnSet cs in this.Items)
            {
                cs.IsUsedChanged -= new EventHandler(cs_IsUsedChanged);
            }
            base.ClearItems();
            UsedColumnSets.Clear();
        }


        /// <summary>
        /// As new Column Sets are added to the column sets, add them to the 
        /// UsedColumnSets if they are marked as IsUsed.
        /// </summary>
        private void MMScrollAreaColumnSets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                {
                    foreach (var newItem in e.NewItems)
                    {
                        // Items must be MMScrollAreaColumnSet; anything else gives a null here and
                        // throws.
                        MMScrollAreaColumnSet colset = newItem as MMScrollAreaColumnSet;
                        // Hook up the collection so we know when a column set tells us 
                        // it's IsUsed flag has changed.
                        colset.IsUsedChanged += new EventHandler(cs_IsUsedChanged);

                        // Try to set up binding if the IsUsed property has a binding path.
                        RefreshColumnSetBinding(colset);

                        if (colset.IsUsed)
                        {
                            UsedColumnSets.Add(colset);
                        }
                    }

                    break;
                }
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                {
                    foreach (var newItem in e.OldItems)
                    {
                        MMScrollAreaColumnSet colset = newItem as MMScrollAreaColumnSet;
                        // A new delegate to the same instance method compares equal, so this
                        // removes the handler added on Add.
                        colset.IsUsedChanged -= new EventHandler(cs_IsUsedChanged);

                        if (UsedColumnSets.Contains(colset))
                        {
                            UsedColumnSets.Remove(colset);
                        }
                    }

                    if (e.Action == NotifyCollectionChangedAction.Replace)
                    {
                        goto case NotifyCollectionChangedAction.Add;
                    }

                    break;
                }
            }
        }


        /// <summary>
        /// Adds or removes the UsedColumnSets Collection when the
        /// Column Set "IsUsed" changes.
        /// </summary>
        private void cs_IsUsedChanged(object sender, EventArgs e)
        {
            MMScrollAreaColumnSet colSet = sender as MMScrollAreaColumnSet;
            // The Contains checks stop duplicate entries when IsUsed is raised without a real
            // change.
            if (colSet.IsUsed && !UsedColumnSets.Contains(colSet))
            {
                UsedColumnSets.Add(colSet);
            }
            else if (!colSet.IsUsed && UsedColumnSets.Contains(colSet))
            {
                UsedColumnSets.Remove(colSet);
            }
        }


        /// <summary>
        /// If the column set contains a IsUsedBindingPath attribute, try to bind the IsUsed property to the specified path.
        /// </summary>
        private void RefreshColumnSetBinding(MMScrollAreaColumnSet cs)
        {
            // With no parent yet, no binding is made; RefreshAllColumnSetBinding must be called
            // once ParentScrollArea is set.
            if (!string.IsNullOrEmpty(cs.IsUsedBindingPath) && this.ParentScrollArea != null)
            {
                // The source is the DataContext at the time of the call, so the binding has to be
                // refreshed when the DataContext changes.
                BindingOperations.SetBinding(cs, MMScrollAreaColumnSet.IsUsedProperty, new Binding(cs.IsUsedBindingPath) { Source = this.ParentScrollArea.DataContext });
            }
        }


        /// <summary>
        /// Refresh the IsUsedBindingPath in all the column sets for this view.  If the view has a binding.
        /// </summary>
        internal void RefreshAllColumnSetBinding()
        {
            foreach (MMScrollAreaColumnSet cs in this.Items)
            {
                RefreshColumnSetBinding(cs);
            }
        }


        /// <summary>
        /// This holds the Parent instance of the system that we are bound to.
        /// </summary>
        internal MMScrollArea ParentScrollArea
        {
            get;
            set;
        }



        /// <summary>
        /// Enables the ability to access a column set by name.
        /// </summary>
        public MMScrollAreaColumnSet this[string name]
        {
            get
            {
                // Returns the first set with a matching name (ordinal comparison), or null if none
                // matches.
                return this.Items.Where(cs => cs.Name == name).ElementAtOrDefault(0);
            }
        }


        /// <summary>
        /// Accesses the Filtered Column Set 
        /// </summary>
        public ObservableCollection<MMScrollAreaColumnSet> UsedColumnSets
        {
            // Read-only reference. Callers can bind to it, but changes should come only from this
            // class.
            get { return _UsedColumnSets; }
        }
    }
}
