using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.Visualisation.Controls.DiagramEditor.ElementServices;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Overlays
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

        /// <summary>Maps a point of the adorned element's own coordinates to the diagram.</summary>
        protected Point AdornedPointToDiagramCoordinates(Point point) => Editor.ElementPointToDiagramCoordinates(AdornedElement, point);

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
}
