/*
 * Shows an Expander just above the adorned element's right edge. Expanding it places the tool
 * service's QuickToolPanel to the right of the expander, and collapsing it hides that panel. The
 * panel is added to the layer on the first expand only. After that, its Visibility is switched on
 * and off until HideUI removes both elements. The overlay is displayed only when the editor
 * reports that the quick tool should be shown for the adorned element.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;
using System.Windows.Controls;
using BelneLia.Visualisation.Controls.DiagramEditor;
using System.Windows.Media.Effects;
using BelneLia.Visualisation.Controls.DiagramEditor.Helpers;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
{
    public class QuickToolbarOverlay : DiagramElementOverlay
    {
        private Expander _expander;
        private Panel _panel;
        private IQuickToolService _toolService;
        /// <summary>
        /// The layer passed to DisplayUI, kept so that expander_Expanded can add the panel later.
        /// </summary>
        private DiagramLayer _layer;

        public QuickToolbarOverlay(ISelectionOverlayService overlayService, IQuickToolService toolService) : base(overlayService)
        {
            _toolService = toolService;
        }

        private Point CalcExpanderHoverPoint(DiagramLayer layer)
        {
            // x = AdornedWidth puts the expander at the element's right edge, and the negative
            // expander height lifts it above the top edge.
            return AdornedPointToDiagramCoordinates(new Point(AdornedWidth, -layer.Diagram.GetElementHeight(_expander)));
        }

        protected override void DisplayUI(DiagramLayer layer)
        {
            _expander = new Expander() { ExpandDirection = ExpandDirection.Right };
            _expander.Expanded += expander_Expanded;
            _expander.Collapsed += expander_Collapsed;
            layer.AddElement(_expander);
            // Forces a layout pass so the expander has a measured size before its height is read
            // for positioning.
            _expander.UpdateLayout();
            layer.PositionElement(_expander, CalcExpanderHoverPoint(layer));
            _layer = layer;
        }

        private void expander_Expanded(object sender, RoutedEventArgs e)
        {
            // The panel is fetched and added only on the first expand; later expands just make it
            // visible again.
            if (_panel == null)
            {
                _panel = _toolService.QuickToolPanel;
                _layer.AddElement(_panel, GeometryHelper.Add(Diagram.GetElementPosition(_expander), new Vector(_expander.ActualWidth, 0)));
            }
            _panel.Visibility = Visibility.Visible;
        }

        private void expander_Collapsed(object sender, RoutedEventArgs e)
        {
            _panel.Visibility = Visibility.Collapsed;
        }

        protected override void HideUI(DiagramLayer layer)
        {
            _expander.Expanded -= expander_Expanded;
            _expander.Collapsed -= expander_Collapsed;
            layer.RemoveElement(_panel);
            layer.RemoveElement(_expander);
            _panel = null;
            _expander = null;
        }

        protected override void UpdateUI(DiagramLayer layer)
        {
            if (_expander != null)
            {
                layer.PositionElement(_expander, CalcExpanderHoverPoint(layer));
            }
            if (_panel != null)
            {
                // The panel follows the expander, placed at the expander's position plus its
                // actual width along x.
                layer.PositionElement(_panel, GeometryHelper.Add(Diagram.GetElementPosition(_expander), new Vector(_expander.ActualWidth, 0)));
            }
        }

        protected override bool CanDisplay
        {
            get { return Editor.ShouldShowQuickTool(AdornedElement); }
        }

        public override IEnumerable<UIElement> Adorners
        {
            get
            {
                if (_expander != null)
                {
                    yield return _expander;
                }
                if (_panel != null)
                {
                    yield return _panel;
                }
            }
        }
    }
}
