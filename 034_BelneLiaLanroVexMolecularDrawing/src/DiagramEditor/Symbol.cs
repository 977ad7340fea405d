/*
 * A diagram element that shows a drawing, either loaded from a drawing URI or set directly, and
 * that ties itself into the editor's anchor system in two directions. As a provider it owns a
 * collection of SymbolAnchor objects that other elements, such as name labels, attach to; it tells
 * them to re-project whenever its position, size or transform changes. As a consumer it can itself
 * hang on one anchor, found lazily by AnchorId, and is moved whenever that anchor's projection
 * point moves. Editing requests from the diagram reach it through the service interfaces handed
 * out by GetService and are mostly passed on to DefaultModifyService. Serialization writes only
 * values that differ from their registered defaults.
 */
using System;
using System.Linq;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Helpers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Designers;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    public class Symbol : ContentControl, IServiceProvider, ISelectionOverlayService, IContextMenuService, IAnchorProvider, IAnchorConsumer, IModifyService, INameLabelService, IElementNotifiedService
    {
        #region DependeycProperty Registration

        /// <summary>
        /// Free-form type tag; it is written out only when non-empty.
        /// </summary>
        public static readonly DependencyProperty SymbolTypeProperty =
            DependencyProperty.Register("SymbolType", typeof(string), typeof(Symbol),
                new PropertyMetadata(String.Empty));

        /// <summary>
        /// Changing this reloads the content through the parent diagram's resolver; with no parent
        /// diagram yet, the reload waits for Loaded or for the element being added to a diagram.
        /// </summary>
        public static readonly DependencyProperty DrawingUriProperty =
            DependencyProperty.Register("DrawingUri", typeof(string), typeof(Symbol),
                new PropertyMetadata(String.Empty, OnDrawingUriPropertyChanged));

        /// <summary>
        /// Read by SetToDefaultSize; the 10 x 10 default here must stay in step with the comparison
        /// in ShouldSerializeProperty.
        /// </summary>
        public static readonly DependencyProperty DefaultSizeProperty =
            DependencyProperty.Register("DefaultSize", typeof(Size), typeof(Symbol),
                new PropertyMetadata(new Size(10.0, 10.0)));

        /// <summary>
        ///     this property is set when the drawing of a symbol is loaded
        /// </summary>
        public static readonly DependencyProperty AnchorHorizontalAlignmentProperty =
            DependencyProperty.Register("AnchorHorizontalAlignment", typeof(HorizontalAlignment), typeof(Symbol),
                new PropertyMetadata(HorizontalAlignment.Left));

        /// <summary>
        ///     this property is set when the drawing of a symbol is loaded
        /// </summary>
        public static readonly DependencyProperty AnchorVerticalAlignmentProperty =
            DependencyProperty.Register("AnchorVerticalAlignment", typeof(VerticalAlignment), typeof(Symbol),
                new PropertyMetadata(VerticalAlignment.Top));

        /// <summary>
        ///     this proerty is set when the symbol is deserialized
        /// </summary>
        public static readonly DependencyProperty AnchorIdProperty =
            DependencyProperty.Register("AnchorId", typeof(Guid), typeof(Symbol), new PropertyMetadata(Guid.Empty));

        /// <summary>
        /// indicates whether the bind the symbol visibility with the content
        /// </summary>
        public static readonly DependencyProperty BindVisibilityToContentProperty = DependencyProperty.Register(
            "BindVisibilityToContent", typeof(bool), typeof(Symbol),
            new PropertyMetadata(false, OnBindVisibilityToContentPropertyChanged));

        /// <summary>
        /// indicates whether to provide universal connect points for this symbol
        /// </summary>
        public static readonly DependencyProperty ProvidesUniversalConnectPointsProperty =
            DependencyProperty.Register("ProvidesUniversalConnectPoints", typeof(UniversalConnectPointOption),
                typeof(Symbol), new PropertyMetadata(UniversalConnectPointOption.All));

        /// <summary>
        /// Anchors this symbol provides to other elements; it is created once in the constructor
        /// and never replaced, so every handler below can iterate it without a null check.
        /// </summary>
        private readonly SymbolAnchorCollection _symbolAnchors;
        /// <summary>
        /// The anchor this symbol itself consumes; it starts null and is resolved lazily from
        /// AnchorId by EnsureAnchorInitiated, so read it through Anchor rather than directly.
        /// </summary>
        private DiagramAnchor _dependencyAnchor;

        /// <summary>
        /// Hooks position, size and transform changes for every Symbol so that provided anchors
        /// follow the element, and makes the quick tool default to hidden for this type.
        /// </summary>
        static Symbol()
        {
            // Moving the symbol on its layer, along either axis, must drag the provided anchors
            // with it.
            DiagramLayer.TopProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnTopPropertyChanged));
            DiagramLayer.LeftProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnLeftPropertyChanged));
            HeightProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnHeightChanged));
            WidthProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnWidthChanged));
            RenderTransformProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(OnTransformChanged));
            // Because of this default, IModifyService.ShouldShowQuickTool returns false unless the
            // property is explicitly set to true on the symbol.
            Diagram.ShouldShowQuickToolProperty.OverrideMetadata(typeof(Symbol), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Content loading and anchor resolution are deferred to Loaded, because both need the
        /// parent diagram, which is not reachable during construction.
        /// </summary>
        public Symbol()
        {
            _symbolAnchors = new SymbolAnchorCollection(this);
            Loaded += Symbol_Loaded;
        }

        /// <summary>
        /// Top and Left have separate handlers only because each property needs its own metadata
        /// callback; both do the same notification.
        /// </summary>
        private static void OnTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as Symbol).NotifyAnchorOfPositionChanged();
        }

        private static void OnLeftPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as Symbol).NotifyAnchorOfPositionChanged();
        }


        // Site the symbol's height changed, notify the anchors that also dependents on this physical port to stretch or recompute their projections
        private static void OnHeightChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // An old height of 0 gives no ratio to scale the anchors by, so the first real sizing
            // of the symbol leaves them untouched.
            var symbol = sender as Symbol;
            if (symbol != null && (double)e.OldValue != 0)
            {
                // we need to verify the projection for the anchors
                foreach (var anchor in symbol._symbolAnchors)
                {
                    // Width is passed as both old and new because only the height changed; the
                    // anchors scale vertically only.
                    anchor.VerifyDimension(symbol.Width, symbol.Width, (double)e.OldValue, (double)e.NewValue);

                }
            }
        }

        // Site the symbol's width changed, notify the anchors that also dependents on this physical port to stretch or recompute their projections
        private static void OnWidthChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Same guard as for height: an old width of 0 means the anchors are not rescaled.
            var symbol = sender as Symbol;
            if (symbol != null && (double)e.OldValue != 0)
            {
                // we need to verify the projection for the anchors
                foreach (var anchor in symbol._symbolAnchors)
                {
                    // Height is passed as both old and new, so the anchors scale horizontally
                    // only.
                    anchor.VerifyDimension((double)e.OldValue, (double)e.NewValue, symbol.Height, symbol.Height);
                }
            }
        }

        // Site the symbol's transform changed, notify the anchors that also dependents on this physical port to recompute their projections
        private static void OnTransformChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Both the old and new transforms are passed as TransformGroup; a transform of any
            // other type arrives as null.
            var symbol = sender as Symbol;
            foreach (
                var anchor in
                    symbol.Anchors.Select(diagramAnchor => diagramAnchor as SymbolAnchor)
                )
            {
                anchor.VerifyTransformation(e.OldValue as TransformGroup, e.NewValue as TransformGroup);
            }
        }

        /// <summary>
        /// Complements the Width/Height handlers: a size produced by layout, with no explicit Width
        /// or Height, still rescales the anchors here.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            // we need to verify the projection for the anchors; a previous size of 0 gives no
            // ratio to scale by, so the anchors are left alone then
            if (sizeInfo.PreviousSize.Width != 0 && sizeInfo.PreviousSize.Height != 0)
            {
                foreach (var anchor in _symbolAnchors)
                {
                    anchor.VerifyDimension(sizeInfo.PreviousSize.Width, sizeInfo.NewSize.Width, sizeInfo.PreviousSize.Height, sizeInfo.NewSize.Height);
                }
            }
            base.OnRenderSizeChanged(sizeInfo);
        }

        #endregion

        #region Dependency Property Accessors

        /// <summary>
        /// Gets/Sets the symbol type of this symbol. SymbolType is ClrProperty which saves the symbol type during serialization.
        /// </summary>
        public string SymbolType
        {
            get { return (string) GetValue(SymbolTypeProperty); }
            set { SetValue(SymbolTypeProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the Drawing Uri of this symbol.
        /// During serialization, the content of this symbol will not be saved if DrawingUri is not empty.
        /// </summary>
        public string DrawingUri
        {
            get { return (string) GetValue(DrawingUriProperty); }
            set { SetValue(DrawingUriProperty, value); }
        }

        /// <summary>
        /// Any change of the URI, including clearing it, lands here; ReloadContent does nothing for
        /// an empty URI, so clearing it keeps the current content.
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
        /// Gets/Sets the default size of this symbol.
        /// </summary>
        public Size DefaultSize
        {
            get { return (Size) GetValue(DefaultSizeProperty); }
            set { SetValue(DefaultSizeProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the horizontal alignment of anchor offset computation
        /// </summary>
        public HorizontalAlignment AnchorHorizontalAlignment
        {
            get { return (HorizontalAlignment) GetValue(AnchorHorizontalAlignmentProperty); }
            set { SetValue(AnchorHorizontalAlignmentProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the vertical alignment of anchor offset computation
        /// </summary>
        public VerticalAlignment AnchorVerticalAlignment
        {
            get { return (VerticalAlignment) GetValue(AnchorVerticalAlignmentProperty); }
            set { SetValue(AnchorVerticalAlignmentProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the Anchor Id
        /// </summary>
        public Guid AnchorId
        {
            get { return (Guid) GetValue(AnchorIdProperty); }
            set { SetValue(AnchorIdProperty, value); }
        }

        /// <summary>
        /// Visibility is recomputed straight away so that switching the flag at run time applies to
        /// the content already shown.
        /// </summary>
        private static void OnBindVisibilityToContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var symb = (Symbol) d;
            symb.SetVisibility();
        }

        /// <summary>
        /// Gets/Sets indicates whether the bind the symbol visibility with the content
        /// </summary>
        public bool BindVisibilityToContent
        {
            get { return (bool) GetValue(BindVisibilityToContentProperty); }
            set { SetValue(BindVisibilityToContentProperty, value); }
        }

        /// <summary>
        /// Gets/Sets whether to provide universal connect points for this symbol
        /// </summary>
        public UniversalConnectPointOption ProvidesUniversalConnectPoints
        {
            get { return (UniversalConnectPointOption) GetValue(ProvidesUniversalConnectPointsProperty); }
            set { SetValue(ProvidesUniversalConnectPointsProperty, value); }
        }
        #endregion

        #region Serializing Support

        /// <summary>
        /// When the drawing comes from a URI, the content is left out of the saved output and
        /// rebuilt from the URI on load.
        /// </summary>
        public override bool ShouldSerializeContent()
        {
            return String.IsNullOrEmpty(DrawingUri);
        }

        /// <summary>
        /// Each symbol-specific property is written only when it differs from its registered
        /// default, which keeps saved diagrams small; everything else falls back to the base rules.
        /// </summary>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            if (dp == RenderTransformProperty)
            {
                // A null transform or one whose matrix is the identity adds nothing, so it is
                // skipped.
                return RenderTransform != null && RenderTransform.Value != Matrix.Identity;
            }

            if (dp == SymbolTypeProperty)
            {
                return !String.IsNullOrEmpty(SymbolType);
            }

            if (dp == DrawingUriProperty)
            {
                return !String.IsNullOrEmpty(DrawingUri);
            }

            if (dp == DefaultSizeProperty)
            {
                return DefaultSize != new Size(10.0, 10.0);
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
        /// The consumed anchor is saved only when it is a PointAnchor; any other kind is restored
        /// through AnchorId and ReconnectToAnchor instead.
        /// </summary>
        public bool ShouldSerializeAnchor()
        {
            return Anchor != null && Anchor is PointAnchor;
        }
        #endregion

        #region IServiceProvider Interface

        /// <summary>
        /// Returns the symbol itself for each of the seven editor service interfaces it implements
        /// and null for any other type, including IServiceProvider itself.
        /// </summary>
        public object GetService(Type serviceType)
        {
            object service = null;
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
            else if (serviceType == typeof(IAnchorConsumer))
            {
                service = this;
            }
            else if (serviceType == typeof(INameLabelService))
            {
                service = this;
            }
            else if (serviceType == typeof(IElementNotifiedService))
            {
                service = this;
            }
            return service;
        }
        #endregion

        #region IModifyService Implementations

        /// <summary>
        /// Moving is allowed only when both the inner content element and the symbol allow it; the
        /// symbol's own flag is read only after the content has agreed. With no content, the
        /// symbol's flag decides alone. CanResize, CanRotate, CanFlip and ShouldShowQuickTool below
        /// follow the same rule.
        /// </summary>
        bool IModifyService.CanMove(Diagram diagram)
        {
            var contentEle = GetTrueContentElement();
            var flag = true;
            if (contentEle != null)
            {
                flag = Diagram.GetCanMove(contentEle);
            }

            if (flag)
            {
                flag = Diagram.GetCanMove(this);
            }

            return flag;
        }

        bool IModifyService.CanResize(Diagram diagram)
        {
            var contentEle = GetTrueContentElement();
            var flag = true;
            if (contentEle != null)
            {
                flag = Diagram.GetCanResize(contentEle);
            }

            if (flag)
            {
                flag = Diagram.GetCanResize(this);
            }

            return flag;
        }

        bool IModifyService.CanRotate(Diagram diagram)
        {
            var contentEle = GetTrueContentElement();
            var flag = true;
            if (contentEle != null)
            {
                flag = Diagram.GetCanRotate(contentEle);
            }

            if (flag)
            {
                flag = Diagram.GetCanRotate(this);
            }

            return flag;
        }

        bool IModifyService.CanFlip(Diagram diagram)
        {
            var contentEle = GetTrueContentElement();
            var flag = true;
            if (contentEle != null)
            {
                flag = Diagram.GetCanFlip(contentEle);
            }

            if (flag)
            {
                flag = Diagram.GetCanFlip(this);
            }

            return flag;
        }

        bool IModifyService.ShouldShowQuickTool(Diagram diagram)
        {
            var contentEle = GetTrueContentElement();
            var flag = true;
            if (contentEle != null)
            {
                flag = Diagram.GetShouldShowQuickTool(contentEle);
            }

            if (flag)
            {
                flag = Diagram.GetShouldShowQuickTool(this);
            }

            return flag;
        }

        void IModifyService.RemoveElement(Diagram diagram)
        {
            DefaultModifyService.RemoveElement(diagram, this);
        }

        void IModifyService.PositionElement(Diagram diagram, Point newPosition)
        {
            // A move requested by the editor passes true so that the consumed anchor is moved
            // along with the symbol.
            InternalPositionElement(diagram, newPosition, true);
        }

        void IModifyService.SizeElement(Diagram diagram, Size size)
        {
            InternalSizeElement(diagram ,size);
        }

        void IModifyService.RotateElement(Diagram diagram, double angle)
        {
            InternalRotateElement(diagram ,angle);
        }

        void IModifyService.FlipElement(Diagram diagram, FlipAxis flipAxis)
        {
            InternalFlipElement(diagram, flipAxis);
        }
        #endregion

        #region ISelectionOverlayService

        UIElement ISelectionOverlayService.AdornedElement
        {
            get { return this; }
        }

        /// <summary>
        /// The adorned rectangle starts at the element's origin and takes the size the diagram
        /// reports for it, so overlays line up with the untransformed bounds.
        /// </summary>
        protected virtual Rect GetAdornedRect(Diagram editor)
        {
            Size elementSize = editor.GetElementSize(this);
            return new Rect(elementSize);
        }

        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor)
        {
            return GetAdornedRect(editor);
        }

        /// <summary>
        /// Adds the default overlay set when the symbol is selected: a border, a rotation handle,
        /// eight resize handles (four corners and four edge midpoints) and a quick toolbar; a null
        /// editor adds nothing.
        /// </summary>
        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            if (editor == null)
            {
                return;
            }

            // add as default the following adorners which allow the element to be resized and rotated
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
        #endregion

        #region IContextMenuService
        /// <summary>
        /// Empty by default; subclasses override it to add their own context menu entries.
        /// </summary>
        public virtual void AddMenuItems(ContextMenu contextMenu, Point clickedPoint)
        {
        }
        #endregion

        #region IAnchorProvider Members

        public UIElement Element
        {
            get { return this; }
        }

        /// <summary>
        /// Content visibility makes serializers write the anchors held in the collection, since the
        /// property itself is get-only.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SymbolAnchorCollection SymbolAnchors
        {
            get { return _symbolAnchors; }
        }

        /// <summary>
        /// Linear search by Id over the provided anchors; returns null when none matches, including
        /// when the collection is empty.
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
        /// Builds a SymbolAnchor owned by this symbol for the given consumer and registers it. The
        /// projection angle is taken relative to the unrotated symbol and then shifted by the
        /// symbol's current rotation in its diagram, e.g. a requested angle of 30 on a symbol
        /// rotated by 90 is stored as 120. Outside a diagram the angle is kept as given.
        /// </summary>
        public DiagramAnchor CreateAnchor(IAnchorConsumer consumer, Point absoluteAnchorPoint,
            double projectionDistance, double projectionAngle)
        {
            var anchor = new SymbolAnchor
            {
                Provider = this,
                AbsoluteAnchorPoint = absoluteAnchorPoint,
                ProjectionDistance = projectionDistance,
                ProjectionAngle = projectionAngle,
                Consumer = consumer
            };

            var diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                anchor.ProjectionAngle += diagram.GetElementRotation(this);
            }
            AddAnchor(anchor);
            return anchor;
        }

        /// <summary>
        /// Accepts only SymbolAnchor instances and ignores duplicates, so OnAnchorAdded runs only
        /// when the collection actually grew.
        /// </summary>
        public void AddAnchor(DiagramAnchor anchor)
        {
            SymbolAnchor symbolAnchor = anchor as SymbolAnchor;
            if (symbolAnchor == null)
            {
                return;
            }

            // Check if the anchor has already been added
            if (_symbolAnchors.Contains(symbolAnchor))
            {
                return;
            }

            _symbolAnchors.Add(symbolAnchor);

            OnAnchorAdded(symbolAnchor);
        }

        /// <summary>
        /// Hook for subclasses, called after the anchor is in the collection.
        /// </summary>
        protected virtual void OnAnchorAdded(SymbolAnchor symbolAnchor)
        {
        }

        /// <summary>
        /// Anchors of another type, or ones not held here, are ignored, so OnAnchorRemoved runs
        /// only for a real removal.
        /// </summary>
        public void RemoveAnchor(DiagramAnchor anchor)
        {
            SymbolAnchor symbolAnchor = anchor as SymbolAnchor;
            if (symbolAnchor == null)
            {
                return;
            }

            // Check if the anchor was previously added
            if (!_symbolAnchors.Contains(symbolAnchor))
            {
                return;
            }

            _symbolAnchors.Remove(symbolAnchor);
            OnAnchorRemoved(symbolAnchor);
        }

        protected virtual void OnAnchorRemoved(SymbolAnchor symbolAnchor)
        {
        }

        #endregion

        #region IAnchorConsumer Members

        /// <summary>
        /// Enumerated lazily over the live collection, so callers that remove anchors while
        /// iterating should copy it first, as OnElementRemovedFromDiagram does.
        /// </summary>
        public IEnumerable<DiagramAnchor> Anchors
        {
            get
            {
                foreach (var anchor in _symbolAnchors)
                {
                    yield return anchor;
                }
            }
        }

        /// <summary>
        /// The getter resolves a pending AnchorId before returning. The setter compares against
        /// that resolved value, so assigning the anchor already held does nothing, and a real
        /// change runs OnAnchorChanged, which hands over consumer ownership and repositions the
        /// symbol.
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
                if (oldAnchor == value)
                {
                    return;
                }

                _dependencyAnchor = value;
                OnAnchorChanged(oldAnchor, _dependencyAnchor);
            }
        }

        /// <summary>
        /// Yields zero or one anchor: the consumed anchor if there is one.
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
        /// Used when anchors are being re-bound: any anchor is accepted when no id is recorded;
        /// otherwise only the anchor whose Id matches AnchorId is accepted. Returns false and
        /// leaves the current anchor untouched on a mismatch.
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

        public void AnchorPointChanged(DiagramAnchor anchor)
        {
        }

        /// <summary>
        /// Moves the symbol so that it follows its consumed anchor. Notices about other anchors are
        /// ignored, and a position already roughly equal to the target is left alone, which stops
        /// repeated moves while anchor and element settle.
        /// </summary>
        public void AnchorProjectionPointChanged(DiagramAnchor anchor)
        {
            if (Anchor != anchor)
            {
                return;
            }

            var elementPosition = Diagram.GetElementPosition(this);
            var anchorPosition = AnchoredPosition;
            if (GeometryHelper.AreRoughlyEqual(elementPosition, anchorPosition))
            {
                return;
            }
            var diagram = Diagram.GetParentDiagram(this);
            if (diagram != null)
            {
                // Passing false stops the move from writing the anchor's projection back, which
                // would otherwise start another round of notifications from the anchor that caused
                // this one.
                InternalPositionElement(diagram, anchorPosition, false);
            }
        }

        #endregion

        #region INameLabelService Implementation

        bool INameLabelService.AddNameLabel(Diagram diagram, string labelUri)
        {
            return InternalAddNameLabel(diagram, labelUri);
        }

        /// <summary>
        /// Creates a name label placed at the position marked inside the content and anchored to
        /// this symbol. Returns false without changing anything when the content marks no label
        /// position or when neither the argument nor the diagram supplies a label URI.
        /// </summary>
        protected virtual bool InternalAddNameLabel(Diagram diagram, string labelUri)
        {
            var labelOffset = DefaultLabelPosition;
            if (!labelOffset.HasValue)
            {
                return false;
            }

            if (String.IsNullOrEmpty(labelUri))
            {
                labelUri = diagram.DefaultSymbolLabelUri;
            }
            if (String.IsNullOrEmpty(labelUri))
            {
                return false;
            }

            // The designer position is in symbol coordinates and is converted to diagram
            // coordinates, so the label lands correctly on a moved or rotated symbol.
            Point labelPosition = diagram.ElementPointToDiagramCoordinates(this, labelOffset.Value);

            var label = new Label
            {
                DrawingUri = labelUri
            };

            // Anchor creation, insertion and positioning run in one transaction so that they are
            // recorded together.
            using (var polyLineTransaction = new TransactionContext(diagram))
            {
                // The anchor is projected with distance 0 and angle 0, so its projection point is
                // the label position itself.
                label.Anchor = CreateAnchor(label, labelPosition, 0.0, 0.0);
                diagram.AddElementNoPreview(label);

                diagram.PositionElement(label, labelPosition);

                if (polyLineTransaction.ShouldCreateChangeRecord)
                {
                    // The first callback does nothing; the second builds a fresh anchor at the
                    // label's position at that time, since the anchor object created above is not
                    // reused.
                    polyLineTransaction.AddChangeRecord(
                        delegate { },
                        delegate
                        {
                            label.Anchor = CreateAnchor(label, Diagram.GetElementPosition(label), 0.0, 0.0);
                        });
                }
            }

            return true;
        }


        #endregion

        #region IElementNotifiedService Implementation
        /// <summary>
        /// Content that was deferred because no diagram was reachable when DrawingUri was set is
        /// loaded now; content already present is kept.
        /// </summary>
        public virtual void OnElementAddedIntoDiagram(Diagram diagram)
        {
            if (Content == null && !String.IsNullOrEmpty(DrawingUri))
            {
                ReloadContent();
            }
        }

        /// <summary>
        /// Removes every name label attached to this symbol, then detaches from the anchor this
        /// symbol consumes, so nothing is left pointing at a removed element.
        /// </summary>
        public virtual void OnElementRemovedFromDiagram(Diagram diagram)
        {
            // The labels are copied first because Labels is computed lazily from the anchor
            // collection, which the removals below may change.
            var labels = new List<Label>(this.Labels);
            foreach (Label label in labels)
            {
                diagram.Unselect(label);
                DefaultModifyService.RemoveElement(diagram, label);
            }

            var anchorConsumer = GetService(typeof(IAnchorConsumer)) as IAnchorConsumer;
            if (anchorConsumer != null)
            {
                // Copied for the same reason: removing an anchor from its provider can change what
                // CurrentAnchors yields.
                var currentAnchors = new List<DiagramAnchor>(anchorConsumer.CurrentAnchors);
                foreach (var currentAnchor in currentAnchors)
                {
                    currentAnchor.Provider.RemoveAnchor(currentAnchor);
                }
            }
        }
        #endregion

        /// <summary>
        /// Each dimension is applied separately and only when it is a finite positive number, so a
        /// DefaultSize of (NaN, 40) sets Height to 40 and keeps the current Width.
        /// </summary>
        public void SetToDefaultSize()
        {
            Size defaultSize = DefaultSize;

            if (defaultSize.Width > 0 && !Double.IsNaN(defaultSize.Width) && !Double.IsInfinity(defaultSize.Width))
            {
                Width = defaultSize.Width;
            }


            if (defaultSize.Height > 0 && !Double.IsNaN(defaultSize.Height) && !Double.IsInfinity(defaultSize.Height))
            {
                Height = defaultSize.Height;
            }
        }

        /// <summary>
        /// Needs both a parent diagram and a non-empty URI; otherwise it does nothing and the
        /// current content is kept.
        /// </summary>
        public void ReloadContent()
        {
            Diagram diagram = Diagram.GetParentDiagram(this);
            if (diagram != null && !String.IsNullOrEmpty(DrawingUri))
            {
                ResetContent(diagram.ResolveDrawingUri(this, DrawingUri));
            }
        }

        /// <summary>
        /// Canvas content has no size of its own that follows the symbol, so it is wrapped in a
        /// Viewbox bound to the symbol's Width and Height with Stretch.Fill, making the drawing
        /// scale with the symbol. Other framework elements and non-UI content are used as they are.
        /// </summary>
        public void ResetContent(object content)
        {
            FrameworkElement frameworkElement = content as FrameworkElement;
            if (frameworkElement != null)
            {
                // for visio/schema, isometric it is a Canvas so we put a view box around it to have a nice stretching symbol
                var canvasElement = frameworkElement as Canvas;
                if (canvasElement != null)
                {
                    var viewBox = new Viewbox();
                    viewBox.SetBinding(FrameworkElement.WidthProperty, new Binding("Width") { Source = this });
                    viewBox.SetBinding(FrameworkElement.HeightProperty, new Binding("Height") { Source = this });
                    viewBox.Child = canvasElement;
                    viewBox.Stretch = Stretch.Fill;
                    Content = viewBox;
                }
                else
                {
                    Content = frameworkElement;
                }
            }
            else
            {
                Content = content;
            }
        }

        /// <summary>
        /// Runs after the element joins the visual tree, when the parent diagram can be found:
        /// loads any deferred content, resolves the consumed anchor from AnchorId, and then places
        /// the symbol at the anchor if it has no usable position yet.
        /// </summary>
        private void Symbol_Loaded(object sender, RoutedEventArgs e)
        {
            if (Content == null && !String.IsNullOrEmpty(DrawingUri))
            {
                ReloadContent();
            }

            // if we already have an anchor then position the element to its parent object
            EnsureAnchorInitiated();
            if (Anchor != null)
            {
                Diagram diagram = Diagram.GetParentDiagram(this);
                if (diagram != null)
                {
                    Point currentPosition = Diagram.GetElementPosition(this);

                    // NOTICE the NaN means that the diagram's layer doesn't call the arrange/measure and set the initial
                    // left and top, so we also detect whether it's 0 or not
                    if (Double.IsNaN(currentPosition.X) || Double.IsNaN(currentPosition.Y)
                        || currentPosition.X == 0 || currentPosition.Y == 0)
                    {
                        // Places the symbol's origin at the anchor's projection point, without
                        // applying the alignment offset.
                        diagram.PositionElement(this, Anchor.AbsoluteProjectionPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves AnchorId to a live anchor the first time it is needed. It does nothing when an
        /// anchor is already held, when the id is empty, when there is no parent diagram, or when
        /// the diagram does not know the id, so it is cheap to call repeatedly and retries on the
        /// next access.
        /// </summary>
        private void EnsureAnchorInitiated()
        {
            if (_dependencyAnchor == null && AnchorId != Guid.Empty)
            {
                Diagram diagram = Diagram.GetParentDiagram(this);
                if (diagram != null)
                {
                    DiagramAnchor anchor = diagram.FindAnchor(AnchorId);
                    if (anchor != null)
                    {
                        _dependencyAnchor = anchor;
                        // Runs the same hand-over as a normal assignment, so the resolved anchor
                        // gets this symbol as consumer and the symbol moves to its projection.
                        OnAnchorChanged(null, _dependencyAnchor);
                    }
                }
            }
        }

        private void NotifyAnchorOfPositionChanged()
        {
            // The symbol position may be changed when the anchors are changed. so notify these anchors to verfiy their positions.
            foreach (var anchor in _symbolAnchors)
            {
                anchor.SymbolPositionChanged();
            }
        }

        /// <summary>
        /// The point where the symbol's top-left corner belongs: the anchor's projection point
        /// shifted by the alignment offset, e.g. a projection at (120, 70) with offset (-20, -20)
        /// gives (100, 50). With no anchor the base is (0, 0).
        /// </summary>
        public Point AnchoredPosition
        {
            get
            {
                DiagramAnchor anchor = Anchor;
                return ((anchor != null) ? anchor.AbsoluteProjectionPoint : new Point(0, 0)) + GetAnchorOffset();
            }
        }

        /// <summary>
        /// Returns null when there is no content element or when its maximum designer nesting is 0;
        /// otherwise it is the position of the first DefaultLabelPositionDesigner found within that
        /// depth, in symbol coordinates.
        /// </summary>
        public Point? DefaultLabelPosition
        {
            get
            {
                Point? position = null;
                var element = GetTrueContentElement();
                int maxDepth = element != null ? Diagram.GetMaximumDesignerNesting(element) : 0;
                if (maxDepth > 0)
                {
                    position = FindDefaultLabelPosition(element, maxDepth);
                }

                return position;
            }
        }

        /// <summary>
        /// Labels are found through the provided anchors, so only labels whose anchor is held by
        /// this symbol are returned.
        /// </summary>
        public IEnumerable<Label> Labels
        {
            get
            {
                return SymbolAnchors.Where(anchor => anchor.Consumer != null && typeof(Label).IsInstanceOfType(anchor.Consumer))
                    .Select(anchor => (Label)anchor.Consumer);
            }
        }

        /// <summary>
        /// Every content change recomputes visibility, because a binding to the old content's
        /// visibility must be replaced.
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
        /// When updateAnchor is true, as for editor moves, the anchor's projection is moved as
        /// well, so the two stay in step. When false, as for moves driven by the anchor, the move
        /// is wrapped in its own Position transaction and the anchor is left alone.
        /// </summary>
        protected virtual void InternalPositionElement(Diagram diagram, Point newPosition,
           bool updateAnchor)
        {
            if (updateAnchor)
            {
                DefaultModifyService.PositionElement(diagram, this, newPosition);
            }
            else
            {
                using (new TransactionContext(diagram.TransactionManager, "Position", ModificationType.Position))
                {
                    DefaultModifyService.PositionElement(diagram, this, newPosition);
                }
            }

            if (updateAnchor && Anchor != null)
            {
                // Inverse of AnchoredPosition: moving to (100, 50) with offset (-20, -20) sets the
                // projection to (120, 70), which AnchoredPosition maps back to (100, 50).
                Anchor.AbsoluteProjectionPoint = newPosition - GetAnchorOffset();
            }
        }

        /// <summary>
        /// Releases the old anchor by clearing its consumer, claims the new one, records its Id in
        /// AnchorId for serialization and moves the symbol onto the new projection point.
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
                (this as IAnchorConsumer).AnchorProjectionPointChanged(newAnchor);
            }
        }

        /// <summary>
        /// Offset from the anchor point to the top-left corner, taken from the rendered size: Left
        /// and Top, as well as Stretch, give 0. For example, a 40 x 20 symbol aligned Center and
        /// Bottom gets (-20, -20).
        /// </summary>
        protected Vector GetAnchorOffset()
        {
            var offset = new Vector(0, 0);
            switch (AnchorHorizontalAlignment)
            {
                case HorizontalAlignment.Center:
                    offset.X += -RenderSize.Width / 2;
                    break;
                case HorizontalAlignment.Right:
                    offset.X += -RenderSize.Width;
                    break;
            }
            switch (AnchorVerticalAlignment)
            {
                case VerticalAlignment.Center:
                    offset.Y += -RenderSize.Height / 2;
                    break;
                case VerticalAlignment.Bottom:
                    offset.Y += -RenderSize.Height;
                    break;
            }

            return offset;
        }

        /// <summary>
        /// With no content, the flag decides: Hidden when bound to content, Visible otherwise.
        /// Non-UI content is always Visible. UI content with the flag set binds one way to the
        /// content's own Visibility, so hiding the content hides the symbol.
        /// </summary>
        private void SetVisibility()
        {
            if (Content == null)
            {

                Visibility = BindVisibilityToContent ? Visibility.Hidden : Visibility.Visible;
            }
            else
            {
                var uiElement = Content as UIElement;
                if (uiElement == null)
                {
                    Visibility = Visibility.Visible;
                }
                else
                {
                    if (BindVisibilityToContent)
                    {
                        SetBinding(VisibilityProperty, new Binding()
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
            }
        }

        /// <summary>
        /// Depth-first search of the visual tree that stops at the first designer found; maxDepth
        /// counts levels, so 1 checks only direct children and 2 also checks grandchildren. The
        /// designer's origin is turned into symbol coordinates, so any transform between them is
        /// included.
        /// </summary>
        private Point? FindDefaultLabelPosition(UIElement element, int maxDepth)
        {
            Point? position = null;
            int numChildren = VisualTreeHelper.GetChildrenCount(element);
            for (int index = 0; index < numChildren; index++)
            {
                var child = VisualTreeHelper.GetChild(element, index) as UIElement;
                var designer = child as DefaultLabelPositionDesigner;
                if (designer != null)
                {
                    GeneralTransform transform = designer.TransformToAncestor(this);
                    position = transform.Transform(new Point(0, 0));
                    break;
                }
                else if (maxDepth > 1)
                {
                    position = FindDefaultLabelPosition(child, maxDepth - 1);
                    if (position.HasValue)
                    {
                        break;
                    }
                }
            }
            return position;
        }

        /// <summary>
        /// Looks through the Viewbox that ResetContent puts around Canvas content, so attached
        /// properties such as CanMove and designer nesting are read from the drawing itself.
        /// Returns null for no content or content that is not a UIElement.
        /// </summary>
        private UIElement GetTrueContentElement()
        {
            if (Content != null)
            {
                if (typeof(Viewbox).IsInstanceOfType(Content))
                {
                    return ((Viewbox)Content).Child;
                }

                return Content as UIElement;
            }
            return null;
        }
    }
}
