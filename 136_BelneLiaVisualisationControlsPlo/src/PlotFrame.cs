using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Plot
{
    //The PlotFrame is a region of the Plot holding a graph layout.
    //The graph layout draws the parts of a graph, i.e. plot, annotations, etc.
    //This is controlled by a class which implements IGraphLayout interface.

    public class PlotFrame : IPlotFrame, IPlotRender
    {
        private IPlot       _parentPlot;
        private IGraphLayout _graphLayout;

        private bool        _maximised;
        private bool        _refreshRequired = true;
        private Rect        _frameArea = Rect.Empty;

        private PlotFrameVisual _visual = new PlotFrameVisual();

        public PlotFrame(IPlot plot)
        { 
            _parentPlot   = plot;
        }

        ~PlotFrame()
        {
        }

        #region IPlotFrame Members

        public IGraphLayout GraphLayout
        {
            get { return _graphLayout;}
            set 
            {
            if (value != _graphLayout) //stop the same graph being added over and over
                {
                    // The outgoing layout is told to clear its visuals before it is replaced.
                    if (_graphLayout != null)
                    {
                        (_graphLayout as Graph).ClearVisuals();
                    }
                    _graphLayout = value;
                    // Any change that sets this flag makes the next Draw empty this frame's
                    // children and add the layout canvas again.
                    _refreshRequired = true;
                }
            }
        }

        public IPlotRender  Renderer
        {
            get { return this; }
        }

        public Rect FrameArea
        {
            get {return _frameArea;}
            set 
            {
                if (_frameArea != value) 
                {
                    _frameArea = value;
                    _refreshRequired = true;
                }
            }
        }

        public bool Maximised
        {
            get {return _maximised;}
            set
            {
                if (value != _maximised)
                {
                    _maximised = value;  
                    _refreshRequired = true;
                    if (_parentPlot != null)
                    {
                        // Setting true registers this frame as the plot's maximised frame, and
                        // setting false sets that entry to null whichever frame it held.
                        _parentPlot.MaximisedFrame = value? this:null;
                    }
                }
            }
        }
        #endregion
        #region IPlotRender Members

        public void RenderInitialise()
        {
            _visual.PlotFrame = this;          //allow rendering of graphs
            _visual.PlotFrame.GraphLayout.Renderer.RenderInitialise();
        }

        //This renders each individual part of the graph, i.e. plot, annotations, etc.
        public void Draw(ref Rect renderArea, bool refreshAll)
        {
            // Children are cleared only once per change, so later draws keep the canvas already in
            // place.
            if (_refreshRequired)
            {
                _visual.Children.Clear();           //start again
                _refreshRequired = false;
            }

            // The caller's rectangle is replaced by this frame's child area, and the layout may
            // then change it through the ref.
            renderArea = _visual.ChildRenderArea;
      
            GraphLayout.Renderer.Draw(ref renderArea, refreshAll);
            // This check stops the same canvas being added on every draw.
            if (!_visual.Children.Contains(GraphLayout.Renderer.Visual))
            {
                _visual.AddCanvas(GraphLayout.Renderer.Visual);
            }
        }

        public System.Windows.Controls.Canvas Visual
        {
            get {return _visual;}
        }
        #endregion
    }
}
