using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt
{
    /// <summary>
    /// A row of the Gantt view: a header, its bar (the active time range) and child rows that can
    /// be collapsed. The view lays the rows of the tree out one under the other.
    /// </summary>
    public class GanttViewItem : DependencyObject
    {
        /// <summary>Indentation of a child row's header per level.</summary>
        private const double HeaderIndent = 12;

        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(GanttViewItem));
        public static readonly DependencyProperty TooltipProperty = DependencyProperty.Register("Tooltip", typeof(object), typeof(GanttViewItem));
        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSpan?), typeof(GanttViewItem));
        public static readonly DependencyProperty ActiveTimeRangeProperty = DependencyProperty.Register("ActiveTimeRange", typeof(TimeRange?), typeof(GanttViewItem));
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(GanttViewItem));
        public static readonly DependencyProperty HeaderMarginProperty = DependencyProperty.Register("HeaderMargin", typeof(Thickness), typeof(GanttViewItem));

        private bool _isChildrenCollapsed;

        public GanttViewItem()
        {
            Children = new ObservableCollection<GanttViewItem>();
            Children.CollectionChanged += (s, e) =>
            {
                if (e.OldItems != null)
                    foreach (GanttViewItem child in e.OldItems)
                        child.Parent = null;
                if (e.NewItems != null)
                    foreach (GanttViewItem child in e.NewItems)
                        child.Parent = this;
                OnDescendantsChanged();
            };
        }

        public object Header { get { return GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }

        public object Tooltip { get { return GetValue(TooltipProperty); } set { SetValue(TooltipProperty, value); } }

        public TimeSpan? Duration { get { return (TimeSpan?)GetValue(DurationProperty); } set { SetValue(DurationProperty, value); } }

        public TimeRange? ActiveTimeRange { get { return (TimeRange?)GetValue(ActiveTimeRangeProperty); } set { SetValue(ActiveTimeRangeProperty, value); } }

        public Brush Background { get { return (Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }

        public Thickness HeaderMargin { get { return (Thickness)GetValue(HeaderMarginProperty); } private set { SetValue(HeaderMarginProperty, value); } }

        public GanttViewItem Parent { get; private set; }

        public ObservableCollection<GanttViewItem> Children { get; private set; }

        /// <summary>
        /// Collapsing hides the child rows; the change is reported up the tree.
        /// </summary>
        public bool IsChildrenCollapsed
        {
            get { return _isChildrenCollapsed; }
            set
            {
                if (_isChildrenCollapsed == value)
                    return;
                _isChildrenCollapsed = value;
                OnDescendantCollapsedStatusChanged();
            }
        }

        /// <summary>A row is shown when no row above it in the tree is collapsed.</summary>
        public bool IsVisible
        {
            get { return Parent == null || (!Parent.IsChildrenCollapsed && Parent.IsVisible); }
        }

        /// <summary>Occurs when a row is added to or removed from this row's subtree.</summary>
        public event EventHandler DescendantsChanged;

        /// <summary>Occurs when a row of this subtree (or this row) is collapsed or expanded.</summary>
        public event EventHandler DescendantCollapsedStatusChanged;

        /// <summary>All rows under this one, depth first, in the order they are laid out.</summary>
        public IEnumerable<GanttViewItem> EnumerateTiledDescendants()
        {
            return Children.SelectMany(child => new[] { child }.Concat(child.EnumerateTiledDescendants()));
        }

        /// <summary>Indents the header by the row's depth in the tree.</summary>
        public void UpdateHeaderMargin()
        {
            int depth = 0;
            for (GanttViewItem item = Parent; item != null; item = item.Parent)
                depth++;
            HeaderMargin = new Thickness(depth * HeaderIndent, 0, 0, 0);
        }

        private void OnDescendantsChanged()
        {
            DescendantsChanged?.Invoke(this, EventArgs.Empty);
            Parent?.OnDescendantsChanged();
        }

        private void OnDescendantCollapsedStatusChanged()
        {
            DescendantCollapsedStatusChanged?.Invoke(this, EventArgs.Empty);
            Parent?.OnDescendantCollapsedStatusChanged();
        }
    }

    /// <summary>
    /// A column of the Gantt view's calendar: the time it covers, its share of the width and its
    /// background stripe.
    /// </summary>
    public class CalendarUnitDataItem : DependencyObject
    {
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(CalendarUnitDataItem));

        public TimeRange Range { get; set; }

        public double WidthRatio { get; set; }

        public Brush Background { get { return (Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }
    }
}
