/*
 * Sizes and draws the header of one DataColumn. It uses the control's template or, when Template
 * is null, draws text itself through HeaderControlHelper, adding background, sort and filter flags
 * while the column's filter is not visible. Setting Column links both ways (the column's
 * HeaderControl points back), works out LeaderColumn for a column-span follower and reapplies the
 * template. The owning GridControl is reached through Column.TargetGridColumn; without it,
 * rendering draws nothing and span and frozen-line updates are skipped. Preview mouse input goes
 * first to a HeaderControlDragAndDropHelper created per instance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.Engineering.GridControls
{
    public class DataColumnHeaderControl : Control
    {
        #region Dependency Properties

        public static readonly DependencyProperty MouseOverBrushProperty =
            DependencyProperty.Register("MouseOverBrush",
                                        typeof(Brush),
                                        typeof(DataColumnHeaderControl));

        public static readonly DependencyProperty ColumnSelectionBrushProperty =
            DependencyProperty.Register("ColumnSelectionBrush",
                                        typeof(Brush),
                                        typeof(DataColumnHeaderControl));

        public static readonly DependencyProperty ColumnProperty =
            DependencyProperty.Register("Column",
                                        typeof(DataColumn),
                                        typeof(DataColumnHeaderControl),
                                        new FrameworkPropertyMetadata(OnColumnPropertyChanged));

        /// <summary>
        /// AffectsRender makes a hover change schedule OnRender again.
        /// </summary>
        public static readonly DependencyProperty IsHoveredProperty
            = DependencyProperty.Register("IsHovered",
                                          typeof(bool),
                                          typeof(DataColumnHeaderControl),
                                          new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Read-only to callers and set only in OnColumnChanged; it stays null unless the column
        /// follows a span leader.
        /// </summary>
        private static readonly DependencyPropertyKey LeaderColumnPropertyKey =
            DependencyProperty.RegisterReadOnly("LeaderColumn",
                                                typeof(DataColumn),
                                                typeof(DataColumnHeaderControl),
                                                new FrameworkPropertyMetadata());
        public static readonly DependencyProperty LeaderColumnProperty = LeaderColumnPropertyKey.DependencyProperty;

        #endregion

        #region Properties

        public Brush MouseOverBrush
        {
            get { return (Brush)GetValue(MouseOverBrushProperty); }
            set { SetValue(MouseOverBrushProperty, value); }
        }

        public Brush ColumnSelectionBrush
        {
            get { return (Brush)GetValue(ColumnSelectionBrushProperty); }
            set { SetValue(ColumnSelectionBrushProperty, value); }
        }

        public DataColumn Column
        {
            get { return (DataColumn)GetValue(ColumnProperty); }
            set { SetValue(ColumnProperty, value); }
        }

        public DataColumn LeaderColumn
        {
            get { return (DataColumn)GetValue(LeaderColumnProperty); }
            private set { SetValue(LeaderColumnPropertyKey, value); }
        }

        public bool IsHovered
        {
            get { return (bool)GetValue(IsHoveredProperty); }
            set { SetValue(IsHoveredProperty, value); }
        }

        internal HeaderControlDragAndDropHelper DragAndDropHelper { get; private set; }

        /// <summary>
        /// Worked out on each access, and null when Column or its TargetGridColumn is null.
        /// </summary>
        private GridControl GridControlOwner
        {
            get
            {
                if (Column != null && Column.TargetGridColumn != null)
                    return Column.TargetGridColumn.GridControlOwner;

                return null;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Headers are left out of Tab navigation by default.
        /// </summary>
        static DataColumnHeaderControl()
        {
            IsTabStopProperty.OverrideMetadata(typeof(DataColumnHeaderControl),
                                               new FrameworkPropertyMetadata(false));
        }

        public DataColumnHeaderControl()
        {
            DragAndDropHelper = new HeaderControlDragAndDropHelper(this);
        }

        #endregion

        /// <summary>
        /// Without a template the desired size comes from the text, given the constraint width and
        /// a zero height.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            if (Template == null)
                return HeaderControlHelper.GetSizeToRenderText(this, new Size(constraint.Width, 0));
            else
                return base.MeasureOverride(constraint);
        }

        public void InvalidateTemplate()
        {
            InternalInvalidateTemplate();
        }

        /// <summary>
        /// Template first, then redraw, then the span margin, which depends on the header's new
        /// width.
        /// </summary>
        private void InternalInvalidateTemplate()
        {
            GridControlTemplates.UpdateColumnHeaderTemplate(this);
            InvalidateVisual();
            InvalidateColumnHeaderMargin();
        }

        /// <summary>
        /// Scrolls the owning grid to this column, if an owner exists, so a header reached by
        /// keyboard is on screen.
        /// </summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // ensure this header is visible when got keyboard focus.
            var gc = GridControlOwner;
            gc?.ScrollIntoView(Column);

            base.OnGotKeyboardFocus(e);
        }

        /// <summary>
        /// Each preview override hands the event to the drag-and-drop helper before the base
        /// handling runs.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            DragAndDropHelper.OnPreviewMouseLeftButtonDown(e);
            base.OnMouseLeftButtonDown(e);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            DragAndDropHelper.OnPreviewMouseMove(e);
            base.OnMouseMove(e);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            DragAndDropHelper.OnPreviewMouseLeftButtonUp(e);
            base.OnMouseLeftButtonUp(e);
        }

        protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            DragAndDropHelper.OnPreviewMouseRightButtonDown(e);
            base.OnPreviewMouseRightButtonDown(e);
        }

        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            DragAndDropHelper.OnPreviewMouseDoubleClick(e);
            base.OnPreviewMouseDoubleClick(e);
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            Size res = base.ArrangeOverride(arrangeBounds);

            // Zero heights are skipped, and the parent is invalidated only when it is a
            // FrameworkElement whose height differs.
            if (res.Height > 0)
            {
                // It is 'intelligent' to have this header decide to change the
                // height of the header presenter.  This is important for when the
                // template is changed.  The presenter behind could have been
                // setting a 'fixed' height on this header.  Now that the template
                // has changed the header's height will (most likely) change.
                // We then tell the header presenter that the layout has become
                // dirty so that everything can be re-arranged.
                if (VisualTreeHelper.GetParent(this) is FrameworkElement presenter && presenter.ActualHeight != res.Height)
                {
                    presenter.InvalidateMeasure();
                }
            }

            return res;
        }

        /// <summary>
        /// Only width changes matter here: they change span widths and can move the frozen-column
        /// line.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            if (sizeInfo.WidthChanged)
            {
                InvalidateColumnHeaderMargin();
                if (GridControlOwner != null && GridControlOwner.InternalFreezingHelper != null)
                    GridControlOwner.InternalFreezingHelper.UpdateColumnFrozenLine();
            }

            base.OnRenderSizeChanged(sizeInfo);
        }

        /// <summary>
        /// Does nothing when no owning grid can be found.
        /// </summary>
        public void InvalidateColumnHeaderMargin()
        {
            GridControl gridControl = GridControlOwner;
            if (gridControl != null)
            {
                gridControl.InternalHeaderColumnSpanHelper.ProcessColumnSpanHeaderWidth(Column);
            }
        }

        /// <summary>
        /// With spans, the leader header and every follower except the last draw nothing. Example:
        /// leader A with followers B and C leaves only C drawing. Background, sort and filter flags
        /// are drawn only while the column's filter is not visible, and text only when there is no
        /// template.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            var gridControl = this.GridControlOwner;
            if (gridControl == null)
            { 
                return;
            }
            if (gridControl.InternalHeaderColumnSpanHelper.HasColumnSpan)
            {
                if (gridControl.InternalHeaderColumnSpanHelper.IsColumnSpanLeader(this.Column))
                { 
                    return;
                }
                if (gridControl.InternalHeaderColumnSpanHelper.IsColumnSpanSlaver(this.Column) && !gridControl.InternalHeaderColumnSpanHelper.IsLastColumnSpanSlaver(this.Column))
                { 
                    return;
                }
            }
            if (Column != null && Column.Filter.Visibility != Visibility.Visible)
            {
                HeaderControlHelper.RenderBackground(this, drawingContext);
            }
            base.OnRender(drawingContext);
            if (Template == null)
            {
                HeaderControlHelper.RenderText(this, drawingContext);
            }
            if (Column != null && Column.Filter.Visibility != Visibility.Visible)
            {
                HeaderControlHelper.RenderSortDirectionFlag(this, drawingContext);
                HeaderControlHelper.RenderFilterFlag(this, drawingContext);
            }
        }

        /// <summary>
        /// The old column's back-reference is cleared before the new one is set. LeaderColumn is
        /// reset first so a stale leader never remains, and it is filled only when the owner has
        /// spans and the new column is a follower.
        /// </summary>
        protected virtual void OnColumnChanged(DataColumn oldValue, DataColumn newValue)
        {
            if (oldValue != null)
                oldValue.HeaderControl = null;

            if (newValue != null)
                newValue.HeaderControl = this;

            // update LeaderColumn property
            LeaderColumn = null;
            if (newValue != null)
            {
                var gc = GridControlOwner;
                if (gc != null)
                {
                    if (gc.InternalHeaderColumnSpanHelper.HasColumnSpan)
                    {
                        if (gc.InternalHeaderColumnSpanHelper.IsColumnSpanSlaver(newValue))
                        {
                            LeaderColumn = gc.InternalHeaderColumnSpanHelper.GetColumnSpanLeader(newValue);
                        }
                    }
                }
            }

            // apply default template for the item
            InvalidateTemplate();
        }

        /// <summary>
        /// Static callback forwarding to the virtual OnColumnChanged.
        /// </summary>
        private static void OnColumnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumnHeaderControl)?.OnColumnChanged((DataColumn)e.OldValue, (DataColumn)e.NewValue);
        }
    }
}
