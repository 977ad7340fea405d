#region using directives

using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using BelneLia.Engineering.GridControls.Internal;

#endregion

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Represents custom GridControl row header that handles additional context menus and drag and drop.
    /// </summary>
    public class DataRowHeaderControl : FrameworkElement
    {
        /// <summary>
        /// Active background property.
        /// </summary>
        public static readonly DependencyProperty ActiveBackgroundProperty =
            DependencyProperty.Register("ActiveBackground", typeof(Brush), typeof(DataRowHeaderControl));

        /// <summary>
        /// Inactive background property,
        /// </summary>
        public static readonly DependencyProperty InactiveBackgroundProperty =
            DependencyProperty.Register("InactiveBackground", typeof(Brush), typeof(DataRowHeaderControl));

        /// <summary>
        /// Active triangle brush property.
        /// </summary>
        public static readonly DependencyProperty TriangleActiveBrushProperty =
            DependencyProperty.Register("TriangleActiveBrush", typeof(Brush), typeof(DataRowHeaderControl));

        /// <summary>
        /// Inactive triangle brush property.
        /// </summary>
        public static readonly DependencyProperty TriangleInactiveBrushProperty =
            DependencyProperty.Register("TriangleInactiveBrush", typeof(Brush), typeof(DataRowHeaderControl));

        /// <summary>
        /// Active new brush property.
        /// </summary>
        public static readonly DependencyProperty NewActiveBrushProperty = DependencyProperty.Register(
            "NewActiveBrush",
            typeof(Brush),
            typeof(DataRowHeaderControl));

        /// <summary>
        /// Inactive new brush property.
        /// </summary>
        public static readonly DependencyProperty NewInactiveBrushProperty = DependencyProperty.Register(
            "NewInactiveBrush",
            typeof(Brush),
            typeof(DataRowHeaderControl));

        /// <summary>
        /// Active minus brush property.
        /// </summary>
        public static readonly DependencyProperty MinusActiveBrushProperty = DependencyProperty.Register(
            "MinusActiveBrush",
            typeof(Brush),
            typeof(DataRowHeaderControl));

        /// <summary>
        /// Inactive minus brush property.
        /// </summary>
        public static readonly DependencyProperty MinusInactiveBrushProperty = DependencyProperty.Register(
            "MinusInactiveBrush",
            typeof(Brush),
            typeof(DataRowHeaderControl));

        /// <summary>
        /// Hover state property.
        /// </summary>
        public static readonly DependencyProperty IsHoveredProperty = DependencyProperty.Register(
            "IsHovered",
            typeof(bool),
            typeof(DataRowHeaderControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Current row property.
        /// </summary>
        public static readonly DependencyProperty IsCurrentProperty = DependencyProperty.Register(
            "IsCurrent",
            typeof(bool),
            typeof(DataRowHeaderControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Row selection property.
        /// </summary>
        public static readonly DependencyProperty HasRowSelectionProperty = DependencyProperty.Register(
            "HasRowSelection",
            typeof(bool),
            typeof(DataRowHeaderControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Newly added row property.
        /// </summary>
        public static readonly DependencyProperty IsNewlyAddedProperty = DependencyProperty.Register(
            "IsNewlyAdded",
            typeof(bool),
            typeof(DataRowHeaderControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Grouping state property.
        /// </summary>
        public static readonly DependencyProperty GroupingStateProperty = DependencyProperty.Register(
            "GroupingState",
            typeof(RowGroupingState),
            typeof(DataRowHeaderControl),
            new FrameworkPropertyMetadata(RowGroupingState.None, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Gets or sets the active background brush.
        /// </summary>
        public Brush ActiveBackground
        {
            get
            {
                return (Brush)GetValue(ActiveBackgroundProperty);
            }

            set
            {
                SetValue(ActiveBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the inactive background brush.
        /// </summary>
        public Brush InactiveBackground
        {
            get
            {
                return (Brush)GetValue(InactiveBackgroundProperty);
            }

            set
            {
                SetValue(InactiveBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the active triangle brush.
        /// </summary>
        public Brush TriangleActiveBrush
        {
            get
            {
                return (Brush)GetValue(TriangleActiveBrushProperty);
            }

            set
            {
                SetValue(TriangleActiveBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the inactive triangle brush.
        /// </summary>
        public Brush TriangleInactiveBrush
        {
            get
            {
                return (Brush)GetValue(TriangleInactiveBrushProperty);
            }

            set
            {
                SetValue(TriangleInactiveBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the active new row brush.
        /// </summary>
        public Brush NewActiveBrush
        {
            get
            {
                return (Brush)GetValue(NewActiveBrushProperty);
            }

            set
            {
                SetValue(NewActiveBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the inactive new row brush.
        /// </summary>
        public Brush NewInactiveBrush
        {
            get
            {
                return (Brush)GetValue(NewInactiveBrushProperty);
            }

            set
            {
                SetValue(NewInactiveBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the active drag-out brush.
        /// </summary>
        public Brush MinusActiveBrush
        {
            get
            {
                return (Brush)GetValue(MinusActiveBrushProperty);
            }

            set
            {
                SetValue(MinusActiveBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the inactive drag-out brush.
        /// </summary>
        public Brush MinusInactiveBrush
        {
            get
            {
                return (Brush)GetValue(MinusInactiveBrushProperty);
            }

            set
            {
                SetValue(MinusInactiveBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current header is hovered.
        /// </summary>
        public bool IsHovered
        {
            get
            {
                return (bool)GetValue(IsHoveredProperty);
            }

            set
            {
                SetValue(IsHoveredProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current header row is a current row.
        /// </summary>
        public bool IsCurrent
        {
            get
            {
                return (bool)GetValue(IsCurrentProperty);
            }

            set
            {
                SetValue(IsCurrentProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current header row is selected.
        /// </summary>
        public bool HasRowSelection
        {
            get
            {
                return (bool)GetValue(HasRowSelectionProperty);
            }

            set
            {
                SetValue(HasRowSelectionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current row is the newly added row.
        /// </summary>
        public bool IsNewlyAdded
        {
            get
            {
                return (bool)GetValue(IsNewlyAddedProperty);
            }

            set
            {
                SetValue(IsNewlyAddedProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the current row is belonging to a group.
        /// </summary>
        public RowGroupingState GroupingState
        {
            get
            {
                return (RowGroupingState)GetValue(GroupingStateProperty);
            }
            set
            {
                SetValue(GroupingStateProperty, value);
            }
        }

        /// <summary>
        /// One frozen pen is shared by all headers; it is created in the static constructor.
        /// </summary>
        private static Pen BorderPen { get; set; }

        private RowHeaderControlHelper ControlHelper { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataRowHeaderControl"/> class.
        /// </summary>
        public DataRowHeaderControl()
        {
            this.ControlHelper = new RowHeaderControlHelper(this);
        }

        /// <inheritdoc />
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The helper sees each event before the base handler runs.
            this.ControlHelper.OnPreviewMouseLeftButtonDown(e);
            base.OnPreviewMouseLeftButtonDown(e);
        }

        /// <inheritdoc />
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            this.ControlHelper.OnPreviewMouseMove(e);
            base.OnPreviewMouseMove(e);
        }

        /// <inheritdoc />
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            this.ControlHelper.OnPreviewMouseLeftButtonUp(e);
            base.OnPreviewMouseLeftButtonUp(e);
        }

        /// <inheritdoc />
        protected override void OnPreviewMouseRightButtonUp(MouseButtonEventArgs e)
        {
            this.ControlHelper.OnPreviewMouseRightButtonUp(e);
            base.OnPreviewMouseRightButtonUp(e);
        }

        /// <inheritdoc />
        protected override void OnDragOver(DragEventArgs e)
        {
            this.ControlHelper.OnDragOver(e);
            base.OnDragOver(e);
        }

        /// <inheritdoc />
        protected override void OnDragLeave(DragEventArgs e)
        {
            this.ControlHelper.OnDragLeave(e);
            base.OnDragLeave(e);
        }

        /// <inheritdoc />
        protected override void OnDrop(DragEventArgs e)
        {
            this.ControlHelper.OnDrop(e);
            base.OnDrop(e);
        }

        /// <inheritdoc />
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Layers are drawn from the bottom up: the background, and then the new-row or
            // triangle glyph brush over the whole area. Each later brush needs transparent areas
            // for lower layers to show.
            if (IsCurrent || HasRowSelection)
            {
                this.DrawBackground(drawingContext, ActiveBackground);
            }
            else
            {
                this.DrawBackground(drawingContext, InactiveBackground);
            }

            if (IsNewlyAdded)
            {
                // Selection alone does not make the glyph active; only hovering or being the
                // current row does.
                if (IsHovered || IsCurrent)
                {
                    this.DrawBackground(drawingContext, NewActiveBrush);
                }
                else
                {
                    this.DrawBackground(drawingContext, NewInactiveBrush);
                }
            }
            else
            {
                if (IsHovered || IsCurrent)
                {
                    this.DrawBackground(drawingContext, TriangleActiveBrush);
                }
                else
                {
                    this.DrawBackground(drawingContext, TriangleInactiveBrush);
                }
            }

            base.OnRender(drawingContext);
        }

        private void DrawDoubleBackground(DrawingContext dc, Brush background, Brush foreground)
        {
            this.DrawBackground(dc, background);
            this.DrawBackground(dc, foreground);
        }

        private void DrawBackground(DrawingContext dc, Brush brush)
        {
            if (brush != null)
            {
                // Brushes are frozen when first drawn, so any brush given to these properties
                // cannot be changed afterwards; a brush that cannot be frozen is drawn as it is.
                if (brush.CanFreeze && !brush.IsFrozen)
                {
                    brush.Freeze();
                }

                // Every layer also draws the border pen, so the border is drawn once for each
                // layer.
                dc.DrawRectangle(brush, BorderPen, new Rect(this.RenderSize));
            }
        }

        /// <summary>
        /// GroupingState, MinusActiveBrush and MinusInactiveBrush trigger renders or store values
        /// but are not read by OnRender.
        /// </summary>
        static DataRowHeaderControl()
        {
            BorderPen = new Pen(Brushes.LightGray, 1);
            BorderPen.Freeze();
        }
    }
}
