using System.Windows;
using System.Windows.Shapes;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Supports the graphical aspects of the horizontal and vertical scoot objects
    /// </summary>
    public class GraphScooterVisual : PlotCanvasBase
    {
        private Line _backgroundLine;
        private PlotPen _backgroundPen;
        private PlotPen _selectedPen;
        private Point _start;
        private Point _finish;
        private Ellipse _startAdorner;
        private Ellipse _endAdorner;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GraphScooterVisual()
            : base()
        {
            Background = null;
        }

        /// <summary>
        /// Supports the Underlying Graph Scooter
        /// </summary>
        public IGraphScooter GraphScooter
        {
            get { return PlotElement as IGraphScooter; }
            internal set { PlotElement = value; }
        }

        /// <summary>
        /// Query the selection capability of the Graph Scooter
        /// </summary>
        public override bool IsSelectable
        {
            get
            {
                // Only scooters the user may move can be selected; a visual with no scooter
                // attached is never selectable.
                return GraphScooter != null && GraphScooter.UserMoveable;
            }
        }

        /// <summary>
        /// Draw the scooter as two lines, the line and a background to make the line easier to use for the user
        /// </summary>
        /// <param name="start"></param>
        /// <param name="finish"></param>
        /// <param name="linePen"></param>
        /// <param name="backgroundPen"></param>
        public void AddScooterLine(Point start, Point finish, PlotPen linePen, PlotPen backgroundPen)
        {
            // Any adorners from an earlier call are removed first, so redrawing the scooter never
            // leaves stale end markers at the old start and finish points.
            RemoveAdorners();

            _start = start;
            _finish = finish;

            _backgroundPen = backgroundPen;
            Color selectedColour = Colors.Magenta;
            // An alpha of 0x78 leaves the magenta highlight partly transparent, so the line
            // beneath it stays visible.
            selectedColour.A = 0x78;
            // The selection pen is one unit thicker than the background pen, so the highlight
            // shows around the background line when selected.
            _selectedPen = new PlotPen(selectedColour, _backgroundPen.StrokeThickness + 1);

            // The background line is added before the main line, so the main line is drawn on top
            // of it; only the background line is kept, because only its pen changes with
            // selection.
            _backgroundLine = AddLine(_backgroundPen, start, finish);
            // Applies the current selection state at once, so a scooter redrawn while selected
            // keeps its highlight and adorners.
            SetBackgroundLine();

            AddLine(linePen, start, finish);
        }

        /// <summary>
        /// Start point of the overall line
        /// </summary>
        public Point Start
        {
            get { return _start; }
        }

        /// <summary>
        /// Finish point of the overall line
        /// </summary>
        public Point Finish
        {
            get { return _finish; }
        }

        private void SetBackgroundLine()
        {
            // Does nothing until AddScooterLine has created the background line.
            if (_backgroundLine != null)
            {
                if (IsSelected)
                {
                    AddAdorners();
                    ModifyLinePen(_backgroundLine, _selectedPen);
                }
                else
                {
                    RemoveAdorners();
                    ModifyLinePen(_backgroundLine, _backgroundPen);
                }
            }
        }

        /// <summary>
        /// The null checks keep repeated selection from stacking duplicate ellipses at the same end
        /// points.
        /// </summary>
        private void AddAdorners()
        {
            if (_startAdorner == null)
            {
                // The adorners use the positions stored by the last AddScooterLine call.
                _startAdorner = AddEllipse(_selectedPen, _start, 10, 10);
            }

            if (_endAdorner == null)
            {
                _endAdorner = AddEllipse(_selectedPen, _finish, 10, 10);
            }
        }

        /// <summary>
        /// Each adorner is removed from Children and its field cleared, so a later AddAdorners
        /// creates fresh ones.
        /// </summary>
        private void RemoveAdorners()
        {
            if (_startAdorner != null)
            {
                Children.Remove(_startAdorner);
                _startAdorner = null;
            }
            if (_endAdorner != null)
            {
                Children.Remove(_endAdorner);
                _endAdorner = null;
            }
        }

        /// <summary>
        /// Determines whether the scooter background has to be highlighted when it is selected.
        /// </summary>
        public override bool IsSelected
        {
            set
            {
                // The base state is set before the line is restyled, because SetBackgroundLine
                // reads IsSelected.
                base.IsSelected = value;
                SetBackgroundLine();
            }
        }

    }
}
