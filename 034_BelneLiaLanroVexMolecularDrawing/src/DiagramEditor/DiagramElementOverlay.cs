using System.Collections.Generic;
using System.Windows;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    /// <summary>
    /// UI shown on the overlay layer for a selected element (border, handles, editors). The diagram
    /// sets <see cref="Editor"/> and calls Display, Update and Hide; a subclass draws its UI in
    /// DisplayUI, moves it in UpdateUI and removes it in HideUI.
    /// </summary>
    public abstract class DiagramElementOverlay
    {
        private bool _isDisplayed;

        protected DiagramElementOverlay(ISelectionOverlayService overlayService)
        {
            OverlayService = overlayService;
        }

        public ISelectionOverlayService OverlayService { get; private set; }

        public Diagram Editor { get; internal set; }

        public UIElement AdornedElement
        {
            get { return OverlayService.AdornedElement; }
        }

        public abstract IEnumerable<UIElement> Adorners { get; }

        protected virtual bool CanDisplay
        {
            get { return true; }
        }

        /// <summary>The adorned rect in the element's own coordinates.</summary>
        protected Rect AdornedRect
        {
            get { return OverlayService.GetAdornedRect(Editor); }
        }

        protected Point AdornedTopLeft
        {
            get { return Diagram.GetElementPosition(AdornedElement) + (Vector)AdornedRect.TopLeft; }
        }

        protected double AdornedWidth
        {
            get { return AdornedRect.Width; }
        }

        protected double AdornedHeight
        {
            get { return AdornedRect.Height; }
        }

        protected double AdornedRotation
        {
            get { return Editor.GetElementRotation(AdornedElement); }
        }

        protected FlipAxis AdornedFlipAxis
        {
            get { return Editor.GetElementFlipAxis(AdornedElement); }
        }

        /// <summary>
        /// Converts a point of the adorned element (its own coordinates, before rotation and flip) to canvas coordinates.
        /// </summary>
        protected Point AdornedPointToDiagramCoordinates(Point point)
        {
            return Editor.ElementPointToDiagramCoordinates(AdornedElement, point);
        }

        public void Display(DiagramLayer layer)
        {
            if (_isDisplayed || !CanDisplay)
            {
                return;
            }
            DisplayUI(layer);
            _isDisplayed = true;
        }

        public void Hide(DiagramLayer layer)
        {
            if (!_isDisplayed)
            {
                return;
            }
            HideUI(layer);
            _isDisplayed = false;
        }

        /// <summary>
        /// Shows, moves or hides the UI as the adorned element and <see cref="CanDisplay"/> now stand.
        /// </summary>
        public void Update(DiagramLayer layer)
        {
            if (!CanDisplay)
            {
                Hide(layer);
            }
            else if (!_isDisplayed)
            {
                Display(layer);
            }
            else
            {
                UpdateUI(layer);
            }
        }

        protected abstract void DisplayUI(DiagramLayer layer);

        protected abstract void HideUI(DiagramLayer layer);

        protected abstract void UpdateUI(DiagramLayer layer);
    }

    /// <summary>
    /// A diagram element that shows its text; while it is selected and not read-only, an edit box covers it.
    /// </summary>
    public class Text : System.Windows.Controls.TextBlock, ISelectionOverlayService
    {
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(Text), new PropertyMetadata(false));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        UIElement ISelectionOverlayService.AdornedElement
        {
            get { return this; }
        }

        Rect ISelectionOverlayService.GetAdornedRect(Diagram editor)
        {
            return new Rect(editor.GetElementSize(this));
        }

        void ISelectionOverlayService.AddAdorners(Diagram editor)
        {
            editor.AddAdorner(new Overlays.BorderOverlay(this));
            editor.AddAdorner(new Overlays.TextEditorOverlay(this));
        }
    }

    /// <summary>
    /// A symbol that hangs on an anchor of another symbol and shows its name.
    /// </summary>
    public class Label : Symbol
    {
    }
}
