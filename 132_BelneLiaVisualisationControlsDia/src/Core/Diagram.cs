using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Visualisation.Controls.DiagramEditor.Anchors;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Overlays;
using BelneLia.Visualisation.Controls.DiagramEditor.Routing;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>Data of the <see cref="Diagram.ResolvingDrawingUri"/> event.</summary>
    public class ResolveDrawingUriEventArgs : EventArgs
    {
        public ResolveDrawingUriEventArgs(Symbol symbol, string drawingUri) { Symbol = symbol; DrawingUri = drawingUri; }
        public Symbol Symbol { get; private set; }
        public string DrawingUri { get; private set; }
        public UIElement Drawing { get; set; }
    }

    /// <summary>
    /// The diagram editor: a primary layer holding the elements and an overlay layer holding the
    /// selection overlays and previews. Every change goes through the elements' IModifyService and
    /// is recorded by the <see cref="TransactionManager"/> for undo and redo.
    /// </summary>
    public class Diagram : Canvas
    {

        private readonly List<UIElement> _selection = new List<UIElement>();
        private readonly List<DiagramElementOverlay> _overlays = new List<DiagramElementOverlay>();

        public Diagram()
        {
            TransactionManager = new TransactionManager();
            PrimaryLayer = new DiagramLayer();
            OverlayLayer = new DiagramLayer();
            Children.Add(PrimaryLayer);
            Children.Add(OverlayLayer);
        }

        public TransactionManager TransactionManager { get; private set; }
        public DiagramLayer PrimaryLayer { get; private set; }
        public DiagramLayer OverlayLayer { get; private set; }
        public IEnumerable<DiagramElementOverlay> ElementOverlays => _overlays.ToArray();

        public RoutingApproachOption RoutingApproach { get; set; } = RoutingApproachOption.Manhattan;
        public string DefaultSymbolLabelUri { get; set; }
        public string DefaultConnectorLabelUri { get; set; }
        public double MinElementWidthToHideAdorner { get; set; } = 40;
        public double MinElementHeightToHideAdorner { get; set; } = 40;
        public bool ShouldAvoidEmptyConnection { get; set; }
        public double GridSize { get; set; }

        public static readonly DependencyProperty ZoomScaleProperty = DependencyProperty.Register("ZoomScale", typeof(double), typeof(Diagram),
            new PropertyMetadata(1.0, (d, e) => ((Diagram)d).LayoutTransform = new ScaleTransform((double)e.NewValue, (double)e.NewValue)));

        public double ZoomScale
        {
            get { return (double)GetValue(ZoomScaleProperty); }
            set { SetValue(ZoomScaleProperty, value); }
        }

        public event EventHandler<PreviewElementAddedEventArgs> PreviewElementAdded;
        public event EventHandler<PreviewElementRemovedEventArgs> PreviewElementRemoved;
        public event EventHandler<ElementAddedEventArgs> ElementAdded;
        public event EventHandler<ElementRemovedEventArgs> ElementRemoved;
        public event EventHandler<ElementModifiedEventArgs> ElementModified;
        public event EventHandler<ConnectionCreatedEventArgs> ConnectionCreated;
        public event EventHandler<ConnectionBrokenEventArgs> ConnectionBroken;
        public event EventHandler<PreviewConnectionCreatedEventArgs> PreviewConnectionCreated;
        public event EventHandler<ResolveDrawingUriEventArgs> ResolvingDrawingUri;
        public event EventHandler<ListConnectableFeaturesArgs> ListConnectableFeatures;

        public void RaiseListConnectableFeatures(ListConnectableFeaturesArgs args) { ListConnectableFeatures?.Invoke(this, args); }

        public void RaiseElementModified(ElementModifiedEventArgs args) { ElementModified?.Invoke(this, args); }
        public void RaiseElementRemoved(ElementRemovedEventArgs args) { ElementRemoved?.Invoke(this, args); }
        public void RaiseConnectionCreated(ConnectionCreatedEventArgs args) { ConnectionCreated?.Invoke(this, args); }
        public void RaiseConnectionBroken(ConnectionBrokenEventArgs args) { ConnectionBroken?.Invoke(this, args); }
        public void RaisePreviewConnectionCreated(PreviewConnectionCreatedEventArgs args) { PreviewConnectionCreated?.Invoke(this, args); }

        #region Elements

        public bool IsElementInPrimaryLayer(UIElement element) => PrimaryLayer.Children.Contains(element);

        public bool AddElement(UIElement element, Point position)
        {
            var preview = new PreviewElementAddedEventArgs(element);
            PreviewElementAdded?.Invoke(this, preview);
            if (preview.Cancel) return false;
            using (var transaction = new TransactionContext(TransactionManager, "Add Element"))
            {
                if (!AddElementNoPreview(element)) return false;
                PositionElement(element, position);
            }
            return true;
        }

        public bool AddElementNoPreview(UIElement element)
        {
            if (element == null || IsElementInPrimaryLayer(element)) return false;
            PrimaryLayer.AddElement(element, GetElementPosition(element));
            using (var transaction = new TransactionContext(TransactionManager, "Add Element"))
            {
                if (transaction.ShouldCreateChangeRecord)
                    transaction.AddChangeRecord(() => RemoveElementNoPreview(element), () => AddElementNoPreview(element));
                (GetElementService(element, typeof(IElementNotifiedService)) as IElementNotifiedService)?.OnElementAddedIntoDiagram(this);
                if (transaction.ShouldRaiseEvents)
                    ElementAdded?.Invoke(this, new ElementAddedEventArgs(element));
            }
            return true;
        }

        public bool RemoveElement(UIElement element)
        {
            if (!IsElementInPrimaryLayer(element)) return false;
            var preview = new PreviewElementRemovedEventArgs(element);
            PreviewElementRemoved?.Invoke(this, preview);
            if (preview.Cancel) return false;
            using (new TransactionContext(TransactionManager, "Remove Element"))
            {
                Unselect(element);
                (GetElementService(element, typeof(IElementNotifiedService)) as IElementNotifiedService)?.OnElementRemovedFromDiagram(this);
                ((IModifyService)GetElementService(element, typeof(IModifyService))).RemoveElement(this);
            }
            return true;
        }

        public bool RemoveElementNoPreview(UIElement element)
        {
            if (!IsElementInPrimaryLayer(element)) return false;
            Unselect(element);
            (GetElementService(element, typeof(IElementNotifiedService)) as IElementNotifiedService)?.OnElementRemovedFromDiagram(this);
            DefaultModifyService.RemoveElement(this, element);
            return true;
        }

        public static Point GetElementPosition(UIElement element)
        {
            double x = GetLeft(element), y = GetTop(element);
            return new Point(double.IsNaN(x) ? 0 : x, double.IsNaN(y) ? 0 : y);
        }

        public void PositionElement(UIElement element, Point newPosition)
        {
            ModifyService(element).PositionElement(this, newPosition);
        }

        public double GetElementWidth(UIElement element)
        {
            var fe = element as FrameworkElement;
            return fe != null && !double.IsNaN(fe.Width) ? fe.Width : element.RenderSize.Width;
        }

        public double GetElementHeight(UIElement element)
        {
            var fe = element as FrameworkElement;
            return fe != null && !double.IsNaN(fe.Height) ? fe.Height : element.RenderSize.Height;
        }

        public Size GetElementSize(UIElement element) => new Size(GetElementWidth(element), GetElementHeight(element));

        public bool CanResizeElement(UIElement element) => ModifyService(element).CanResize(this);
        public bool CanRotateElement(UIElement element) => ModifyService(element).CanRotate(this);
        public bool ShouldShowQuickTool(UIElement element) => ModifyService(element).ShouldShowQuickTool(this);

        /// <summary>The point the element turns about (its render transform origin), in diagram coordinates.</summary>
        public Point GetElementRotationCenter(UIElement element)
        {
            Size size = GetElementSize(element);
            return ElementPointToDiagramCoordinates(element, new Point(element.RenderTransformOrigin.X * size.Width, element.RenderTransformOrigin.Y * size.Height));
        }

        public void SetElementSize(UIElement element, Size size) { ModifyService(element).SizeElement(this, size); }
        public void SetElementWidth(UIElement element, double width) { SetElementSize(element, new Size(width, GetElementHeight(element))); }
        public void SetElementHeight(UIElement element, double height) { SetElementSize(element, new Size(GetElementWidth(element), height)); }

        /// <summary>
        /// Returns the element's transform as a group holding a ScaleTransform (flip) and a
        /// RotateTransform, which the modify operations edit.
        /// </summary>
        internal TransformGroup GetTransformGroup(UIElement element)
        {
            var group = element.RenderTransform as TransformGroup;
            if (group != null && group.Children.OfType<ScaleTransform>().Any() && group.Children.OfType<RotateTransform>().Any())
                return group;
            var result = new TransformGroup();
            result.Children.Add(element.RenderTransform as ScaleTransform ?? group?.Children.OfType<ScaleTransform>().FirstOrDefault() ?? new ScaleTransform());
            result.Children.Add(element.RenderTransform as RotateTransform ?? group?.Children.OfType<RotateTransform>().FirstOrDefault() ?? new RotateTransform());
            return result;
        }

        public double GetElementRotation(UIElement element)
        {
            var rotate = DefaultModifyService.GetRotateTransform(GetTransformGroup(element));
            double angle = rotate == null ? 0 : rotate.Angle % 360;
            return angle < 0 ? angle + 360 : angle;
        }

        public FlipAxis GetElementFlipAxis(UIElement element)
        {
            var scale = DefaultModifyService.GetScaleTransform(GetTransformGroup(element));
            var axis = FlipAxis.None;
            if (scale != null && scale.ScaleX < 0) axis |= FlipAxis.Horizontal;
            if (scale != null && scale.ScaleY < 0) axis |= FlipAxis.Vertical;
            return axis;
        }

        public bool RotateElement(UIElement element, double angle)
        {
            var service = ModifyService(element);
            service.RotateElement(this, angle);
            return true;
        }

        public void FlipElement(UIElement element, FlipAxis flipAxis)
        {
            ModifyService(element).FlipElement(this, flipAxis);
        }

        /// <summary>
        /// Maps a point of the element's own coordinates to the diagram, through the element's
        /// render transform about its origin and its position.
        /// </summary>
        public Point ElementPointToDiagramCoordinates(UIElement element, Point point)
        {
            return GetElementMatrix(element).Transform(point);
        }

        internal Matrix GetElementMatrix(UIElement element)
        {
            Size size = GetElementSize(element);
            var origin = new Vector(element.RenderTransformOrigin.X * size.Width, element.RenderTransformOrigin.Y * size.Height);
            Matrix m = Matrix.Identity;
            m.Translate(-origin.X, -origin.Y);
            if (element.RenderTransform != null) m.Append(element.RenderTransform.Value);
            Point position = GetElementPosition(element);
            m.Translate(origin.X + position.X, origin.Y + position.Y);
            return m;
        }

        public UIElement ResolveDrawingUri(Symbol symbol, string drawingUri)
        {
            var args = new ResolveDrawingUriEventArgs(symbol, drawingUri);
            ResolvingDrawingUri?.Invoke(this, args);
            if (args.Drawing == null)
            {
                try { args.Drawing = Application.LoadComponent(new Uri(drawingUri, UriKind.RelativeOrAbsolute)) as UIElement; }
                catch (Exception) { }
            }
            return args.Drawing;
        }

        public DiagramAnchor FindAnchor(Guid anchorId)
        {
            foreach (UIElement element in PrimaryLayer.Children)
            {
                var anchor = (GetElementService(element, typeof(IAnchorProvider)) as IAnchorProvider)?.FindAnchor(anchorId);
                if (anchor != null) return anchor;
            }
            return null;
        }

        private IModifyService ModifyService(UIElement element) => (IModifyService)GetElementService(element, typeof(IModifyService));

        #endregion

        #region Routing

        public void RerouteConnectorStart(Connector connector) { new RouteAdapter(this).RerouteConnectorStart(connector); }
        public void RerouteConnectorEnd(Connector connector) { new RouteAdapter(this).RerouteConnectorEnd(connector); }

        #endregion

        #region Selection and overlays

        public void Select(UIElement element)
        {
            if (element == null || _selection.Contains(element)) return;
            _selection.Add(element);
            (GetElementService(element, typeof(ISelectionOverlayService)) as ISelectionOverlayService)?.AddAdorners(this);
        }

        public void Unselect(UIElement element)
        {
            if (!_selection.Remove(element)) return;
            RemoveAdorners(GetAdorners(element).ToList());
        }

        public void AddAdorner(DiagramElementOverlay adorner)
        {
            _overlays.Add(adorner);
            adorner.Editor = this;
            adorner.Show(OverlayLayer);
        }

        public void RemoveAdorner(DiagramElementOverlay adorner)
        {
            if (_overlays.Remove(adorner)) adorner.Hide(OverlayLayer);
        }

        public void RemoveAdorners(IEnumerable<DiagramElementOverlay> adorners)
        {
            foreach (var adorner in adorners.ToList()) RemoveAdorner(adorner);
        }

        public IEnumerable<DiagramElementOverlay> GetAdorners(UIElement element) => _overlays.Where(o => o.AdornedElement == element).ToArray();

        internal void UpdateAdorners(DependencyObject modifiedObject)
        {
            foreach (var overlay in ElementOverlays.Where(o => o.AdornedElement == modifiedObject)) overlay.Update(OverlayLayer);
        }

        #endregion

        #region View

        public Point GetMousePositionInCanvasCoordinates() => Mouse.GetPosition(PrimaryLayer);
        public Point GetMousePositionInCanvasCoordinates(MouseEventArgs e) => e.GetPosition(PrimaryLayer);

        public void ScrollPointIntoView(Point point, double margin)
        {
            BringIntoView(new Rect(point.X - margin, point.Y - margin, 2 * margin, 2 * margin));
        }

        public Point SnapPointToGrid(Point point)
        {
            if (GridSize <= 0) return point;
            return new Point(Math.Round(point.X / GridSize) * GridSize, Math.Round(point.Y / GridSize) * GridSize);
        }

        #endregion

        #region Static helpers and attached properties

        public static Diagram GetParentDiagram(UIElement element)
        {
            DependencyObject current = element;
            while (current != null && !(current is Diagram))
                current = LogicalTreeHelper.GetParent(current) ?? (current is Visual ? VisualTreeHelper.GetParent(current) : null);
            return current as Diagram;
        }

        /// <summary>
        /// The service the element provides through IServiceProvider; an element without its own
        /// IModifyService gets the <see cref="DefaultModifyService"/>.
        /// </summary>
        public static T GetElementService<T>(UIElement element) where T : class => GetElementService(element, typeof(T)) as T;

        public static object GetElementService(UIElement element, Type serviceType)
        {
            object service = (element as IServiceProvider)?.GetService(serviceType);
            if (service == null && serviceType == typeof(IModifyService))
                service = new DefaultModifyService(element);
            return service;
        }

        public static readonly DependencyProperty CanMoveProperty = DependencyProperty.RegisterAttached("CanMove", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty CanResizeProperty = DependencyProperty.RegisterAttached("CanResize", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty CanRotateProperty = DependencyProperty.RegisterAttached("CanRotate", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty CanFlipProperty = DependencyProperty.RegisterAttached("CanFlip", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty ShouldShowQuickToolProperty = DependencyProperty.RegisterAttached("ShouldShowQuickTool", typeof(bool), typeof(Diagram), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty MaximumDesignerNestingProperty = DependencyProperty.RegisterAttached("MaximumDesignerNesting", typeof(int), typeof(Diagram), new FrameworkPropertyMetadata(1));

        public static bool GetCanMove(DependencyObject d) => (bool)d.GetValue(CanMoveProperty);
        public static void SetCanMove(DependencyObject d, bool value) { d.SetValue(CanMoveProperty, value); }
        public static bool GetCanResize(DependencyObject d) => (bool)d.GetValue(CanResizeProperty);
        public static void SetCanResize(DependencyObject d, bool value) { d.SetValue(CanResizeProperty, value); }
        public static bool GetCanRotate(DependencyObject d) => (bool)d.GetValue(CanRotateProperty);
        public static void SetCanRotate(DependencyObject d, bool value) { d.SetValue(CanRotateProperty, value); }
        public static bool GetCanFlip(DependencyObject d) => (bool)d.GetValue(CanFlipProperty);
        public static void SetCanFlip(DependencyObject d, bool value) { d.SetValue(CanFlipProperty, value); }
        public static bool GetShouldShowQuickTool(DependencyObject d) => (bool)d.GetValue(ShouldShowQuickToolProperty);
        public static void SetShouldShowQuickTool(DependencyObject d, bool value) { d.SetValue(ShouldShowQuickToolProperty, value); }
        public static int GetMaximumDesignerNesting(DependencyObject d) => (int)d.GetValue(MaximumDesignerNestingProperty);
        public static void SetMaximumDesignerNesting(DependencyObject d, int value) { d.SetValue(MaximumDesignerNestingProperty, value); }

        #endregion
    }
}
