using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot {
    ///<summary>Abstract base class for all child visual objects.
    ///</summary>
    public abstract class PlotVisual : DrawingVisual {

        /// <summary>
        /// Property for the parent object.
        /// </summary>
        protected object PlotElement {
            // The element is stored untyped. Each subclass exposes it through an 'as' cast, so a
            // wrong type reads back as null.
            get { return _plotElement; }
            set { _plotElement = value; }
        }

        private object _plotElement;

        /// <summary>
        /// By default visuals cannot be selected. Subclasses opt in.
        /// </summary>
        public virtual bool IsSelectable {
            get {
                return false;
            }
        }
    }

    /// <summary>
    /// Child of a <see cref="PlotFrame"/> visual.
    /// Defines the rendering area a frame border encloses.
    /// </summary>
    public class PlotFrameVisual : PlotVisual {
        public IPlotFrame PlotFrame {
            get { return PlotElement as IPlotFrame; }
            set { PlotElement = value; }
        }

        public Rect BorderRenderArea {
            get { return _borderRenderArea; }
            set { _borderRenderArea = value; }
        }

        public Rect GraphRenderArea {
            get { return _graphRenderArea; }
            set { _graphRenderArea = value; }
        }

        public Rect SelectedArea {
            get { return _selectedArea; }
            set { _selectedArea = value; }
        }

        /// <summary>
        /// This replaces the visual's whole drawing content with the border rectangle. PlotFrame
        /// and its GraphLayout must be non-null.
        /// </summary>
        public void DrawFrameBorder(Pen pen) {
            using (DrawingContext dc = RenderOpen()) {
                dc.DrawRectangle(PlotFrame.GraphLayout.BackgroundColour, pen, _borderRenderArea);
            }
        }

        #region Private members

        private Rect _borderRenderArea;
        private Rect _graphRenderArea;
        /// <summary>
        /// Starts as PlotSupport.ZeroRectangle rather than default(Rect).
        /// </summary>
        private Rect _selectedArea = PlotSupport.ZeroRectangle;
        #endregion
    }

    /// <summary>
    /// This child of a <see cref="Graph"/> visual,
    /// maintains Rect structure that defines rendering area of a <see cref="IGraphLayout"/> object, visible when selected.
    /// </summary>
    public class GraphLayoutVisual : PlotVisual {
        // private fields that have public properties.

        public IGraphLayout GraphLayout {
            get { return PlotElement as IGraphLayout; }
            set { PlotElement = value; }
        }

        /// <summary>
        /// Rendering area.
        /// </summary>
        public Rect VisualRenderArea {
            get { return _visualRenderArea; }
            set { _visualRenderArea = value; }
        }

        #region Private members

        private Rect _visualRenderArea;
        #endregion
    }

    /// <summary>
    /// This child of a <see cref="Graph"/> visual maintains rectangles
    /// that define rendering areas of <see cref="IGraphScooter"/> objects.
    /// </summary>
    public class GraphScooterVisual : PlotVisual {
        
        public IGraphScooter GraphScooter {
            get { return PlotElement as IGraphScooter; }
            internal set { PlotElement = value; }
        }

        public override bool IsSelectable {
            // Only scooters the user can move are selectable. A missing scooter is never
            // selectable.
            get { return GraphScooter != null && GraphScooter.UserMoveable; }
        }
    }

    /// <summary>
    /// This child of a <see cref="Graph"/> visual maintains rectangles
    /// that define rendering areas of <see cref="IGraphAnnotation"/> objects.
    /// </summary>
    public class GraphAnnotationVisual : PlotVisual {
        public IGraphAnnotation GraphAnnotation {
            get { return PlotElement as IGraphAnnotation; }
            set { PlotElement = value; }
        }
    }

    /// <summary>
    /// This child of a <see cref="Graph"/> visual maintains rectangles
    /// that define rendering areas of <see cref="IGraphAxisAnnotator"/> objects.
    /// </summary>
    public class AxisAnnotatorVisual : PlotVisual {
        public IGraphAxisAnnotator AxisAnnotator {
            get { return PlotElement as IGraphAxisAnnotator; }
            set { PlotElement = value; }
        }
    }

    /// <summary>
    /// This child of a <see cref="Graph"/> visual maintains rectangles
    /// that define rendering areas of <see cref="GraphSlice"/> objects.
    /// </summary>
    public class GraphSliceVisual : PlotVisual {
        public IGraphSlice GraphSlice {
            get { return PlotElement as IGraphSlice; }
            set { PlotElement = value; }
        }
        public override bool IsSelectable {
            // Any slice attached to the visual makes it selectable.
            get { return GraphSlice != null; }
        }
    }
}
