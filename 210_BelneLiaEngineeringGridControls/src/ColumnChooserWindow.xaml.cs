/*
 * Lets the user choose which columns of a DataTable are shown. It builds one ColumnChooserItem per
 * column and an "(All)" state held in IsAllChecked. Items and window call each other: a toggled
 * item asks the window to recompute IsAllChecked, and a user change to IsAllChecked pushes its
 * value into every item whose column allows visibility changes. The counter
 * _silentlyChangeIsAllChecked stops that loop, because OnIsAllCheckedChanged ignores any change
 * made while it is above zero. Columns are untouched until OK, which applies visibility and
 * renumbers display indexes only when the set of visible columns differs from the one captured at
 * construction.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Interaction logic for ColumnChooserWindow.xaml
    /// </summary>
    public partial class ColumnChooserWindow : Window
    {
        #region Private members

        /// <summary>
        /// Source of the listed columns; read when items are built and notified on OK when the
        /// visible set changed.
        /// </summary>
        private readonly DataTable _dataTable;
        /// <summary>
        /// Taken with the same Visibility test that sets each item's initial check state, so a
        /// dialog closed with OK and no changes compares equal and raises nothing.
        /// </summary>
        private readonly List<DataColumn> _initialVisibleColumns;
        private int _frozenColumnsCount; // for now, columns order cannot be changed in the column chooser, so ignore this value.
        /// <summary>
        /// A counter rather than a flag because guarded sections nest: item callbacks fired inside
        /// OnInitialized increment it again, and a flag would be cleared by the inner finally while
        /// the outer section still runs.
        /// </summary>
        private int _silentlyChangeIsAllChecked;

        #endregion

        #region DependencyProperties

        public static readonly DependencyProperty ItemsProperty
            = DependencyProperty.Register("Items",
                                          typeof(IEnumerable<ColumnChooserItem>),
                                          typeof(ColumnChooserWindow));

        /// <summary>
        /// Starts false; every change goes through OnIsAllCheckedPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty IsAllCheckedProperty
            = DependencyProperty.Register("IsAllChecked",
                                          typeof(bool),
                                          typeof(ColumnChooserWindow),
                                          new FrameworkPropertyMetadata(false,
                                                                        OnIsAllCheckedPropertyChanged));

        /// <summary>
        /// Caption and command for the optional extra button; OnReservedCommandChanged shows or
        /// hides the button from it.
        /// </summary>
        public static readonly DependencyProperty ReservedCommandProperty
            = DependencyProperty.Register("ReservedCommand",
                                          typeof(Tuple<string, ICommand>),
                                          typeof(ColumnChooserWindow),
                                          new FrameworkPropertyMetadata(OnReservedCommandPropertyChanged));

        #endregion

        #region Public properties
        public int helpId => 200;
        public string helpFile => "eoconf.chm";

        public IEnumerable<ColumnChooserItem> Items
        {
            get { return (IEnumerable<ColumnChooserItem>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        public bool IsAllChecked
        {
            get { return (bool)GetValue(IsAllCheckedProperty); }
            set { SetValue(IsAllCheckedProperty, value); }
        }

        public Tuple<string, ICommand> ReservedCommand
        {
            get { return (Tuple<string, ICommand>)GetValue(ReservedCommandProperty); }
            set { SetValue(ReservedCommandProperty, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Throws ArgumentNullException for a null table; the visible-column snapshot is taken
        /// before InitializeComponent.
        /// </summary>
        public ColumnChooserWindow(DataTable dataTable)
        {
            if (dataTable == null)
                throw new ArgumentNullException("dataTable");

            _dataTable = dataTable;
            _initialVisibleColumns = (from x in dataTable.Columns where x.Visibility == Visibility.Visible select x).ToList();

            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Builds the items with the guard held, so neither the initial IsAllChecked value nor the
        /// item callbacks reach the check-all path.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            try
            {
                _silentlyChangeIsAllChecked++;

                var items = new List<ColumnChooserItem>();
                // Each item gets this window as parent. Setting IsChecked to true in the
                // initializer already calls back, but Items is still null then, so those callbacks
                // compute IsAllChecked as false.
                items.AddRange(from DataColumn item in _dataTable.Columns
                               select new ColumnChooserItem(this)
                               {
                                   Column = item,
                                   IsChecked = item.Visibility == Visibility.Visible
                               });

                Items = items;
                // Recomputed once the full list exists. With no columns, Any finds nothing and
                // IsAllChecked becomes true.
                IsAllChecked = !Items.Any(x => x.IsChecked == false);
            }
            finally
            {
                _silentlyChangeIsAllChecked--;
            }

            base.OnInitialized(e);
        }

        /// <summary>
        /// Only changes made outside the guard get past the first check. Each item set here calls
        /// back into OnColumnItemCheckedStatusChanged, which recomputes IsAllChecked under the
        /// guard. Example: four items, one locked and unchecked. Ticking "(All)" checks the other
        /// three, and the recompute then silently sets IsAllChecked back to false.
        /// </summary>
        protected virtual void OnIsAllCheckedChanged(bool oldValue, bool newValue)
        {
            if (_silentlyChangeIsAllChecked > 0)
                return;

            // IsAllChecked changed means user click on the "(All)" check box, here we check/un-check all items
            if (Items != null)
            {
                foreach (ColumnChooserItem item in Items)
                {
                    // Make sure locked items cannot be changed
                    if (item.Column != null && item.Column.CanChangeVisibility)
                        item.IsChecked = newValue;
                }
            }
        }

        /// <summary>
        /// The button shows only when both caption and command are non-null, and the command
        /// receives this window as its parameter; any other value collapses the button.
        /// </summary>
        protected virtual void OnReservedCommandChanged(Tuple<string, ICommand> oldValue, Tuple<string, ICommand> newValue)
        {
            if (newValue != null && newValue.Item1 != null && newValue.Item2 != null)
            {
                buttonReserved.Content = newValue.Item1;
                buttonReserved.Command = newValue.Item2;
                buttonReserved.CommandParameter = this;
                buttonReserved.Visibility = Visibility.Visible;
            }
            else
            {
                buttonReserved.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Called by every item on each IsChecked change. Example: unchecking one of five checked
        /// items makes IsAllChecked false without touching the other four, since the guard blocks
        /// the push into the items.
        /// </summary>
        internal void OnColumnItemCheckedStatusChanged(ColumnChooserItem cci)
        {
            // When a single row's is checked status has been toggled, we need to see if it requires that the IsAllChecked status to change.
            try
            {
                _silentlyChangeIsAllChecked++;
                IsAllChecked = Items != null && !Items.Any(x => x.IsChecked == false);
            }
            finally
            {
                _silentlyChangeIsAllChecked--;
            }
        }

        #endregion

        #region UI Event handlers

        /// <summary>
        /// Unchecked columns get Collapsed, not Hidden. The new visible list keeps Items order,
        /// which is the table's column order.
        /// </summary>
        void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            if (Items != null)
            {
                // update columns view in table, and display index
                foreach (ColumnChooserItem item in Items)
                {
                    if (item.IsChecked)
                        item.Column.Visibility = Visibility.Visible;
                    else
                        item.Column.Visibility = Visibility.Collapsed;
                }

                // but notice that BelneLia.Engineering.GridControls.Win currently won't change column order, so we scan to see if 
                // new visible columns orders are changed. If changed, we need to raise related events to let other parts know that.
                var columns = Items.Where(x => x.IsChecked == true).Select(x => x.Column).ToList();

                // Both Except calls compare membership only, ignoring order. Example: snapshot
                // {A,B,C} and now {A,C} leaves {B}, so A gets index 0, C gets 1, and the table is
                // notified; an unchanged set skips both steps.
                if (columns.Except(_initialVisibleColumns).Count() > 0 || _initialVisibleColumns.Except(columns).Count() > 0)
                {
                    // make sure the display index starts from 0 to make sure the index is continuous
                    int i = 0;
                    foreach (DataColumn column in columns)
                    {
                        // Only visible columns are renumbered; hidden ones keep their previous
                        // DisplayIndex.
                        column.DisplayIndex = i++;
                    }

                    _dataTable.OnColumnsVisibilityChanged();
                }
            }

            DialogResult = true;
            Close();
        }

        #endregion

        #region DependencyProperties change handlers

        /// <summary>
        /// Static callbacks forward to virtual instance methods so a subclass can override the
        /// reaction.
        /// </summary>
        private static void OnIsAllCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ColumnChooserWindow)?.OnIsAllCheckedChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        private static void OnReservedCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ColumnChooserWindow)?.OnReservedCommandChanged((Tuple<string, ICommand>)e.OldValue, (Tuple<string, ICommand>)e.NewValue);
        }

        #endregion
    }

    /// <summary>
    /// Binding colleciton item used in ColumnChooserWindow.
    /// </summary>
    public class ColumnChooserItem : DependencyObject
    {
        #region Private members

        /// <summary>
        /// Receives every IsChecked change of this item.
        /// </summary>
        private readonly ColumnChooserWindow _parentChooser;

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Default is false, so setting IsChecked to false on a new item raises no callback; only
        /// true does.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty
            = DependencyProperty.Register("IsChecked",
                                          typeof(bool),
                                          typeof(ColumnChooserItem),
                                          new PropertyMetadata(false, OnIsCheckedPropertyChanged));

        #endregion

        #region Public properties

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        /// <summary>
        /// Plain property with no change notification; the window reads it on OK.
        /// </summary>
        public DataColumn Column { get; set; }

        #endregion

        #region Constructor

        public ColumnChooserItem(ColumnChooserWindow parentChooser)
        {
            _parentChooser = parentChooser;
        }

        #endregion

        #region Dependency property change handlers

        /// <summary>
        /// Forwards every IsChecked change, whether from the UI or from code, to the parent window.
        /// </summary>
        private static void OnIsCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var o = d as ColumnChooserItem;

            o?._parentChooser.OnColumnItemCheckedStatusChanged(o);
        }

        #endregion
    }
}
