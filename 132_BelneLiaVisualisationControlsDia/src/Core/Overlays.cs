using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;
using BelneLia.Visualisation.Controls.DiagramEditor.Transaction;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
{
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

    /// <summary>A thumb on a bend point of a connector; dragging it moves and pins the bend point.</summary>
    public class ConnectorPinOverlay : DiagramElementOverlay
    {
        private Thumb _thumb;
        private Point _startPosition;

        public ConnectorPinOverlay(ISelectionOverlayService service, ConnectorPin pin) : base(service) { Pin = pin; }

        public ConnectorPin Pin { get; private set; }

        public override IEnumerable<UIElement> Adorners { get { if (_thumb != null) yield return _thumb; } }

        private Point ThumbTopLeft => new Point(Pin.X - _thumb.Width / 2, Pin.Y - _thumb.Height / 2);

        protected override void DisplayUI(DiagramLayer layer)
        {
            _thumb = ThumbHelper.CreateRegularPinNodeThumb();
            _thumb.Cursor = Cursors.SizeAll;
            _thumb.DragStarted += (s, e) => _startPosition = Pin.Position;
            _thumb.DragDelta += OnDragDelta;
            _thumb.DragCompleted += OnDragCompleted;
            layer.AddElement(_thumb, ThumbTopLeft);
        }

        protected override void HideUI(DiagramLayer layer) { layer.RemoveElement(_thumb); _thumb = null; }

        protected override void UpdateUI(DiagramLayer layer) { layer.PositionElement(_thumb, ThumbTopLeft); }

        private void OnDragDelta(object sender, DragDeltaEventArgs e)
        {
            Point position = Editor.SnapPointToGrid(new Point(Pin.X + e.HorizontalChange, Pin.Y + e.VerticalChange));
            Pin.X = position.X;
            Pin.Y = position.Y;
            UpdateUI(Editor.OverlayLayer);
        }

        private void OnDragCompleted(object sender, DragCompletedEventArgs e)
        {
            ConnectorPin pin = Pin;
            Point oldPosition = _startPosition, newPosition = pin.Position;
            bool wasPinned = pin.IsPinned;
            pin.IsPinned = true;
            using (var transaction = new TransactionContext(Editor.TransactionManager, "Move Pin"))
            {
                if (transaction.ShouldCreateChangeRecord)
                    transaction.AddChangeRecord(() => { pin.X = oldPosition.X; pin.Y = oldPosition.Y; pin.IsPinned = wasPinned; },
                        () => { pin.X = newPosition.X; pin.Y = newPosition.Y; pin.IsPinned = true; });
                if (transaction.ShouldRaiseEvents)
                    Editor.RaiseElementModified(new ElementModifiedEventArgs(AdornedElement));
            }
        }
    }
}

namespace BelneLia.Visualisation.Controls.DiagramEditor.ElementServices
{
    /// <summary>Quick tools that set the font family and size of a control.</summary>
    public class DefaultFontToolService : IQuickToolService
    {
        private readonly Control _control;
        private StackPanel _panel;
        private ComboBox _familySelector;
        private ComboBox _sizeSelector;

        public DefaultFontToolService(Control control)
        {
            if (control == null) throw new ArgumentNullException("control");
            _control = control;
        }

        public Panel QuickToolPanel
        {
            get
            {
                if (_panel == null)
                {
                    _familySelector = new ComboBox { Width = 120, IsEditable = true };
                    foreach (FontFamily family in Fonts.SystemFontFamilies) _familySelector.Items.Add(family.Source);
                    _familySelector.SelectionChanged += (s, e) => { if (_familySelector.SelectedItem != null) _control.FontFamily = new FontFamily((string)_familySelector.SelectedItem); };
                    _sizeSelector = new ComboBox { Width = 50, IsEditable = true };
                    foreach (double size in new double[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36, 48, 72 }) _sizeSelector.Items.Add(size);
                    _sizeSelector.SelectionChanged += (s, e) => { if (_sizeSelector.SelectedItem != null) _control.FontSize = (double)_sizeSelector.SelectedItem; };
                    _panel = new StackPanel { Orientation = Orientation.Horizontal };
                    _panel.Children.Add(_familySelector);
                    _panel.Children.Add(_sizeSelector);
                }
                _familySelector.Text = _control.FontFamily.Source;
                _sizeSelector.Text = _control.FontSize.ToString();
                return _panel;
            }
        }
    }
}

namespace BelneLia.Visualisation.Controls.DiagramEditor.Designers
{
    /// <summary>Marks, inside a symbol's drawing, where its name label goes.</summary>
    public class DefaultLabelPositionDesigner : FrameworkElement { }
}
