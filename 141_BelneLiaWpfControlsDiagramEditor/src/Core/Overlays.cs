using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.WpfControls.DiagramEditor.ElementServices;
using BelneLia.WpfControls.DiagramEditor.Helpers;
using BelneLia.WpfControls.DiagramEditor.Transaction;

namespace BelneLia.WpfControls.DiagramEditor.Overlays
{
    /// <summary>
    /// Base of the UI a diagram shows over a selected element, in its overlay layer.
    /// </summary>
    public abstract class DiagramElementOverlay
    {
        private bool _shown;

        protected DiagramElementOverlay(ISelectionOverlayService service) { Service = service; }

        public ISelectionOverlayService Service { get; private set; }
        public UIElement AdornedElement => Service.AdornedElement;
        public Diagram Editor { get; internal set; }
        protected double AdornedWidth => Editor.GetElementWidth(AdornedElement);
        protected double AdornedHeight => Editor.GetElementHeight(AdornedElement);
        protected double AdornedRotation => Editor.GetElementRotation(AdornedElement);
        protected FlipAxis AdornedFlipAxis => Editor.GetElementFlipAxis(AdornedElement);
        protected Point AdornedTopLeft => Diagram.GetElementPosition(AdornedElement);
        protected virtual bool CanDisplay => true;
        public virtual IEnumerable<UIElement> Adorners => Enumerable.Empty<UIElement>();

        protected abstract void DisplayUI(DiagramLayer layer);
        protected abstract void HideUI(DiagramLayer layer);
        protected abstract void UpdateUI(DiagramLayer layer);

        internal void Show(DiagramLayer layer)
        {
            if (_shown || !CanDisplay) return;
            DisplayUI(layer);
            _shown = true;
        }

        internal void Hide(DiagramLayer layer)
        {
            if (!_shown) return;
            HideUI(layer);
            _shown = false;
        }

        internal void Update(DiagramLayer layer)
        {
            if (_shown) UpdateUI(layer); else Show(layer);
        }
    }

    /// <summary>A dashed frame around the selected element.</summary>
    public class BorderOverlay : DiagramElementOverlay
    {
        private Rectangle _border;

        public BorderOverlay(ISelectionOverlayService service) : base(service) { }

        public override IEnumerable<UIElement> Adorners { get { if (_border != null) yield return _border; } }

        protected override void DisplayUI(DiagramLayer layer)
        {
            _border = new Rectangle { Stroke = Brushes.DodgerBlue, StrokeDashArray = new DoubleCollection { 2, 2 }, IsHitTestVisible = false };
            layer.AddElement(_border, AdornedTopLeft);
            UpdateUI(layer);
        }

        protected override void HideUI(DiagramLayer layer) { layer.RemoveElement(_border); _border = null; }

        protected override void UpdateUI(DiagramLayer layer)
        {
            Rect rect = Service.GetAdornedRect(Editor);
            _border.Width = rect.Width;
            _border.Height = rect.Height;
            _border.RenderTransformOrigin = AdornedElement.RenderTransformOrigin;
            _border.RenderTransform = AdornedElement.RenderTransform;
            layer.PositionElement(_border, AdornedTopLeft + (Vector)rect.TopLeft);
        }
    }

    /// <summary>A handle above the element; dragging it rotates the element about its centre.</summary>
    public class RotationOverlay : DiagramElementOverlay
    {
        private const double Offset = 20;
        private Thumb _thumb;

        public RotationOverlay(ISelectionOverlayService service) : base(service) { }

        protected override bool CanDisplay => ((IModifyService)Diagram.GetElementService(AdornedElement, typeof(IModifyService))).CanRotate(Editor);

        public override IEnumerable<UIElement> Adorners { get { if (_thumb != null) yield return _thumb; } }

        private Point Center => Editor.ElementPointToDiagramCoordinates(AdornedElement, new Point(AdornedWidth / 2, AdornedHeight / 2));

        private Point ThumbTopLeft
        {
            get
            {
                double rad = (AdornedRotation - 90) * Math.PI / 180;
                double radius = AdornedHeight / 2 + Offset;
                return Center + new Vector(Math.Cos(rad) * radius - _thumb.Width / 2, Math.Sin(rad) * radius - _thumb.Height / 2);
            }
        }

        protected override void DisplayUI(DiagramLayer layer)
        {
            _thumb = ThumbHelper.CreateRegularEllipseThumb();
            _thumb.Cursor = Cursors.Hand;
            _thumb.DragDelta += Thumb_DragDelta;
            layer.AddElement(_thumb, ThumbTopLeft);
        }

        protected override void HideUI(DiagramLayer layer)
        {
            _thumb.DragDelta -= Thumb_DragDelta;
            layer.RemoveElement(_thumb);
            _thumb = null;
        }

        protected override void UpdateUI(DiagramLayer layer) { layer.PositionElement(_thumb, ThumbTopLeft); }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Vector toMouse = Editor.GetMousePositionInCanvasCoordinates() - Center;
            double angle = Math.Atan2(toMouse.Y, toMouse.X) * 180 / Math.PI + 90;
            double delta = angle - AdornedRotation;
            if (Math.Abs(delta) < 1) return;
            if (AdornedElement.RenderTransformOrigin.X == 0.0 && AdornedElement.RenderTransformOrigin.Y == 0.0)
                AdornedElement.RenderTransformOrigin = new Point(0.5, 0.5);
            Editor.RotateElement(AdornedElement, AdornedFlipAxis == FlipAxis.Horizontal || AdornedFlipAxis == FlipAxis.Vertical ? -delta : delta);
            Editor.UpdateAdorners(AdornedElement);
        }
    }

    /// <summary>A small font tool bar beside the selected element.</summary>
    public class QuickToolbarOverlay : DiagramElementOverlay
    {
        private readonly DefaultFontToolService _fontService;
        private StackPanel _panel;

        public QuickToolbarOverlay(ISelectionOverlayService service, DefaultFontToolService fontService) : base(service) { _fontService = fontService; }

        protected override bool CanDisplay => ((IModifyService)Diagram.GetElementService(AdornedElement, typeof(IModifyService))).ShouldShowQuickTool(Editor);

        public override IEnumerable<UIElement> Adorners { get { if (_panel != null) yield return _panel; } }

        private Point PanelTopLeft => AdornedTopLeft + new Vector(AdornedWidth + 8, 0);

        protected override void DisplayUI(DiagramLayer layer)
        {
            _panel = new StackPanel { Orientation = Orientation.Horizontal };
            _panel.Children.Add(CreateButton("A+", () => _fontService.ChangeFontSize(Editor, 1)));
            _panel.Children.Add(CreateButton("A-", () => _fontService.ChangeFontSize(Editor, -1)));
            layer.AddElement(_panel, PanelTopLeft);
        }

        private static Button CreateButton(string text, Action action)
        {
            var button = new Button { Content = text, Padding = new Thickness(2, 0, 2, 0) };
            button.Click += (s, e) => action();
            return button;
        }

        protected override void HideUI(DiagramLayer layer) { layer.RemoveElement(_panel); _panel = null; }

        protected override void UpdateUI(DiagramLayer layer) { layer.PositionElement(_panel, PanelTopLeft); }
    }
}

namespace BelneLia.WpfControls.DiagramEditor.ElementServices
{
    /// <summary>Changes the font size of a control, undoably.</summary>
    public class DefaultFontToolService
    {
        private readonly Control _control;

        public DefaultFontToolService(Control control) { _control = control; }

        public void ChangeFontSize(Diagram diagram, double delta)
        {
            double oldSize = _control.FontSize, newSize = Math.Max(1, oldSize + delta);
            _control.FontSize = newSize;
            using (var transaction = new TransactionContext(diagram.TransactionManager, "Font Size"))
            {
                if (transaction.ShouldCreateChangeRecord)
                    transaction.AddChangeRecord(() => _control.FontSize = oldSize, () => _control.FontSize = newSize);
                if (transaction.ShouldRaiseEvents)
                    diagram.RaiseElementModified(new ElementModifiedEventArgs(_control));
            }
        }
    }
}

namespace BelneLia.WpfControls.DiagramEditor.Designers
{
    /// <summary>Marks, inside a symbol's drawing, where its name label goes.</summary>
    public class DefaultLabelPositionDesigner : FrameworkElement { }
}
