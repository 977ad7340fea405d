/*
 * Shows a drawing on a diagram and links it to other elements through anchors, in two directions.
 * As a provider it owns a collection of SymbolAnchors that connectors and labels attach to. Its
 * Top, Left, size and transform callbacks forward every change to those anchors so that attached
 * consumers can follow. As a consumer it holds at most one anchor of another element. Its position
 * is that anchor's projection point shifted by the
 * AnchorHorizontalAlignment/AnchorVerticalAlignment offset. Content and the consumed anchor are
 * both resolved through the parent diagram, so they load on Loaded or OnElementAddedIntoDiagram
 * once that diagram exists.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.WpfControls.DiagramEditor.Anchors;
using BelneLia.WpfControls.DiagramEditor.Designers;
using BelneLia.WpfControls.DiagramEditor.ElementServices;
using BelneLia.WpfControls.DiagramEditor.Helpers;
using BelneLia.WpfControls.DiagramEditor.Overlays;
using BelneLia.WpfControls.DiagramEditor.Transaction;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.WpfControls.DiagramEditor
{
    /// <summary>
    /// Acts as its own service provider: every service interface it implements is answered by the
    /// same instance, and the diagram editor reaches its move, resize, anchor, label and
    /// connect-point behaviour through GetService.
    /// </summary>
    public class Symbol :
        ContentControl,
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
        #region Static Fields

        /// <summary>
        /// Free-form type text; ShouldSerializeProperty writes it only when it is non-empty.
        /// </summary>
        public static readonly DependencyProperty SymbolTypeProperty =
            DependencyProperty.Register("SymbolType",
                typeof(string),
                typeof(Symbol),
                new PropertyMetadata(string.Empty));

        /// <summary>
        /// Source of the drawing; each change calls ReloadContent, which has no effect until the
        /// symbol has a parent diagram to resolve the URI.
        /// </summary>
        public static readonly DependencyProperty DrawingUriProperty =
            DependencyProperty.Register("DrawingUri",
                typeof(string),
                typeof(Symbol),
                new PropertyMetadata(string.Empty, OnDrawingUriPropertyChanged));

        /// <summary>
        /// Size applied by SetToDefaultSize; ShouldSerializeProperty compares against the same
        /// 10x10 literal, so the two must change together.
        /// </summary>
        public static readonly DependencyProperty DefaultSizeProperty =
            DependencyProperty.Register("DefaultSize",
                typeof(Size),
                typeof(Symbol),
                new PropertyMetadata(new Size(10.0, 10.0)));

        /// <summary>
        /// Chooses which horizontal point of the rendered box sits on the consumed anchor's
        /// projection point; GetAnchorOffset turns it into a shift, and Left means no shift.
        /// </summary>
        public static readonly DependencyProperty AnchorHorizontalAlignmentProperty =
            DependencyProperty.Register("AnchorHorizontalAlignment",
                typeof(HorizontalAlignment),
                typeof(Symbol),
                new PropertyMetadata(HorizontalAlignment.Left));

        /// <summary>
        /// Vertical counterpart of AnchorHorizontalAlignment; Top means no shift.
        /// </summary>
        public static readonly DependencyProperty AnchorVerticalAlignmentProperty =
            DependencyProperty.Register("AnchorVerticalAlignment",
                typeof(VerticalAlignment),
                typeof(Symbol),
                new PropertyMetadata(VerticalAlignment.Top));

        /// <summary>
        /// Persists the Id of the consumed anchor so EnsureAnchorInitiated can find it again after
        /// loading; OnAnchorChanged keeps it in step, and Guid.Empty means no anchor is stored.
        /// </summary>
        public static readonly DependencyProperty AnchorIdProperty =
            DependencyProperty.Register("AnchorId",
                typeof(Guid),
                typeof(Symbol),
                new PropertyMetadata(Guid.Empty));

        /// <summary>
        /// When true, SetVisibility makes the symbol mirror the Visibility of its content rather
        /// than always being Visible.
        /// </summary>
        public static readonly DependencyProperty BindVisibilityToContentProperty =
            DependencyProperty.Register("BindVisibilityToContent",
                typeof(bool),
                typeof(Symbol),
                new PropertyMetadata(false, OnBindVisibilityToContentPropertyChanged)
            );

        /// <summary>
        /// Returned unchanged through IConnectableService.ProvidesUniversalConnectPoints.
        /// </summary>
        public static readonly DependencyProperty ProvidesUniversalConnectPointsProperty =
                DependencyProperty.Register("ProvidesUniversalConnectPoints",
                                            typeof(UniversalConnectPointOption),
                                            typeof(Symbol),
                                            new PropertyMetadata(UniversalConnectPointOption.Both));

        #endregion Static Fields

        #region Private Fields

        /// <summary>
        /// Anchors this symbol provides to consumers such as connectors and labels; created in the
        /// constructor with this symbol as owner and never replaced.
        /// </summary>
        readonly SymbolAnchorCollection _symbolAnchors;
        /// <summary>
        /// Anchor this symbol itself follows; read through the Anchor property, which fills it
        /// lazily from AnchorId.
        /// </summary>
        DiagramAnchor _dependencyAnchor;

        #endregion Private Fields

        #region Private Methods

        /// <summary>
        /// Moving the symbol on the layer moves every provided anchor, so each anchor is told to
        /// recompute from the new position.
        /// </summary>
        private static void OnTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;
            symbol.NotifyAnchorOfPositionChanged();
        }

        private static void OnLeftPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;
            symbol.NotifyAnchorOfPositionChanged();
        }

        /// <summary>
        /// An old height of exactly 0 is skipped, because there is no previous size to scale
        /// anchors from. Width is passed as both old and new, so each anchor sees only the vertical
        /// change.
        /// </summary>
        private static void OnHeightChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;

            if (symbol != null)
            {
                if ((double) e.OldValue == 0)
                    return;

                foreach (SymbolAnchor symbolAnchor in symbol._symbolAnchors)
                {
                    symbolAnchor.VerifyDimension(symbol.Width, symbol.Width, (double) e.OldValue, (double) e.NewValue);
                }
            }
        }

        /// <summary>
        /// Mirror of OnHeightChanged: only the horizontal dimension differs, height goes in as both
        /// old and new, and an old width of 0 is skipped.
        /// </summary>
        private static void OnWidthChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;
            if (symbol != null)
            {
                if ((double) e.OldValue == 0)
                    return;

                foreach (SymbolAnchor symbolAnchor in symbol._symbolAnchors)
                {
                    symbolAnchor.VerifyDimension((double) e.OldValue, (double) e.NewValue, symbol.Height, symbol.Height);
                }
            }
        }

        /// <summary>
        /// Each anchor gets the old and new transforms; a RenderTransform that is not a
        /// TransformGroup reaches the anchor as null through the as casts.
        /// </summary>
        private static void OnTransformChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;

            foreach (SymbolAnchor anchor in symbol.Anchors)
            {
                anchor.VerifyTransformation(e.OldValue as TransformGroup, e.NewValue as TransformGroup);
            }
        }

        /// <summary>
        /// Layout-driven size changes, for example a Viewbox-stretched drawing, reach the anchors
        /// here with both dimensions at once, including the first layout from 0.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            foreach (SymbolAnchor symbolAnchor in _symbolAnchors)
            {
                symbolAnchor.VerifyDimension(sizeInfo.PreviousSize.Width, sizeInfo.NewSize.Width,
                                             sizeInfo.PreviousSize.Height, sizeInfo.NewSize.Height);
            }
            base.OnRenderSizeChanged(sizeInfo);
        }

        #endregion Private Methods

        #region Public Constructors

        /// <summary>
        /// The anchor collection needs this owner from the start, and Loaded is hooked so content
        /// and the consumed anchor can be resolved once the symbol sits under a diagram.
        /// </summary>
        public Symbol()
            : base()
        {
            _symbolAnchors = new SymbolAnchorCollection(this);
            Loaded += Symbol_Loaded;
        }

        /// <summary>
        /// OverrideMetadata attaches the change callbacks for Symbol only, leaving other users of
        /// these shared properties untouched; symbols also default to not showing the quick tool.
        /// </summary>
        static Symbol()
        {
            DiagramLayer.TopProperty.OverrideMetadata(typeof(Symbol),
                                         new FrameworkPropertyMetadata(OnTopPropertyChanged));

            DiagramLayer.LeftProperty.OverrideMetadata(typeof(Symbol),
                                         new FrameworkPropertyMetadata(OnLeftPropertyChanged));

            HeightProperty.OverrideMetadata(typeof(Symbol),
                                            new FrameworkPropertyMetadata(OnHeightChanged));

            WidthProperty.OverrideMetadata(typeof(Symbol),
                                           new FrameworkPropertyMetadata(OnWidthChanged));

            RenderTransformProperty.OverrideMetadata(typeof(Symbol),
                                                     new FrameworkPropertyMetadata(OnTransformChanged));

            Diagram.ShouldShowQuickToolProperty.OverrideMetadata(typeof(Symbol),
                new FrameworkPropertyMetadata(false));
        }

        #endregion Public Constructors

        #region Public Properties

        public string SymbolType
        {
            get { return (string)GetValue(SymbolTypeProperty); }
            set { SetValue(SymbolTypeProperty, value); }
        }

        public string DrawingUri
        {
            get { return (string)GetValue(DrawingUriProperty); }
            set { SetValue(DrawingUriProperty, value); }
        }

        /// <summary>
        /// Reloads from the new URI; ReloadContent itself ignores empty URIs and symbols without a
        /// parent diagram.
        /// </summary>
        private static void OnDrawingUriPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var symbol = sender as Symbol;
            if (symbol != null)
                symbol.ReloadContent();
        }

        public Size DefaultSize
        {
            get { return (Size)GetValue(DefaultSizeProperty); }
            set { SetValue(DefaultSizeProperty, value); }
        }

        #endregion Public Properties

        #region AnchorProperties

        public HorizontalAlignment AnchorHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(AnchorHorizontalAlignmentProperty); }
            set { SetValue(AnchorHorizontalAlignmentProperty, value); }
        }

        public VerticalAlignment AnchorVerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(AnchorVerticalAlignmentProperty); }
            set { SetValue(AnchorVerticalAlignmentProperty, value); }
        }

        public Guid AnchorId
        {
            get { return (Guid)GetValue(AnchorIdProperty); }
            set { SetValue(AnchorIdProperty, value); }
        }

        /// <summary>
        /// Recomputes visibility so a switch of the flag takes effect on the current content
        /// immediately.
        /// </summary>
        private static void OnBindVisibilityToContentPropertyChanged(DependencyObject d,
                                                                     DependencyPropertyChangedEventArgs e)
        {
            var symbol = (Symbol)d;
            symbol.SetVisibility();
        }

        #endregion AnchorProperties

        #region Public Properties

        public bool BindVisibilityToContent
        {
            get { return (bool) GetValue(BindVisibilityToContentProperty); }
            set { SetValue(BindVisibilityToContentProperty, value); }
        }

        #endregion Public Properties

        #region Public Properties

        public UniversalConnectPointOption ProvidesUniversalConnectPoints
        {
            get { return (UniversalConnectPointOption) GetValue(ProvidesUniversalConnectPointsProperty); }
            set { SetValue(ProvidesUniversalConnectPointsProperty, value); }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Content is written only when there is no DrawingUri; with a URI, the content is rebuilt
        /// from it by Symbol_Loaded or OnElementAddedIntoDiagram.
        /// </summary>
        public override bool ShouldSerializeContent()
        {
            return string.IsNullOrEmpty(DrawingUri);
        }

        /// <summary>
        /// Each listed property is written only when it differs from its registered default. For
        /// example, a horizontal alignment of Left or an all-zero AnchorId is left out.
        /// RenderTransform is written only when present and not the identity matrix, and any other
        /// property falls back to the base rule.
        /// </summary>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            if (dp == RenderTransformProperty)
            {
                return (RenderTransform != null) && (RenderTransform.Value != Matrix.Identity);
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
                return DefaultSize != new Size(10.0, 10.0);
            }

            if (dp == AnchorHorizontalAlignmentProperty)
            {
                return !(AnchorHorizontalAlignment == HorizontalAlignment.Left);
            }

            if (dp == AnchorVerticalAlignmentProperty)
            {
                return !(AnchorVerticalAlignment == VerticalAlignment.Top);
            }

            if (dp == AnchorIdProperty)
            {
                return AnchorId != Guid.Empty;
            }

            return base.ShouldSerializeProperty(dp);
        }

        /// <summary>
        /// Only a PointAnchor is written; other anchors, such as another symbol's SymbolAnchor, are
        /// restored through AnchorId instead.
        /// </summary>
        public bool ShouldSerializeAnchor()
        {
            return Anchor != null ? Anchor is PointAnchor : false;
        }

        #endregion Public Methods

        #region IService Implementation

        /// <summary>
        /// Answers each of the eight listed interfaces with this instance; any other type,
        /// including IServiceProvider itself, gives null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            object result = null;

            if (serviceType == typeof(ISelectionOverlayService))
                result = this;
            else if (serviceType == typeof(IModifyService))
                result = this;
            else if (serviceType == typeof(IContextMenuService))
                result = this;
            else if (serviceType == typeof(IAnchorProvider))
                result = this;
            else if (serviceType == typeof(IConnectableService))
                result = this;
            else if (serviceType == typeof(IAnchorConsumer))
                result = this;
            else if (serviceType == typeof(INameLabelService))
                result = this;
            else if (serviceType == typeof(IElementNotifiedService))
                result = this;

            return result;
        }

        #endregion IService Implementation

        #region IModifyService Implementation

        /// <summary>
        /// Both the unwrapped content and the symbol must allow the move. The content is asked
        /// first, and if it refuses, the symbol's own flag is not read. With no UIElement content,
        /// only the symbol decides; CanResize, CanRotate, CanFlip and ShouldShowQuickTool below
        /// follow the same rule.
        /// </summary>
        bool IModifyService.CanMove(Diagram diagram)
        {
            UIElement trueContent = GetTrueContentElement();
            bool result = true;

            if (trueContent != null)
                result = Diagram.GetCanMove(trueContent);

            if (result)
                result = Diagram.GetCanMove(this);

            return result;
        }

        bool IModifyService.CanResize(Diagram diagram)
        {
            UIElement trueContent = GetTrueContentElement();
            bool result = true;

            if (trueContent != null)
                result = Diagram.GetCanResize(trueContent);

            if (result)
                result = Diagram.GetCanResize(this);

            return result;
        }

        bool IModifyService.CanRotate(Diagram diagram)
        {
            UIElement trueContent = GetTrueContentElement();
            bool result = true;

            if (trueContent != null)
                result = Diagram.GetCanRotate(trueContent);

            if (result)
                result = Diagram.GetCanRotate(this);

            return result;
        }

        bool IModifyService.CanFlip(Diagram diagram)
        {
            UIElement trueContent = GetTrueContentElement();
            bool result = true;

            if (trueContent != null)
                result = Diagram.GetCanFlip(trueContent);

            if (result)
                result = Diagram.GetCanFlip(this);

            return result;
        }

        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            UIElement trueContent = GetTrueContentElement();
            bool result = true;

            if (trueContent != null)
                result = Diagram.GetShouldShowQuickTool(trueContent);

            if (result)
                result = Diagram.GetShouldShowQuickTool(this);

            return result;
        }

        void IModifyService.RemoveElement(Diagram diagram)
        {
            DefaultModifyService.RemoveElement(diagram, this);
        }

        /// <summary>
        /// A move requested by the editor passes updateAnchor true, so the consumed anchor's
        /// projection point follows the user's move.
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

        #endregion IModifyService Implementation

        #region IConnectableService Implementation

        UniversalConnectPointOption IConnectableService.ProvidesUniversalConnectPoints
        {
            get { return ProvidesUniversalConnectPoints; }
        }

        /// <summary>
        /// Empty when there is no UIElement content or its maximum designer nesting is 0; otherwise
        /// that nesting bounds how deep the visual tree is searched.
        /// </summary>
        public IEnumerable<ConnectPoint> ConnectPoints
        {
            get
            {
                UIElement trueContent = GetTrueContentElement();
                int nestingLevel = trueContent != null ? Diagram.GetMaximumDesignerNesting(trueContent) : 0;

                if (nestingLevel > 0)
                {
                    foreach (ConnectPoint cp in EnumerateConnectPoints(trueContent, nestingLevel))
                    {
                        yield return cp;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first walk of visual children. A ConnectPointDesigner yields one point at its
        /// origin, mapped into this symbol's coordinates, and its own children are not searched.
        /// Other children are descended into while maxDepth is above 1, so a depth of 2 covers
        /// children and grandchildren.
        /// </summary>
        private IEnumerable<ConnectPoint> EnumerateConnectPoints(UIElement element, int maxDepth)
        {
            int childrenCount = VisualTreeHelper.GetChildrenCount(element);

            for (int i = 0; i < childrenCount; ++i)
            {
                UIElement childElement = VisualTreeHelper.GetChild(element, i) as UIElement;
                ConnectPointDesigner cpDesigner = childElement as ConnectPointDesigner;

                if (cpDesigner != null)
                {
                    GeneralTransform transform = cpDesigner.TransformToAncestor(this);
                    Point cpLocation = transform.Transform(new Point(0, 0));

                    var cp = new ConnectPoint
                             {
                                 X = cpLocation.X,
                                 Y = cpLocation.Y,
                                 Direction = cpDesigner.Direction,
                                 Angle = cpDesigner.Angle,
                                 Key = cpDesigner.KeyResolved,
                                 DisplayName = cpDesigner.DisplayNameResolved
                             };
                    yield return cp;
                }
                else
                {
                    if (maxDepth > 1)
                    {
                        foreach (ConnectPoint cp in EnumerateConnectPoints(childElement, maxDepth - 1))
                        {
                            yield return cp;                            
                        }
                    }
                }
            }
        }


        #endregion IConnectableService Implementation

        #region ISelectionOverlayService Implementation

        UIElement ISelectionOverlayService.AdornedElement
        {
            get { return this; }
        }

        /// <summary>
        /// Rectangle at the symbol's own origin, sized by the diagram's stored element size;
        /// overridable for a different selection frame.
        /// </summary>
        protected virtual Rect GetAdornedRect(Diagram editor)
        {
            return new Rect(editor.GetElementSize(this));
        }

        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor)
        {
            return GetAdornedRect(editor);
        }

        /// <summary>
        /// Adds a border, a rotation handle, eight resize handles (corners and edge midpoints) and
        /// a quick toolbar; a null editor adds nothing.
        /// </summary>
        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            if (editor == null) return;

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

        #endregion ISelectionOverlayService Implementation

        #region IContextMenuService Implementation

        /// <summary>
        /// Adds nothing by default; derived symbols override it to put their own items into the
        /// menu.
        /// </summary>
        public virtual void AddMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
        }

        #endregion IContextMenuService Implementation

        #region IAnchorProvider Implementation

        public UIElement Element
        {
            get
            {
                return this;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SymbolAnchorCollection SymbolAnchors
        {
            get { return _symbolAnchors; }
        }

        /// <summary>
        /// Linear search of the provided anchors by Id; anchors this symbol consumes are not
        /// searched, and a missing Id gives null.
        /// </summary>
        public DiagramAnchor FindAnchor(Guid anchorId)
        {
            foreach (SymbolAnchor anchor in _symbolAnchors)
            {
                if (anchor.Id == anchorId)
                    return anchor;
            }

            return null;
        }

        /// <summary>
        /// Builds a provided anchor owned by this symbol for the given consumer. The parent
        /// diagram's rotation of this symbol is added to the projection angle, so a symbol rotated
        /// by 30 with a requested angle of 10 stores 40. The anchor is registered through AddAnchor
        /// before being returned.
        /// </summary>
        public DiagramAnchor CreateAnchor(IAnchorConsumer consumer,
                                          Point absoluteAnchorPoint,
                                          double projectionDistance,
                                          double projectionAngle)
        {
            var anchor =
                new SymbolAnchor
                {
                    Provider = this,
                    AbsoluteAnchorPoint = absoluteAnchorPoint,
                    ProjectionDistance = projectionDistance,
                    ProjectionAngle = projectionAngle,
                    Consumer = consumer,
                };

            // Anchor's angle should also add the
            // angle caused by my parent diagram's rotation
            Diagram parentDiagram = Diagram.GetParentDiagram(this);

            if (parentDiagram != null)
            {
                anchor.ProjectionAngle += parentDiagram.GetElementRotation(this);
            }

            AddAnchor(anchor);
            return anchor;
        }

        /// <summary>
        /// Non-SymbolAnchor values and anchors already present are ignored, so OnAnchorAdded runs
        /// only for a real addition.
        /// </summary>
        public void AddAnchor(DiagramAnchor anchor)
        {
            var symbolAnchor = anchor as SymbolAnchor;
            if (symbolAnchor == null) return;
            if (_symbolAnchors.Contains(symbolAnchor))
                return;

            _symbolAnchors.Add(symbolAnchor);
            OnAnchorAdded(symbolAnchor);
        }

        /// <summary>
        /// Hook for derived symbols, called after the anchor is in the collection.
        /// </summary>
        protected virtual void OnAnchorAdded(SymbolAnchor symbolAnchor)
        {
        }

        /// <summary>
        /// Non-SymbolAnchor values and absent anchors are ignored, so OnAnchorRemoved runs only for
        /// a real removal.
        /// </summary>
        public void RemoveAnchor(DiagramAnchor anchor)
        {
            var symbolAnchor = anchor as SymbolAnchor;
            if (symbolAnchor == null) return;
            if (!_symbolAnchors.Contains(symbolAnchor))
                return;

            _symbolAnchors.Remove(symbolAnchor);

            OnAnchorRemoved(symbolAnchor);
        }

        /// <summary>
        /// Hook for derived symbols, called after the anchor has left the collection.
        /// </summary>
        protected virtual void OnAnchorRemoved(SymbolAnchor symbolAnchor)
        {
        }

        #endregion IAnchorProvider Implementation

        #region IAnchorConsumer implementation

        #region Anchors

        /// <summary>
        /// Yields the provided anchors lazily, so changing the collection while enumerating this
        /// will fail.
        /// </summary>
        public IEnumerable<DiagramAnchor> Anchors
        {
            get
            {
                foreach (var anchor in _symbolAnchors)
                    yield return anchor;
            }
        }

        #endregion Anchors

        #region Anchor

        /// <summary>
        /// The getter resolves the anchor from AnchorId on first use. The setter compares against
        /// that resolved value, so assigning the current anchor does nothing, while a new one goes
        /// through OnAnchorChanged to relink consumers.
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
                DiagramAnchor oldAnchor = Anchor;
                if (oldAnchor != value)
                {
                    _dependencyAnchor = value;
                    OnAnchorChanged(oldAnchor, _dependencyAnchor);
                }
            }
        }

        /// <summary>
        /// Yields zero or one anchor: the consumed one, if it can be resolved.
        /// </summary>
        public IEnumerable<DiagramAnchor> CurrentAnchors
        {
            get
            {
                if (Anchor != null)
                    yield return Anchor;
            }
        }

        #endregion

        /// <summary>
        /// Accepts the anchor when no Id is stored or the Ids match, assigning it through Anchor;
        /// any other stored Id leaves the link unchanged and returns false.
        /// </summary>
        public bool ReconnectToAnchor(DiagramAnchor anchor)
        {
            bool reconnected = true;

            if (AnchorId == Guid.Empty)
            {
                Anchor = anchor;
            }
            else if (AnchorId == anchor.Id)
            {
                Anchor = anchor;
            }
            else
            {
                reconnected = false;
            }
            return reconnected;
        }

        /// <summary>
        /// Changes of the anchor's base point are ignored; only projection point changes move the
        /// symbol.
        /// </summary>
        public void AnchorPointChanged(DiagramAnchor anchor)
        {
        }

        /// <summary>
        /// Ignores anchors other than the consumed one and skips moves smaller than
        /// GeometryHelper's rough-equality tolerance. It passes updateAnchor false so the new
        /// position is not written back into the anchor that just moved.
        /// </summary>
        public void AnchorProjectionPointChanged(DiagramAnchor anchor)
        {
            if (Anchor != anchor)
                return;

            Point currentPosition = Diagram.GetElementPosition(this);
            Point newPosition = AnchoredPosition;

            if (GeometryHelper.AreRoughlyEqual(currentPosition, newPosition))
                return;

            Diagram diagram = Diagram.GetParentDiagram(this);

            if (diagram != null)
                InternalPositionElement(diagram, newPosition, false);
        }

        #endregion IAnchorConsumer Implementation

        #region INameLabelService Implementation

        /// <summary>
        /// Labels are found as the Label consumers of this symbol's provided anchors; the result is
        /// lazy and reflects the collection at enumeration time.
        /// </summary>
        public IEnumerable<Label> Labels
        {
            get
            {
                return SymbolAnchors.Where(anchor => anchor.Consumer != null
                                                     && typeof(Label).IsInstanceOfType(anchor.Consumer))
                                    .Select(anchor => (Label) anchor.Consumer);
            }
        }

        bool INameLabelService.AddNameLabel(Diagram diagram, string labelUri)
        {
            return InternalAddNameLabel(diagram, labelUri);
        }

        /// <summary>
        /// Returns false when no DefaultLabelPositionDesigner is found or neither the argument nor
        /// the diagram's default gives a label URI. Otherwise it anchors a new Label at that point,
        /// converted to diagram coordinates, adds it to the diagram and positions it, all within
        /// one transaction.
        /// </summary>
        protected virtual bool InternalAddNameLabel(Diagram diagram, string labelUri)
        {
            // Create new label.
            var nullablePosition = DefaultLabelPosition;
            if (!nullablePosition.HasValue) return false;

            if (string.IsNullOrEmpty(labelUri))
            {
                labelUri = diagram.DefaultSymbolLabelUri;
            }
            if (string.IsNullOrEmpty(labelUri)) return false;

            var labelPosition = nullablePosition.Value;
            Point diagramCoordinatesOfLabelPosition =
                    diagram.ElementPointToDiagramCoordinates(this, labelPosition);

            var label =
                new Label
                {
                    DrawingUri = labelUri
                };

            // Groups anchor creation, insertion and positioning into one transaction; the finally
            // block disposes it even when a step throws.
            var tc = new TransactionContext(diagram);
            try
            {
                label.Anchor = CreateAnchor(label, diagramCoordinatesOfLabelPosition, 0, 0);

                diagram.AddElementNoPreview(label);
                diagram.PositionElement(label, diagramCoordinatesOfLabelPosition);

                if (tc.ShouldCreateChangeRecord)
                {
                    // The recorded redo action is empty; the undo action gives the label a fresh
                    // anchor on this symbol at the label's current position.
                    tc.AddChangeRecord(
                        //Redo
                        () => { },
                            //Undo
                        () => { label.Anchor = CreateAnchor(label, Diagram.GetElementPosition(label), 0, 0); });
                }
            }
            finally
            {
                if (tc != null)
                {
                    tc.Dispose();
                }
            }

            return true;
        }

        #endregion INameLabelService Implementation

        #region IElementNotifiedService

        /// <summary>
        /// Loads the drawing when the symbol enters a diagram without content, since only then can
        /// the diagram resolve DrawingUri.
        /// </summary>
        public virtual void OnElementAddedIntoDiagram(Diagram diagram)
        {
            if (Content == null
                && !string.IsNullOrEmpty(DrawingUri))
            {
                ReloadContent();
            }
        }

        /// <summary>
        /// Removes all labels anchored here and re-anchors every attached connector end to a
        /// PointAnchor at its current point, so connectors stay put. It then detaches this symbol
        /// from the anchor it consumes. Labels and consumed anchors are copied into lists first,
        /// because the removals they trigger can change the collections being read.
        /// </summary>
        public virtual void OnElementRemovedFromDiagram(Diagram diagram)
        {
            var labels = new List<Label>(Labels);
            foreach (Label label in labels)
            {
                diagram.Unselect(label);
                DefaultModifyService.RemoveElement(diagram, label);
            }

            foreach (ConnectorEndpoint connectorEndpoint in ConnectedEndpoints)
            {
                connectorEndpoint.Anchor = new PointAnchor(connectorEndpoint.AnchorPoint);
            }

            var anchorConsumer = GetService(typeof(IAnchorConsumer)) as IAnchorConsumer;

            if (anchorConsumer != null)
            {
                var anchors = new List<DiagramAnchor>(anchorConsumer.CurrentAnchors);
                foreach (DiagramAnchor anchor in anchors)
                {
                    anchor.Provider.RemoveAnchor(anchor);
                }
            }
        }

        #endregion

        #region Other Public Methods

        /// <summary>
        /// Each dimension is applied only when it is positive and finite; a DefaultSize of (NaN,
        /// 40), for example, sets only Height.
        /// </summary>
        public void SetToDefaultSize()
        {
            Size defaultSize = DefaultSize;
            if ((defaultSize.Width > 0) && (!double.IsNaN(defaultSize.Width)) && !double.IsInfinity(defaultSize.Width))
            {
                Width = defaultSize.Width;
            }

            if ((defaultSize.Height > 0) && (!double.IsNaN(defaultSize.Height)) && (!double.IsInfinity(defaultSize.Height)))
            {
                Height = defaultSize.Height;
            }
        }

        /// <summary>
        /// Does nothing without a parent diagram or with an empty DrawingUri; the diagram turns the
        /// URI into content, which ResetContent then installs.
        /// </summary>
        public void ReloadContent()
        {
            Diagram diagram = Diagram.GetParentDiagram(this);

            if ((diagram != null) && !string.IsNullOrEmpty(DrawingUri))
            {
                ResetContent(diagram.ResolveDrawingUri(this, DrawingUri));
            }
        }

        /// <summary>
        /// A Canvas is wrapped in a Viewbox bound to this symbol's Width and Height with
        /// Stretch.Fill, so a fixed-size drawing scales with the symbol. Any other FrameworkElement
        /// is used directly, and non-element values, including null, are assigned as they are.
        /// GetTrueContentElement unwraps the Viewbox again.
        /// </summary>
        public void ResetContent(object content)
        {
            var contentElement = content as FrameworkElement;

            if (contentElement != null)
            {
                var canvas = contentElement as Canvas;

                if (canvas != null)
                {
                    // If content is presented as a Canvas, then it needs to
                    // be presented in a ViewBox to be scaleable
                    var viewbox = new Viewbox();
                    viewbox.SetBinding(WidthProperty, new Binding("Width") { Source = this });
                    viewbox.SetBinding(HeightProperty, new Binding("Height") { Source = this });

                    viewbox.Child = canvas;
                    viewbox.Stretch = Stretch.Fill;

                    Content = viewbox;
                }
                else
                {
                    Content = contentElement;
                }

                return;
            }

            Content = content;
        }

        #endregion Other Public Methods

        #region Other Private Methods

        /// <summary>
        /// Runs once the symbol is in the tree: it loads missing content and resolves the consumed
        /// anchor. If the position is NaN or either coordinate is exactly 0, it places the symbol
        /// on the anchor's projection point.
        /// </summary>
        private void Symbol_Loaded(object sender, RoutedEventArgs e)
        {
            if (Content == null
                && !string.IsNullOrEmpty(DrawingUri))
            {
                ReloadContent();
            }

            EnsureAnchorInitiated();

            if (Anchor != null)
            {
                Diagram diagram = Diagram.GetParentDiagram(this);
                if (diagram != null)
                {
                    Point position = Diagram.GetElementPosition(this);
                    if (double.IsNaN(position.X)
                        || double.IsNaN(position.Y)
                        || position.X == 0
                        || position.Y == 0)
                    {
                        diagram.PositionElement(this, Anchor.AbsoluteProjectionPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while no anchor is held and an Id is stored. Lookup goes through the parent
        /// diagram, so before the symbol has one, nothing happens and the next access retries. A
        /// found anchor is linked through OnAnchorChanged with null as the old anchor.
        /// </summary>
        private void EnsureAnchorInitiated()
        {
            if (_dependencyAnchor == null
                && AnchorId != Guid.Empty)
            {
                Diagram diagram = Diagram.GetParentDiagram(this);

                if (diagram != null)
                {
                    DiagramAnchor anchor = diagram.FindAnchor(AnchorId);
                    if (anchor != null)
                    {
                        _dependencyAnchor = anchor;
                        OnAnchorChanged(null, _dependencyAnchor);
                    }                
                }
            }
        }

        /// <summary>
        /// For every provided anchor whose consumer is a Connector, yields whichever of that
        /// connector's ends is attached to this symbol; a connector with both ends here yields
        /// both.
        /// </summary>
        public IEnumerable<ConnectorEndpoint> ConnectedEndpoints
        {
            get
            {
                foreach (DiagramAnchor anchor in _symbolAnchors)
                {
                    if (anchor.Consumer != null)
                    {
                        var connector = anchor.Consumer.Element as Connector;
                        if (connector != null)
                        {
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
            }
        }

        /// <summary>
        /// Matches an endpoint whose connect point is the same object or lies at roughly the same
        /// position; a null argument, or an endpoint without a connect point, yields nothing.
        /// </summary>
        public IEnumerable<ConnectorEndpoint> GetConnectorEndpointsAt(ConnectPoint connectPoint)
        {
            if (connectPoint != null)
            {
                foreach (ConnectorEndpoint endpoint in ConnectedEndpoints)
                {
                    if (endpoint.ConnectFeature != null
                        && endpoint.ConnectFeature.ConnectPoint != null)
                    {
                        if (endpoint.ConnectFeature.ConnectPoint == connectPoint)
                        {
                            yield return endpoint;
                        }
                        else
                        {
                            if (GeometryHelper.AreRoughlyEqual(
                                endpoint.ConnectFeature.ConnectPoint.Position,
                                connectPoint.Position))
                            {
                                yield return endpoint;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Projection point plus the alignment offset, or the offset alone without an anchor. With
        /// an anchor at (100,50), Center/Bottom alignment and a 40x20 render size, this gives
        /// (80,30).
        /// </summary>
        public Point AnchoredPosition
        {
            get
            {
                DiagramAnchor anchor = Anchor;
                Point p = anchor != null ? anchor.AbsoluteProjectionPoint : new Point(0, 0);
                return p + GetAnchorOffset();
            }
        }

        /// <summary>
        /// Position of the first DefaultLabelPositionDesigner within the content's designer
        /// nesting, in this symbol's coordinates; null when none is found or there is no content.
        /// </summary>
        public Point? DefaultLabelPosition
        {
            get
            {
                Point? result = null;
                UIElement trueContent = GetTrueContentElement();
                int maxDesignerLevel = trueContent != null ? Diagram.GetMaximumDesignerNesting(trueContent) : 0;

                if (maxDesignerLevel > 0)
                {
                    result = FindDefaultLabelPosition(trueContent, maxDesignerLevel);
                }

                return result;
            }
        }

        /// <summary>
        /// An endpoint qualifies when its direction flags are all contained in the requested ones:
        /// an In endpoint matches a request for In|Out, but an In|Out endpoint does not match a
        /// request for In alone.
        /// </summary>
        public IEnumerable<Connector> GetConnectors(ConnectDirection direction)
        {
            foreach (ConnectorEndpoint endpoint in ConnectedEndpoints)
            {
                if (endpoint.ConnectFeature != null
                    && (endpoint.ConnectFeature.Direction & direction) == endpoint.ConnectFeature.Direction)
                {
                    yield return endpoint.Connector;
                }
            }
        }

        /// <summary>
        /// Visibility is recomputed for the new content before the base handler runs.
        /// </summary>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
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
        /// A user move (updateAnchor true) positions the symbol and sets the anchor's projection
        /// point to the new position minus the alignment offset, keeping AnchoredPosition equal to
        /// it. An anchor-driven move runs in its own transaction and leaves the anchor untouched.
        /// </summary>
        protected virtual void InternalPositionElement(Diagram diagram, Point newPosition, bool updateAnchor)
        {
            if (updateAnchor)
            {
                DefaultModifyService.PositionElement(diagram, this, newPosition);
            }
            else
            {
                using (new TransactionContext(diagram.TransactionManager, "Position", 257))
                {
                    DefaultModifyService.PositionElement(diagram, this, newPosition);
                }
            }
            
            if (updateAnchor && Anchor != null)
            {
                Anchor.AbsoluteProjectionPoint = newPosition - GetAnchorOffset();
            }
        }

        /// <summary>
        /// Releases the old anchor's consumer link, then claims the new one, stores its Id for
        /// serialization and immediately snaps the symbol to the anchored position.
        /// </summary>
        protected virtual void OnAnchorChanged(DiagramAnchor oldAnchor, DiagramAnchor newAnchor)
        {
            if (oldAnchor != null)
                oldAnchor.Consumer = null;

            if (newAnchor != null)
            {
                newAnchor.Consumer = this;
                AnchorId = newAnchor.Id;
                ((IAnchorConsumer) this).AnchorProjectionPointChanged(newAnchor);
            }
        }

        /// <summary>
        /// Shifts from the anchor point to the top-left corner using RenderSize: Center subtracts
        /// half, Right or Bottom subtracts the full extent, and Left, Top or Stretch add nothing.
        /// </summary>
        protected Vector GetAnchorOffset()
        {
            var result = new Vector(0, 0);
            switch (AnchorHorizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    result.X -= (RenderSize.Width / 2.0);
                    break;
                case HorizontalAlignment.Right:
                    result.X -= RenderSize.Width;
                    break;
            }

            switch (AnchorVerticalAlignment)
            {
                case VerticalAlignment.Center:
                    result.Y -= (RenderSize.Height / 2.0);
                    break;
                case VerticalAlignment.Bottom:
                    result.Y -= RenderSize.Height;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Without content, the symbol is Hidden when bound to content and Visible otherwise.
        /// Content that is not a UIElement is always Visible. A UIElement with the flag set drives
        /// Visibility through a one-way binding, while clearing the flag assigns a local Visible
        /// that replaces that binding.
        /// </summary>
        private void SetVisibility()
        {
            if (Content == null)
            {
                Visibility = BindVisibilityToContent ? Visibility.Hidden : Visibility.Visible;
                return;
            }

            UIElement uiElement = Content as UIElement;

            if (uiElement == null)
            {
                Visibility = Visibility.Visible;
                return;
            }

            if (BindVisibilityToContent)
            {
                SetBinding(VisibilityProperty, new Binding
                {
                    Source = uiElement,
                    Path = new PropertyPath(VisibilityProperty),
                    Mode = BindingMode.OneWay
                });
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Depth-first search that stops at the first DefaultLabelPositionDesigner and returns its
        /// origin in this symbol's coordinates. While depth remains above 1, it recurses into every
        /// other child before moving to the next sibling.
        /// </summary>
        private Point? FindDefaultLabelPosition(UIElement element, int maxDepth)
        {
            Point? result = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(element);

            for (int i = 0; i < childrenCount; ++i)
            {
                UIElement child = VisualTreeHelper.GetChild(element, i) as UIElement;


                var ldp = child as DefaultLabelPositionDesigner;
                if (ldp != null)
                {
                    GeneralTransform transformation = ldp.TransformToAncestor(this);

                    result = transformation.Transform(new Point(0, 0));
                    break;
                }

                if (maxDepth > 1)
                {
                    result = FindDefaultLabelPosition(child, maxDepth - 1);
                    if (result.HasValue)
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Each provided anchor recomputes itself so that its consumers follow the symbol's new
        /// position.
        /// </summary>
        private void NotifyAnchorOfPositionChanged()
        {
            foreach (SymbolAnchor anchor in _symbolAnchors)
            {
                anchor.SymbolPositionChanged();
            }
        }

        /// <summary>
        /// Unwraps the Viewbox that ResetContent puts around a Canvas; content that is not a
        /// UIElement, or no content, gives null.
        /// </summary>
        private UIElement GetTrueContentElement()
        {
            if (Content != null)
            {
                if (typeof(Viewbox).IsInstanceOfType(Content))
                {
                    var viewbox = (Viewbox)Content;
                    return viewbox.Child;
                }

                return Content as UIElement;
            }

            return null;
        }


        #endregion Other Private Methods
    }
}
