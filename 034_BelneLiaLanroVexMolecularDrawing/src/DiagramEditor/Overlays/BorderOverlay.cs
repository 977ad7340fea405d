using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Overlays
{
    /// <summary>
    /// A dashed frame around the adorned element, turned with it.
    /// </summary>
    public class BorderOverlay : DiagramElementOverlay
    {
        private readonly Rectangle _border = new Rectangle
        {
            Stroke = Brushes.Gray,
            StrokeThickness = 1,
            StrokeDashArray = new DoubleCollection { 2, 2 },
            IsHitTestVisible = false
        };

        public BorderOverlay(ISelectionOverlayService service)
            : base(service)
        {
        }

        public override IEnumerable<UIElement> Adorners
        {
            get { yield return _border; }
        }

        protected override void DisplayUI(DiagramLayer layer)
        {
            layer.AddElement(_border);
            UpdateUI(layer);
        }

        protected override void HideUI(DiagramLayer layer)
        {
            layer.RemoveElement(_border);
        }

        protected override void UpdateUI(DiagramLayer layer)
        {
            _border.Width = AdornedWidth;
            _border.Height = AdornedHeight;
            _border.RenderTransform = new RotateTransform(AdornedRotation, AdornedWidth / 2, AdornedHeight / 2);
            layer.PositionElement(_border, AdornedTopLeft);
        }
    }

    /// <summary>
    /// Shows the panel of an <see cref="IQuickToolService"/> just above the adorned element.
    /// </summary>
    public class QuickToolbarOverlay : DiagramElementOverlay
    {
        private const double Gap = 4;
        private readonly IQuickToolService _quickToolService;
        private Panel _panel;

        public QuickToolbarOverlay(ISelectionOverlayService service, IQuickToolService quickToolService)
            : base(service)
        {
            _quickToolService = quickToolService;
        }

        public override IEnumerable<UIElement> Adorners
        {
            get { yield return _panel; }
        }

        protected override bool CanDisplay
        {
            get
            {
                var modifyService = Diagram.GetElementService(AdornedElement, typeof(IModifyService)) as IModifyService;
                return Editor != null && (modifyService == null || modifyService.ShouldShowQuickTool(Editor));
            }
        }

        protected override void DisplayUI(DiagramLayer layer)
        {
            _panel = _quickToolService.QuickToolPanel;
            layer.AddElement(_panel);
            UpdateUI(layer);
        }

        protected override void HideUI(DiagramLayer layer)
        {
            layer.RemoveElement(_panel);
            _panel = null;
        }

        protected override void UpdateUI(DiagramLayer layer)
        {
            _panel.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            layer.PositionElement(_panel, AdornedTopLeft - new Vector(0, _panel.DesiredSize.Height + Gap));
        }
    }
}
