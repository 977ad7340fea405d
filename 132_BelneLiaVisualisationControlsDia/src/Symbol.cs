/*
 * Implements a diagram symbol as a WPF content control that shows a drawing resolved from a URI,
 * hosts anchors that labels and connector ends attach to, and can itself follow an anchor owned by
 * another provider. The static constructor routes changes to position, Width, Height and
 * RenderTransform into one handler, which forwards each change to every hosted anchor. GetService
 * hands out the symbol itself for each service interface it implements. The modify checks combine
 * flags set on the symbol and on its unwrapped content. When the symbol is loaded or added to a
 * diagram, its content is rebuilt from DrawingUri and its consumed anchor is looked up by
 * AnchorId; its position then tracks that anchor's projection point, shifted by the alignment
 * offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.DiagramEditor.Anchors;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Overlays;
using BelneLia.Visualisation.Controls.Support;
using BelneLia.Visualisation.Controls.DiagramEditor.WpfSilverlightSupport;
using BelneLia.Visualisation.Controls.DiagramEditor.Designers;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
    /// The class plays two roles at once: as a provider it owns the SymbolAnchor instances in
    /// _symbolAnchors, and as a consumer it follows the single anchor held in _dependencyAnchor.
    /// </summary>
    public class Symbol
        : ContentControl,
          IServiceProvider,
          ISelectionOverlayService,
          IContextMenuService,
          IAnchorProvider,
          IConnectableService,
          IAnchorConsumer,
          IModifyService,
          INameLabelService,
          IElementNotifiedService
    {
        /// <summary>
        /// Identifies the SymbolType dependency property.
        /// </summary>
        public static readonly DependencyProperty SymbolTypeProperty = DependencyProperty.Register(
            "SymbolType",
            typeof(string),
            typeof(Symbol),
            new PropertyMetadata(string.Empty));

        /// <summary>
        /// Identifies the DrawingUri dependency property.
        /// </summary>
        public static readonly DependencyProperty DrawingUriProperty = DependencyProperty.Register(
            "DrawingUri", 
            typeof(string),
            typeof(Symbol), 
            new PropertyMetadata(string.Empty, OnDrawingUriPropertyChanged));

        /// <summary>
        /// Identifies the DefaultSize dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultSizeProperty = DependencyProperty.Register(
            "DefaultSize",
            typeof(Size), 
            typeof(Symbol), 
            new PropertyMetadata(new Size(10d, 10d)));

        /// <summary>
        /// Identifies the AnchorHorizontalAlignment dependency property.
        /// </summary>
        public static readonly DependencyProperty AnchorHorizontalAlignmentProperty = DependencyProperty.Register(
            "AnchorHorizontalAlignment", 
            typeof(HorizontalAlignment),
            typeof(Symbol), 
            new PropertyMetadata(HorizontalAlignment.Left));

        /// <summary>
        /// Identifies the AnchorVerticalAlignment dependency property.
        /// </summary>
        public static readonly DependencyProperty AnchorVerticalAlignmentProperty = DependencyProperty.Register(
            "AnchorVerticalAlignment",
            typeof(VerticalAlignment), 
            typeof(Symbol), 
            new PropertyMetadata(VerticalAlignment.Top));

        /// <summary>
        /// Identifies the AnchorId dependency property.
        /// </summary>
        public static readonly DependencyProperty AnchorIdProperty = DependencyProperty.Register(
            "AnchorId",
            typeof(Guid),
            typeof(Symbol),
            new PropertyMetadata(Guid.Empty));

        /// <summary>
        /// Identifies the BindVisibilityToContent dependency property.
        /// </summary>
        public static readonly DependencyProperty BindVisibilityToContentProperty = DependencyProperty.Register(
            "BindVisibilityToContent",
            typeof(bool),
            typeof(Symbol),
            new PropertyMetadata(false, OnBindVisibilityToContentPropertyChanged));

        /// <summary>
        /// Identifies the ProvidesUniversalConnectPoints dependency property.
        /// </summary>
        public static readonly DependencyProperty ProvidesUniversalConnectPointsProperty = DependencyProperty.Register(
            "ProvidesUniversalConnectPoints",
            typeof(UniversalConnectPointOption),
            typeof(Symbol),
            new PropertyMetadata(UniversalConnectPointOption.All));

        /// <summary>
        /// Anchors hosted by this symbol for other consumers such as labels and connectors; created
        /// once with this symbol as owner and walked on every move, resize and transform change.
        /// </summary>
        private readonly SymbolAnchorCollection _symbolAnchors;
        /// <summary>
        /// Anchor this symbol consumes; it may stay null until a parent diagram exists, because
        /// EnsureAnchorInitiated resolves it lazily from AnchorId.
        /// </summary>
        private DiagramAnchor _dependencyAnchor;

        /// <summary>
        /// Metadata overrides make changes to these inherited properties reach
        /// OnDependencyPropertyChanged, so anchors hear about moves, resizes and transforms without
        /// any explicit subscription.
        /// </summary>
        static Symbol()
        {
            DiagramLayer.TopProperty.OverrideMetadata(typeof(Symbol), new PropertyMetadata(OnDependencyPropertyChanged));
            DiagramLayer.LeftProperty.OverrideMetadata(typeof(Symbol), new PropertyMetadata(OnDependencyPropertyChanged));
            HeightProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnDependencyPropertyChanged));
            WidthProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnDependencyPropertyChanged));
            RenderTransformProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnDependencyPropertyChanged));
            // Because the default here is false, IModifyService.ShouldShowQuickTool returns false
            // for a symbol unless the attached flag is set to true on it.
            Diagram.ShouldShowQuickToolProperty.OverrideMetadata(typeof(Symbol), new PropertyMetadata(false));
        }

        /// <summary>
        /// Single callback shared by every overridden property; the type check skips senders that
        /// are not symbols before the arguments are wrapped and dispatched.
        /// </summary>
        private static void OnDependencyPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;
            if (symbol != null)
            {
                symbol.OnWatchedPropertyChanged(sender, new WatchedPropertyChangedEventArgs(e));
            }
        }

        public Symbol()
        {
            _symbolAnchors = new SymbolAnchorCollection(this);
            Loaded += Symbol_Loaded;
        }

        /// <summary>
        /// Picks a handler by property: Top and Left mean the symbol moved, Width and Height pass
        /// old and new values of that dimension, and RenderTransform passes both transforms.
        /// </summary>
        private void OnWatchedPropertyChanged(object watchedObject, WatchedPropertyChangedEventArgs e)
        {
            if (e.Property == DiagramLayer.TopProperty
                || e.Property == DiagramLayer.LeftProperty)
            {
                NotifyAnchorOfPositionChanged();
            }
            else if (e.Property == HeightProperty)
            {
                OnHeightChanged((double) e.OldValue, (double) e.NewValue);
            }
            else if (e.Property == WidthProperty)
            {
                OnWidthChanged((double)e.OldValue, (double)e.NewValue);
            }
            else if (e.Property == RenderTransformProperty)
            {
                OnRenderTransformChanged((Transform)e.OldValue, (Transform)e.NewValue);
            }
        }

        /// <summary>
        /// An old height of 0 is treated as the initial unset value, so anchors are not asked to
        /// adjust from a zero-sized symbol on the first assignment.
        /// </summary>
        private void OnHeightChanged(double oldValue, double newValue)
        {
            //Check for the initial value of 0 for the old value.
            if (oldValue == 0d)
            {
                return;
            }

            foreach (var anchor in _symbolAnchors)
            {
                // Width did not change, so its current value is passed as both the old and the new
                // width.
                anchor.VerifyDimension(Width, Width, oldValue, newValue);
            }
        }

        private void OnWidthChanged(double oldValue, double newValue)
        {
            //Check for the initial value of 0 for the old value.
            if (oldValue == 0d)
            {
                return;
            }

            foreach (var anchor in _symbolAnchors)
            {
                // Height did not change, so its current value is passed as both the old and the
                // new height.
                anchor.VerifyDimension(oldValue, newValue, Height, Height);
            }
        }

        /// <summary>
        /// Each hosted anchor receives both the old and the new transform, so it can compare them
        /// against each other.
        /// </summary>
        private void OnRenderTransformChanged(Transform oldValue, Transform newValue)
        {
            foreach (var anchor in _symbolAnchors)
            {
                anchor.VerifyTransformation(oldValue, newValue);
            }
        }


        /// <summary>
        /// Layout size changes are also reported, which covers sizes that never pass through the
        /// Width and Height properties; the base call then keeps the normal ContentControl
        /// handling.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            foreach (var anchor in _symbolAnchors)
            {
                anchor.VerifyDimension(sizeInfo.PreviousSize.Width, sizeInfo.NewSize.Width, sizeInfo.PreviousSize.Height, sizeInfo.NewSize.Height);
            }

            base.OnRenderSizeChanged(sizeInfo);
        }

        /// <summary>
        /// Gets or sets the symbol type.
        /// </summary>
        /// <value>The symbol type.</value>
        public string SymbolType
        {
            get { return (string)GetValue(SymbolTypeProperty); }
            set { SetValue(SymbolTypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the drawing URI.
        /// </summary>
        /// <value>The drawing URI.</value>
        public string DrawingUri
        {
            get { return (string)GetValue(DrawingUriProperty); }
            set { SetValue(DrawingUriProperty, value); }
        }

        /// <summary>
        /// Content is reloaded as soon as the URI changes; ReloadContent does nothing without a
        /// parent diagram, which is why Loaded and OnElementAddedIntoDiagram try again later.
        /// </summary>
        private static void OnDrawingUriPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;
            if (symbol != null)
            {
                symbol.ReloadContent();
            }
        }

        /// <summary>
        /// Gets or sets the default size of the symbol.
        /// </summary>
        /// <value>The default size.</value>
        public Size DefaultSize
        {
            get { return (Size)GetValue(DefaultSizeProperty); }
            set { SetValue(DefaultSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the anchor horizontal alignment.
        /// </summary>
        /// <value>The anchor horizontal alignment.</value>
        public HorizontalAlignment AnchorHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(AnchorHorizontalAlignmentProperty); }
            set { SetValue(AnchorHorizontalAlignmentProperty, value); }
        }
        
        /// <summary>
        /// Gets or sets the anchor vertical alignment.
        /// </summary>
        /// <value>The anchor vertical alignment.</value>
        public VerticalAlignment AnchorVerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(AnchorVerticalAlignmentProperty); }
            set { SetValue(AnchorVerticalAlignmentProperty, value); }
        }

        /// <summary>
        /// Id of the consumed anchor; it is stored so the link can be restored by lookup, and
        /// Guid.Empty means no link is recorded.
        /// </summary>
        public Guid AnchorId
        {
            get { return (Guid)GetValue(AnchorIdProperty); }
            set { SetValue(AnchorIdProperty, value); }
        }

        /// <summary>
        /// Toggling the flag re-runs SetVisibility, which either binds to the content's visibility
        /// or sets a fixed local value.
        /// </summary>
        private static void OnBindVisibilityToContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Symbol)d).SetVisibility();
        }

        public bool BindVisibilityToContent
        {
            get { return (bool)GetValue(BindVisibilityToContentProperty); }
            set { SetValue(BindVisibilityToContentProperty, value); }
        }

        public UniversalConnectPointOption ProvidesUniversalConnectPoints
        {
            get { return (UniversalConnectPointOption)GetValue(ProvidesUniversalConnectPointsProperty); }
            set { SetValue(ProvidesUniversalConnectPointsProperty, value); }
        }

		/// <summary>
		/// Content is written out only when no DrawingUri is set, because otherwise the content is
		/// rebuilt from the URI.
		/// </summary>
		public override bool ShouldSerializeContent()
		{
			return string.IsNullOrEmpty(DrawingUri);
		}

		/// <summary>
		/// Each of the symbol's own properties is serialized only when it differs from its
		/// registered default: for example, a DefaultSize of 10x10 is skipped but 20x10 is written.
		/// RenderTransform is written only when it is set and its matrix is not the identity.
		/// </summary>
		protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            if (dp == RenderTransformProperty)
            {
                return RenderTransform != null && RenderTransform.Value != Matrix.Identity;
            }
            if (dp == SymbolTypeProperty)
            {
                return !string.IsNullOrEmpty(SymbolType);
            }
            if (dp == DrawingUriProperty)
            {
                return !string.IsNullOrEmpty(DrawingUri);
            }
            if (dp == DefaultSizeProperty)
            {
                return DefaultSize != new Size(10d, 10d);
            }
            if (dp == AnchorHorizontalAlignmentProperty)
            {
                return AnchorHorizontalAlignment != HorizontalAlignment.Left;
            }
            if (dp == AnchorVerticalAlignmentProperty)
            {
                return AnchorVerticalAlignment != VerticalAlignment.Top;
            }
            if (dp == AnchorIdProperty)
            {
                return AnchorId != Guid.Empty;
            }
            return base.ShouldSerializeProperty(dp);
        }

        /// <summary>
        /// Only a PointAnchor is serialized inline; an anchor owned by another provider is linked
        /// again through AnchorId instead.
        /// </summary>
        public bool ShouldSerializeAnchor()
        {
            return Anchor != null
                && Anchor is PointAnchor;
        }

        #region IServiceProvider Members

        /// <summary>
        /// Gets the service object of the specified type.
        /// </summary>
        /// <param name="serviceType">An object that specifies the type of service object to get.</param>
        /// <returns>
        /// A service object of type serviceType.-or- null if there is no service object of type serviceType.
        /// </returns>
        public Object GetService(Type serviceType)
        {
            // Returns the symbol itself for each of the eight listed interfaces and null for any
            // other type, IServiceProvider included.
            Object service = null;

            if (serviceType == typeof(ISelectionOverlayService))
            {
                service = this;
            }
            else if (serviceType == typeof(IModifyService))
            {
                service = this;
            }
            else if (serviceType == typeof(IContextMenuService))
            {
                service = this;
            }
            else if (serviceType == typeof(IAnchorProvider))
            {
                service = this;
            }
            else if (serviceType == typeof(IConnectableService))
            {
                service = this;
            }
            else if (serviceType == typeof(IAnchorConsumer))
            {
                service = this;
            }
            else if (serviceType == typeof(INameLabelService))
            {
                service = this;
            }
            else if (serviceType == typeof (IElementNotifiedService))
            {
                service = this;
            }

            return service;
        }

        #endregion

        #region IModifyService

        /// <summary>
        /// Moving is allowed only when both the unwrapped content and the symbol allow it; the
        /// symbol's own flag is read only if the content allows. With no UIElement content, the
        /// symbol's flag alone decides. The other Can checks below follow the same pattern.
        /// </summary>
        bool IModifyService.CanMove(Diagram diagram)
        {
            var contentElement = GetTrueContentElement();

            var value = true;
            if (contentElement != null)
            {
                value = Diagram.GetCanMove(contentElement);
            }

            if (value)
            {
                value = Diagram.GetCanMove(this);
            }

            return value;
        }

        bool IModifyService.CanResize(Diagram diagram)
        {
            var contentElement = GetTrueContentElement();

            var value = true;
            if (contentElement != null)
            {
                value = Diagram.GetCanResize(contentElement);
            }

            if (value)
            {
                value = Diagram.GetCanResize(this);
            }

            return value;
        }

        bool IModifyService.CanRotate(Diagram diagram)
        {
            var contentElement = GetTrueContentElement();

            var value = true;
            if (contentElement != null)
            {
                value = Diagram.GetCanRotate(contentElement);
            }

            if (value)
            {
                value = Diagram.GetCanRotate(this);
            }

            return value;
        }

        bool IModifyService.CanFlip(Diagram diagram)
        {
            var contentElement = GetTrueContentElement();

            var value = true;
            if (contentElement != null)
            {
                value = Diagram.GetCanFlip(contentElement);
            }

            if (value)
            {
                value = Diagram.GetCanFlip(this);
            }

            return value;
        }

        /// <summary>
        /// The same two-level check is applied, so the symbol's default of false for this flag
        /// usually decides the result.
        /// </summary>
        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            var contentElement = GetTrueContentElement();

            var value = true;
            if (contentElement != null)
            {
                value = Diagram.GetShouldShowQuickTool(contentElement);
            }

            if (value)
            {
                value = Diagram.GetShouldShowQuickTool(this);
            }

            return value;
        }

        void IModifyService.RemoveElement(Diagram diagram)
        {
            DefaultModifyService.RemoveElement(diagram, this);
        }

        /// <summary>
        /// User-driven moves pass true so that the consumed anchor is moved along with the symbol.
        /// </summary>
        void IModifyService.PositionElement(Diagram diagram, Point newPosition)
        {
            InternalPositionElement(diagram, newPosition, true);
        }

        void IModifyService.SizeElement(Diagram diagram, Size size)
        {
            InternalSizeElement(diagram, size);
        }

        void IModifyService.RotateElement(Diagram diagram, double angle)
        {
            InternalRotateElement(diagram, angle);
        }

        void IModifyService.FlipElement(Diagram diagram, FlipAxis flipAxis)
        {
            InternalFlipElement(diagram, flipAxis);
        }

        #endregion

        #region IConnectableService
        UniversalConnectPointOption IConnectableService.ProvidesUniversalConnectPoints
        {
            get
            {
                return ProvidesUniversalConnectPoints;
            }
        }

        /// <summary>
        /// The search depth comes from the content's maximum designer nesting; missing content or a
        /// depth of 0 yields no connect points at all.
        /// </summary>
        public IEnumerable<ConnectPoint> ConnectPoints
        {
            get
            {
                var trueContentElement = GetTrueContentElement();
                var maxDepth = trueContentElement != null ? Diagram.GetMaximumDesignerNesting(trueContentElement) : 0;
                if (maxDepth > 0)
                {
                    foreach (var connectPoint in EnumerateConnectPoints(trueContentElement, maxDepth))
                    {
                        yield return connectPoint;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the visual children depth-first. A ConnectPointDesigner yields a point and its own
        /// subtree is not searched; any other child is descended only while maxDepth is greater
        /// than 1, so a maxDepth of 1 inspects direct children only.
        /// </summary>
        private IEnumerable<ConnectPoint> EnumerateConnectPoints(UIElement element, int maxDepth)
        {
            var count = VisualTreeHelper.GetChildrenCount(element);
            for (var i = 0; i < count; ++i)
            {
                var child = VisualTreeHelper.GetChild(element, i) as UIElement;
                var connectPointDesigner = child as ConnectPointDesigner;
                if (connectPointDesigner != null)
                {
                    // The designer's origin is mapped into symbol coordinates, so the point
                    // includes any layout offset and Viewbox scaling between the designer and the
                    // symbol.
                    var relativeToAncestor = WpfInterop.TransformToAncestor(connectPointDesigner, this);
                    var point = relativeToAncestor.Transform(new Point(0, 0));
                    var connectPoint = new ConnectPoint
                    {
                        X = point.X,
                        Y = point.Y,
                        Direction = connectPointDesigner.Direction,
                        Angle = connectPointDesigner.Angle,
                        Key = connectPointDesigner.KeyResolved,
                        DisplayName = connectPointDesigner.DisplayNameResolved
                    };

                    yield return connectPoint;
                }
                else
                {
                    if (maxDepth > 1)
                    {
                        foreach (var childConnectPoint in EnumerateConnectPoints(child, maxDepth - 1))
                        {
                            yield return childConnectPoint;
                        }
                    }
                }
            }
        }

        #endregion IConnectableService

        #region ISelectionOverlayService

        UIElement ISelectionOverlayService.AdornedElement
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Rectangle at the symbol's local origin, sized as the diagram reports the element; it is
        /// virtual so derived symbols can report a different area.
        /// </summary>
        protected virtual Rect GetAdornedRect(Diagram editor)
        {
            return new Rect(new Point(0, 0),editor.GetElementSize(this));
        }

        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor)
        {
            return GetAdornedRect(editor);
        }

        /// <summary>
        /// Adds the border, rotation handle, eight resize handles at the corners and edge
        /// midpoints, and the quick toolbar; a null editor adds nothing.
        /// </summary>
        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            if (editor == null)
            {
                return;
            }
            editor.AddAdorner(new BorderOverlay(this));
            editor.AddAdorner(new RotationOverlay(this));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopLeft));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopRight));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomLeft));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomRight));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.TopMiddle));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.BottomMiddle));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.LeftMiddle));
            editor.AddAdorner(new ResizerOverlay(this, ResizingAdornerLocation.RightMiddle));
            editor.AddAdorner(new QuickToolbarOverlay(this, new DefaultFontToolService(this)));
        }

        #endregion ISelectionOverlayService

        #region IContextMenuService

        /// <summary>
        /// Empty hook; derived symbols can override it to add their own context menu entries.
        /// </summary>
        public virtual void AddMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
        }

        #endregion IContextMenuService

        #region IAnchorProvider

        public UIElement Element {get { return this; }}

        #endregion IAnchorProvider

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SymbolAnchorCollection SymbolAnchors
        {
            get { return _symbolAnchors; }
        }

        /// <summary>
        /// Linear search over the hosted anchors by id; returns null when none matches.
        /// </summary>
        public DiagramAnchor FindAnchor(Guid anchorId)
        {
            foreach (var anchor in _symbolAnchors)
            {
                if (anchor.Id == anchorId)
                {
                    return anchor;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates an anchor owned by this symbol for the given consumer and registers it at once.
        /// </summary>
        public DiagramAnchor CreateAnchor(IAnchorConsumer consumer, Point absoluteAnchorPoint, double projectionDistance, double projectionAngle)
        {
            var anchor = new SymbolAnchor()
            {
                Provider = this,
                AbsoluteAnchorPoint = absoluteAnchorPoint,
                ProjectionDistance = projectionDistance,
                ProjectionAngle = projectionAngle,
                Consumer = consumer
            };

            // If our parent is a diagram, we need to take into account its local rotation
            var diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                // A projection angle is given relative to the element, so the symbol's rotation in
                // the diagram is added to it: for example, an angle of 0 on a symbol rotated by 90
                // is stored as 90.
                anchor.ProjectionAngle += diagram.GetElementRotation(this);
            }

            AddAnchor(anchor);

            return anchor;
        }

        /// <summary>
        /// Accepts only SymbolAnchor instances and ignores duplicates, so OnAnchorAdded runs at
        /// most once per anchor.
        /// </summary>
        public void AddAnchor(DiagramAnchor anchor)
        {
            var symbolAnchor = anchor as SymbolAnchor;
            if (symbolAnchor == null) return;

            if (_symbolAnchors.Contains(symbolAnchor)) return;

            _symbolAnchors.Add(symbolAnchor);

            OnAnchorAdded(symbolAnchor);
        }

        protected virtual void OnAnchorAdded(SymbolAnchor symbolAnchor)
        {
        }

        /// <summary>
        /// Mirror of AddAnchor: other anchor types and anchors not already hosted are ignored, so
        /// OnAnchorRemoved runs only on a real removal.
        /// </summary>
        public void RemoveAnchor(DiagramAnchor anchor)
        {
            var symbolAnchor = anchor as SymbolAnchor;
            if (symbolAnchor == null) return;

            if (!_symbolAnchors.Contains(symbolAnchor)) return;

            _symbolAnchors.Remove(symbolAnchor);

            OnAnchorRemoved(symbolAnchor);
        }

        protected virtual void OnAnchorRemoved(SymbolAnchor symbolAnchor)
        {
        }

        public IEnumerable<DiagramAnchor> Anchors
        {
            get
            {
                foreach (var symbolAnchor in _symbolAnchors)
                {
                    yield return symbolAnchor;
                }
            }
        }

        /// <summary>
        /// The getter resolves the anchor lazily from AnchorId. The setter compares against that
        /// resolved value, so OnAnchorChanged runs only on a real change and receives the actual
        /// previous anchor.
        /// </summary>
        public DiagramAnchor Anchor
        {
            get
            {
                EnsureAnchorInitiated();
                return _dependencyAnchor;
            }
            set
            {
                var oldValue = Anchor;
                if (oldValue != value)
                {
                    _dependencyAnchor = value;
                    OnAnchorChanged(oldValue, _dependencyAnchor);
                }
            }
        }

        /// <summary>
        /// Yields at most one anchor, the consumed one, and nothing when the symbol is not
        /// anchored.
        /// </summary>
        public IEnumerable<DiagramAnchor> CurrentAnchors
        {
            get
            {
                if (Anchor != null)
                {
                    yield return Anchor;
                }
            }
        }

        /// <summary>
        /// With no stored AnchorId, any anchor is accepted; otherwise only the anchor with the
        /// matching id is accepted. On a mismatch the method returns false and leaves Anchor
        /// unchanged.
        /// </summary>
        public bool ReconnectToAnchor(DiagramAnchor anchor)
        {
            var result = true;

            if (AnchorId == Guid.Empty)
            {
                Anchor = anchor;
            }
            else
            {
                if (AnchorId == anchor.Id)
                {
                    Anchor = anchor;
                }
                else
                {
                    result = false;
                }
            }
            
            return result;
        }

        public void AnchorPointChanged(DiagramAnchor anchor)
        {
            //Do nothing
        }

        /// <summary>
        /// Notices from anchors other than the consumed one are ignored. The element is moved only
        /// when AnchoredPosition differs from its current position by more than rough equality
        /// allows, so a notice that leaves the target unchanged does no work.
        /// </summary>
        public void AnchorProjectionPointChanged(DiagramAnchor anchor)
        {
            if (Anchor != anchor) return;

            var actualPosition = Diagram.GetElementPosition(this);
            var newPosition = AnchoredPosition;
            if (GeometryHelper.AreRoughlyEqual(actualPosition, newPosition))
            {
                return;
            }

            var diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                // Passes false because the anchor is the source of this move; this call runs
                // inside its own named transaction.
                InternalPositionElement(diagram, newPosition, false);
            }            
        }

        /// <summary>
        /// Labels are found again on each read, as the Label consumers of the hosted anchors.
        /// </summary>
        public IEnumerable<Label> Labels
        {
            get
            {
                return SymbolAnchors
                    .Where(anchor => anchor.Consumer != null && typeof(Label).IsInstanceOfType(anchor.Consumer))
                    .Select(anchor => (Label) anchor.Consumer);
            }
        }

        bool INameLabelService.AddNameLabel(Diagram diagram, string labelUri)
        {
            return InternalAddNameLabel(diagram, labelUri);
        }

        /// <summary>
        /// Returns false when the content has no default label position designer, or when neither
        /// the argument nor the diagram's default supplies a label URI. Otherwise the designer's
        /// point is converted from symbol coordinates to diagram coordinates, and the label is
        /// anchored there with zero projection distance and zero angle.
        /// </summary>
        protected virtual bool InternalAddNameLabel(Diagram diagram, string labelUri)
        {
            var defaultLabelPosition = DefaultLabelPosition;
            if (defaultLabelPosition == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(labelUri))
            {
                labelUri = diagram.DefaultSymbolLabelUri;
            }
            if (string.IsNullOrEmpty(labelUri))
            {
                return false;
            }

            var labelPosition = diagram.ElementPointToDiagramCoordinates(this, defaultLabelPosition.Value);

            var label = new Label
            {
                DrawingUri = labelUri
            };
            // Start a create label transaction
            using (var transaction = new TransactionContext(diagram))
            {
                // The anchor is created before the label is added and positioned, so all three
                // steps fall inside the same transaction.
                label.Anchor = CreateAnchor(label, labelPosition, 0, 0);
                diagram.AddElementNoPreview(label);
                diagram.PositionElement(label, labelPosition);
                if (transaction.ShouldCreateChangeRecord)
                {
                    // The change record pairs an empty action with one that creates a fresh anchor
                    // for the label at the label's current position.
                    transaction.AddChangeRecord(() => { }, () => { label.Anchor = CreateAnchor(label, Diagram.GetElementPosition(label), 0, 0); });
                }
            }

            return true;
        }

        /// <summary>
        /// Loads the content here if it was not loaded earlier, for example when DrawingUri was set
        /// while the symbol had no parent diagram.
        /// </summary>
        public virtual void OnElementAddedIntoDiagram(Diagram diagram)
        {
            if (Content == null && !string.IsNullOrEmpty(DrawingUri))
            {
                ReloadContent();
            }
        }

        /// <summary>
        /// Cleans up in this order: labels are unselected and removed, connector endpoints are
        /// detached onto free PointAnchors at their current points, and then the anchor this symbol
        /// consumes is removed from its provider.
        /// </summary>
        public virtual void OnElementRemovedFromDiagram(Diagram diagram)
        {
            // The labels are copied first so their removal does not run against a live query over
            // the anchor collection.
            var labelsCopy = new List<Label>(Labels);
            foreach (var symbolLabel in labelsCopy)
            {
                diagram.Unselect(symbolLabel);
                DefaultModifyService.RemoveElement(diagram, symbolLabel);
            }

            foreach (var connectorEndpoint in ConnectedEndpoints)
            {
                connectorEndpoint.Anchor = new PointAnchor(connectorEndpoint.AnchorPoint);
            }

            // GetService returns this symbol here, and its current anchors are copied before
            // RemoveAnchor can alter the provider's collection.
            var consumer = GetService(typeof(IAnchorConsumer)) as IAnchorConsumer;
            if (consumer != null)
            {
                var anchorsCopy = new List<DiagramAnchor>(consumer.CurrentAnchors);
                foreach (var anchor in anchorsCopy)
                {
                    anchor.Provider.RemoveAnchor(anchor);
                }
            }
        }

        /// <summary>
        /// Each dimension is applied on its own, and only when it is positive and finite: for
        /// example, a DefaultSize of (NaN, 30) sets only Height to 30.
        /// </summary>
        public void SetToDefaultSize()
        {
            var defaultSize = DefaultSize;
            if (defaultSize.Width > 0 && !double.IsNaN(defaultSize.Width) && !double.IsInfinity(defaultSize.Width))
            {
                Width = defaultSize.Width;
            }
            if (defaultSize.Height > 0 && !double.IsNaN(defaultSize.Height) && !double.IsInfinity(defaultSize.Height))
            {
                Height = defaultSize.Height;
            }
        }

        /// <summary>
        /// Needs both a parent diagram and a non-empty URI; the diagram turns the URI into the
        /// content object.
        /// </summary>
        public void ReloadContent()
        {
            var diagram = Diagram.GetParentDiagram(this);
            if (diagram != null && !string.IsNullOrEmpty(DrawingUri))
            {
                ResetContent(diagram.ResolveDrawingUri(this, DrawingUri));
            }
        }

        /// <summary>
        /// A Canvas is wrapped in a Viewbox bound to the symbol's Width and Height with Fill
        /// stretch, so the drawing scales to the symbol's size. Any other FrameworkElement is used
        /// as it is, and any other object becomes plain content. GetTrueContentElement undoes the
        /// Viewbox wrapping.
        /// </summary>
        public void ResetContent(object content)
        {
            var element = content as FrameworkElement;
            if (element != null)
            {
                var resolvedCanvas = element as Canvas;
                if (resolvedCanvas != null)
                {
                    var viewbox = new Viewbox();
                    viewbox.SetBinding(WidthProperty, new Binding("Width") { Source = this });
                    viewbox.SetBinding(HeightProperty, new Binding("Height") { Source = this });
                    viewbox.Child = resolvedCanvas;
                    viewbox.Stretch = Stretch.Fill;
                    Content = viewbox;
                }
                else
                {
                    Content = element;
                }
            }
            else
            {
                Content = content;
            }
        }

        /// <summary>
        /// On load the content is filled in if still missing and the consumed anchor is resolved.
        /// </summary>
        private void Symbol_Loaded(object sender, RoutedEventArgs e)
        {
            if (Content == null && !string.IsNullOrEmpty(DrawingUri))
            {
                ReloadContent();
            }
            EnsureAnchorInitiated();
            if (Anchor != null)
            {
                var diagram = Diagram.GetParentDiagram(this);
                if (diagram != null)
                {
                    var position = Diagram.GetElementPosition(this);
                    // A position that is NaN or has a zero coordinate is treated as unset, so the
                    // symbol is placed at the anchor's projection point without the alignment
                    // offset.
                    if (double.IsNaN(position.X) || double.IsNaN(position.Y) || position.X == 0  || position.Y == 0)
                    {
                        diagram.PositionElement(this, Anchor.AbsoluteProjectionPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only while no anchor is resolved and AnchorId is not empty. The lookup goes through
        /// the parent diagram, so it can succeed only once the symbol sits in one; OnAnchorChanged
        /// is then called with a null old anchor.
        /// </summary>
        private void EnsureAnchorInitiated()
        {
            if (_dependencyAnchor != null || AnchorId == Guid.Empty) return;

            var diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                var diagramAnchor = diagram.FindAnchor(AnchorId);
                if (diagramAnchor != null)
                {
                    _dependencyAnchor = diagramAnchor;
                    OnAnchorChanged(null, _dependencyAnchor);
                }
            }
        }

        /// <summary>
        /// For each hosted anchor whose consumer element is a Connector, yields whichever of its
        /// Start and End is attached to this symbol; a connector with both ends on this symbol
        /// yields both.
        /// </summary>
        public IEnumerable<ConnectorEndpoint> ConnectedEndpoints
        {
            get
            {
                var hostedAnchors = _symbolAnchors;
                if (hostedAnchors == null) yield break;

                foreach (var connectionAnchor in hostedAnchors)
                {
                    if (connectionAnchor.Consumer == null) continue;

                    var connector = connectionAnchor.Consumer.Element as Connector;
                    if (connector == null) continue;

                    if (connector.Start.Element == this)
                    {
                        yield return connector.Start;
                    }

                    if (connector.End.Element == this)
                    {
                        yield return connector.End;
                    }
                }
            }
        }

        /// <summary>
        /// An endpoint matches by reference to the connect point first, and otherwise by roughly
        /// equal position. Endpoints without a ConnectFeature or a ConnectPoint are skipped.
        /// </summary>
        public IEnumerable<ConnectorEndpoint> GetConnectorEndpointsAt(ConnectPoint connectPoint)
        {
            if (connectPoint == null) yield break;

            // first try to locate by reference, this should cover most cases
            var connectorEndpoints = ConnectedEndpoints;
            if (connectorEndpoints == null) yield break;

            foreach (var connectorEndpoint in connectorEndpoints)
            {
                if (connectorEndpoint.ConnectFeature != null && connectorEndpoint.ConnectFeature.ConnectPoint != null)
                {
                    if (connectorEndpoint.ConnectFeature.ConnectPoint == connectPoint)
                    {
                        yield return connectorEndpoint;
                    }
                    else
                    {
                        // to cover the case where the connection point is deserialized from xaml
                        if (GeometryHelper.AreRoughlyEqual(connectorEndpoint.ConnectFeature.ConnectPoint.Position, connectPoint.Position))
                        {
                            yield return connectorEndpoint;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the position of the anchor on screen.
        /// </summary>
        /// <value>The anchored position.</value>
        public Point AnchoredPosition
        {
	        get
	        {
                // Without an anchor the origin is used. For example, with Center/Center alignment,
                // a 40x20 render size and a projection point of (100,50), the result is (80,40).
                var anchorPosition = Anchor != null ? Anchor.AbsoluteProjectionPoint : new Point(0, 0);
                return GeometryHelper.Add(anchorPosition, GetAnchorOffset());
	        }
        }

        /// <summary>
        /// Null when there is no UIElement content, when the nesting depth is 0, or when no
        /// DefaultLabelPosition designer is found within that depth.
        /// </summary>
        public Point? DefaultLabelPosition
        {
            get
            {
                Point? labelPosition = null;
                var trueContentElement = GetTrueContentElement();
                var maxDepth = trueContentElement != null ? Diagram.GetMaximumDesignerNesting(trueContentElement) : 0;
                if (maxDepth > 0)
                {
                    labelPosition = FindDefaultLabelPosition(trueContentElement, maxDepth);
                }
                return labelPosition;
            }
        }

        public IEnumerable<Connector> GetConnectors(ConnectDirection direction)
        {
            foreach (var connectorEndpoint in ConnectedEndpoints)
            {
                // An endpoint is kept only when every bit of its feature's direction is present in
                // the filter: a feature direction of A|B is skipped for a filter of A, while a
                // feature A passes a filter of A|B. Endpoints without a ConnectFeature are
                // skipped.
                if (connectorEndpoint.ConnectFeature == null
                    || (connectorEndpoint.ConnectFeature.Direction & direction) !=
                    connectorEndpoint.ConnectFeature.Direction)
                {
                    continue;
                }
                yield return connectorEndpoint.Connector;
            }
        }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            // Visibility is reassessed for every content change, so a binding to the old content's
            // visibility is replaced.
            SetVisibility();
            base.OnContentChanged(oldContent, newContent);
        }

        protected virtual void InternalSizeElement(Diagram diagram, Size size)
        {
            DefaultModifyService.SizeElement(diagram, this, size);
        }

        protected virtual void InternalRotateElement(Diagram diagram, double angle)
        {
            DefaultModifyService.RotateElement(diagram, this, angle);
        }

        protected virtual void InternalFlipElement(Diagram diagram, FlipAxis flipAxis)
        {
            DefaultModifyService.FlipElement(diagram, this, flipAxis);
        }

        /// <summary>
        /// With updateAnchor set, the element is positioned directly and the anchor is then moved
        /// to match. Without it, the element is positioned inside a named transaction that is
        /// explicitly finished, and the anchor is left as it is.
        /// </summary>
        protected virtual void InternalPositionElement(Diagram diagram, Point newPosition, bool updateAnchor)
        {
            if (updateAnchor)
            {
                DefaultModifyService.PositionElement(diagram, this, newPosition);
            }
            else
            {
                using (var transaction = new TransactionContext(diagram.TransactionManager, "Position", 257))
                {
                    DefaultModifyService.PositionElement(diagram, this, newPosition);
                    transaction.FinishTransaction();
                }
            }

            if (updateAnchor && Anchor != null)
            {
                // This is the inverse of AnchoredPosition: with Right/Bottom alignment, a 40x20
                // render size and a new position of (60,30), the projection point becomes
                // (100,50).
                Anchor.AbsoluteProjectionPoint = newPosition - GetAnchorOffset();
            }
        }

        /// <summary>
        /// Releases the old anchor's consumer and claims the new anchor. It stores the new anchor's
        /// id in AnchorId so the link is serialized, then snaps the symbol to the anchored position
        /// at once.
        /// </summary>
        protected virtual void OnAnchorChanged(DiagramAnchor oldAnchor, DiagramAnchor newAnchor)
        {
            if (oldAnchor != null)
            {
                oldAnchor.Consumer = null;
            }
            if (newAnchor != null)
            {
                newAnchor.Consumer = this;
                AnchorId = newAnchor.Id;
                ((IAnchorConsumer)this).AnchorProjectionPointChanged(newAnchor);
            }
        }

        /// <summary>
        /// Offset from the anchor point to the symbol's top-left corner, based on RenderSize: Left
        /// or Top alignment gives 0, Center gives half the size and Right or Bottom the full size,
        /// all negative. Before the first layout RenderSize is empty, so the offset is zero.
        /// </summary>
        protected Vector GetAnchorOffset()
        {
            var anchorOffset = new Vector(0, 0);
            switch (AnchorHorizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    anchorOffset.X -= RenderSize.Width / 2;
                    break;
                case HorizontalAlignment.Right:
                    anchorOffset.X -= RenderSize.Width;
                    break;
            }
            switch (AnchorVerticalAlignment)
            {
                case VerticalAlignment.Center:
                    anchorOffset.Y -= RenderSize.Height / 2;
                    break;
                case VerticalAlignment.Bottom:
                    anchorOffset.Y -= RenderSize.Height;
                    break;
            }
            return anchorOffset;
        }

        /// <summary>
        /// With no content, the symbol is collapsed only when BindVisibilityToContent is set.
        /// Non-UIElement content is always shown. UIElement content either drives the symbol's
        /// visibility through a one-way binding or the symbol is simply made visible; assigning a
        /// local value in the other branches replaces an earlier binding.
        /// </summary>
        private void SetVisibility()
        {
            if (Content == null)
            {
                Visibility = BindVisibilityToContent ? Visibility.Collapsed : Visibility.Visible;
            }
            else
            {
                var uiElementContent = Content as UIElement;
                if (uiElementContent == null)
                {
                    Visibility = Visibility.Visible;
                }
                else
                {
                    if (BindVisibilityToContent)
                    {
                        SetBinding(
                            VisibilityProperty,
                            new Binding()
                            {
                                Source = uiElementContent,
                                Path = new PropertyPath(VisibilityProperty),
                                Mode = BindingMode.OneWay
                            });
                    }
                    else
                    {
                        Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search in child order that stops at the first DefaultLabelPosition designer
        /// and returns its origin in symbol coordinates; returns null when none is found within
        /// maxDepth levels.
        /// </summary>
        private Point? FindDefaultLabelPosition(UIElement element, int maxDepth)
        {
            Point? labelPosition = null;
            var count = VisualTreeHelper.GetChildrenCount(element);
            for (var i = 0; i < count; ++i)
            {
                var child = VisualTreeHelper.GetChild(element, i) as UIElement;
                var labelPositionDesigner = child as DefaultLabelPositionDesigner;
                if (labelPositionDesigner != null)
                {
                    var relativeToSymbol = WpfInterop.TransformToAncestor(labelPositionDesigner, this);
                    labelPosition = relativeToSymbol.Transform(new Point(0, 0));
                    break;
                }
                if (maxDepth > 1)
                {
                    labelPosition = FindDefaultLabelPosition(child, maxDepth - 1);
                    if (labelPosition != null)
                    {
                        break;
                    }
                }
            }
            return labelPosition;
        }

        /// <summary>
        /// Called for changes to Top and Left, so every hosted anchor can follow the symbol's new
        /// position.
        /// </summary>
        private void NotifyAnchorOfPositionChanged()
        {
            foreach (var symbolAnchor in _symbolAnchors)
            {
                symbolAnchor.SymbolPositionChanged();
            }
        }

        /// <summary>
        /// Unwraps the Viewbox that ResetContent puts around a Canvas, so the flag checks and
        /// designer searches act on the drawing itself; non-UIElement content gives null.
        /// </summary>
        private UIElement GetTrueContentElement()
        {
            var trueContentElement = Content as UIElement;
            if (Content != null)
            {
                if (typeof(Viewbox).IsInstanceOfType(Content))
                {
                    var viewbox = (Viewbox) Content;
                    trueContentElement = viewbox.Child;
                }
            }

            return trueContentElement;
        }
    }
}
