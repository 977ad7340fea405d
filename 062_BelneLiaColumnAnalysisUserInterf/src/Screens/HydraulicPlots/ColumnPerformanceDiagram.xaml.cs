/*
 * A WPF control that draws a column performance diagram from a PerformanceDiagramViewModel
 * supplied as its DataContext. On a DataContext change it detaches from the previous view model,
 * subscribes to the new model's PlotUpdatedEvent and calls Plot. Plot creates the PlotCtrl inside
 * plotGrid only once the graph source holds at least one data series. Later update events show the
 * plot, create its frame or refresh it. The context-menu hook relabels the plot's built-in items
 * and routes copy, print and messages to this control. Image exports render the plot to a bitmap
 * and turn it into a System.Drawing.Image through a PNG round trip.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.Visualisation.Controls.Support;
using System.IO;
using System.Printing;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Interaction logic for ColumnPerformanceDiagram.xaml
    /// </summary>
    public partial class ColumnPerformanceDiagram : UserControl
    {
        /// <summary>
        /// The view model currently subscribed to, kept so its PlotUpdatedEvent handler can be
        /// detached on a DataContext swap or in OnClosing.
        /// </summary>
        private PerformanceDiagramViewModel _VM = null;
        /// <summary>
        /// Stays null until Plot finds data, which is why the update handler checks it before use.
        /// </summary>
        private PlotCtrl _PlotView;


        public ColumnPerformanceDiagram()
        {
            InitializeComponent();

            // The plot is built from this handler rather than in the constructor, because the view
            // model arrives through DataContext.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(StabilityDiagram_DataContextChanged);
        }

        void StabilityDiagram_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null DataContext, or one of another type, is ignored, so the previous view model
            // stays attached.
            if (DataContext != null)
            {
                if (DataContext is PerformanceDiagramViewModel)
                {
                    if (_VM != null)
                    {
                        _VM.PlotUpdatedEvent -= VM_PlotUpdatedEvent;
                        if (_PlotView != null)
                        {
                            // Clearing the frames and hiding the old view keeps stale curves off
                            // screen until the new model's data is drawn.
                            _PlotView.Plot.ClearFrames();
                            if (_PlotView.Visibility == System.Windows.Visibility.Visible)
                            {
                                _PlotView.Visibility = System.Windows.Visibility.Hidden;
                            }
                        }
                    }

                    _VM = DataContext as PerformanceDiagramViewModel;
                    _VM.PlotUpdatedEvent += VM_PlotUpdatedEvent;
                    // If the new model has no series yet, Plot does nothing, and a later
                    // PlotUpdatedEvent builds the view.
                    Plot();
                }
            }
        }

        private void VM_PlotUpdatedEvent(object sender, EventArgs e)
        {
            // Acts only when at least one series exists, in one of three cases: with no view it
            // calls Plot, with no frame it creates one, and otherwise it refreshes.
            if (_VM.PlotGraphSource != null && _VM.PlotGraphSource.DataSeriesCollection.Count > 0)
            {
                // show the plot just in case it was hidden
                if (_PlotView != null && _PlotView.Visibility != System.Windows.Visibility.Visible)
                {
                    _PlotView.Visibility = System.Windows.Visibility.Visible;
                }
                // if the plot doesn't exist, get it set-up
                if (_PlotView == null)
                {
                    Plot();
                }
                else
                {
                    // if we don't have a frame yet, create one
                    if (_PlotView.Plot.Frames == null || _PlotView.Plot.Frames.Count == 0)
                    {
                        // Uses the same unit rectangle and graph layout as Plot, so a re-created
                        // frame matches the first one.
                        _PlotView.Plot.CreateFrame(new Rect(0, 0, 1, 1), _VM.PlotGraphSource.GraphLayout);
                    }
                    // otherwise, just refresh the view
                    else
                    {
                        _PlotView.Refresh();
                    }
                }
            }
        }


        public PlotCtrl GetPlot()
        {
            return _PlotView;
        }
        public System.Drawing.Image GetPlotImage(float ratio)
        {
            // UpdateLayout runs first so that ActualWidth and ActualHeight are current. The ratio
            // scales the on-screen size, and the casts truncate; for example, a width of 400.7
            // with a ratio of 2.5 gives 1001 pixels.
            UpdateLayout();
            return DiagramHelper.GetImageRenderTargetBitmap(_PlotView.RenderPlotToBitmap((int)(_PlotView.ActualWidth * ratio), (int)(_PlotView.ActualHeight * ratio)));
        }
        /// <summary>
        /// Runs each time the plot builds its context menu. Entries are replaced in place by index,
        /// and a messages entry is appended if the plot did not supply one.
        /// </summary>
        private void plot_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> e)
        {
            bool hasMsgMenu = false;
            for (int index = 0; index < e.Actions.Count; index++)
            {
                ActionMenu<PlotClickEventArgs> menu = e.Actions[index];
                if (menu.Id == "copy")
                {
                 
                    if (menu.Subitems != null && menu.Subitems.Count > 0)
                    {
                        // The copy entry keeps the id of its second subitem, while the print entry
                        // keeps the id of its first. The replacement items have no subitems and
                        // call this control's handlers.
                        ActionMenu<PlotClickEventArgs> menurecord = menu.Subitems[1];
                        e.Actions[index] = new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.HeaderCopyPlot, menurecord.Id, CopyPlot);

                    }
                }

                if (menu.Id == "print")
                {

                    if (menu.Subitems != null && menu.Subitems.Count > 0)
                    {
                        ActionMenu<PlotClickEventArgs> menurecord = menu.Subitems[0];
                        e.Actions[index] = new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.HeaderPrintPlot, menurecord.Id, printPlot);

                    }
                }


                // These checks read e.Actions[index] rather than menu, so they see any replacement
                // made by the earlier blocks in this pass.
                if (e.Actions[index].Id == "resetZoom")
                {
                    e.Actions[index] = new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.ResetZoomItem, e.Actions[index].Id, e.Actions[index].Handler);
                }

                if (e.Actions[index].Id == "scooters")
                {
                    ActionMenu<PlotClickEventArgs> newScootersMenu = new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.ScooterItem, e.Actions[index].Id, e.Actions[index].Handler);
                    // Subitems are relabelled by position only when exactly four exist. Otherwise,
                    // the replacement entry carries none of the original subitems.
                    if (e.Actions[index].Subitems.Count == 4)
                    {
                        newScootersMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.AddVScooterItem, e.Actions[index].Subitems[0].Id, e.Actions[index].Subitems[0].Handler, e.Actions[index].Subitems[0].Enabled));
                        newScootersMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.AddHScooterItem, e.Actions[index].Subitems[1].Id, e.Actions[index].Subitems[1].Handler, e.Actions[index].Subitems[1].Enabled));
                        newScootersMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.DeleteSelectedScooterItem, e.Actions[index].Subitems[2].Id, e.Actions[index].Subitems[2].Handler, e.Actions[index].Subitems[2].Enabled));
                        newScootersMenu.Subitems.Add(new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.DeleteAllScootersItem, e.Actions[index].Subitems[3].Id, e.Actions[index].Subitems[3].Handler, e.Actions[index].Subitems[3].Enabled));
                    }
                    e.Actions[index] = newScootersMenu;

                }
                // menu is the entry as it was before any replacement in this pass.
                if (menu.Id == "messages")
                {
                    hasMsgMenu = true;
                }

            }
            if (!hasMsgMenu)
            {
                // The entry is enabled according to _VM.hasMessages.
                ActionMenu<PlotClickEventArgs> item = new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.Plot_RMG_Msg, "messages", Messages_Click, _VM.hasMessages);
                e.Actions.Add(item);
            }
        }


        /// <summary>
        /// Prints the whole control, not only the plot. The control is painted through a
        /// VisualBrush into a DrawingVisual the size of RenderSize, and that visual is then scaled
        /// onto the chosen printer's page.
        /// </summary>
        private void printPlot(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            var pd = new System.Windows.Controls.PrintDialog();

            if (pd.ShowDialog() == true)
            {
                PrintQueue pq = pd.PrintQueue;
                VisualBrush vb = new VisualBrush(this);
                vb.Stretch = Stretch.Uniform;
                DrawingVisual dv = new DrawingVisual();
                using (DrawingContext dc = dv.RenderOpen())
                {
                    dc.DrawRectangle(vb, null, new Rect(new Point(0, 0), new Point(RenderSize.Width, RenderSize.Height)));
                }
                pd.PrintVisual(PerformTransform(dv, pq, dv.ContentBounds.Width, dv.ContentBounds.Height,
                Stretch.Uniform), "");
            }
        }

        private static Visual PerformTransform(Visual v, PrintQueue pq, double width, double height,
        Stretch stretch)
        {
            ContainerVisual container = new ContainerVisual();
            // WPF measures in 1/96 inch, as PageMediaSize does, so each margin of 96 is one inch.
            double embossingPageMargin = 96;
            double imageableAreaPageMargin = 96;

            PrintTicket pt = pq.UserPrintTicket;

            double pageWd = pt.PageMediaSize.Width.Value;
            double pageHt = pt.PageMediaSize.Height.Value;
            double innerWd = pageWd - (imageableAreaPageMargin * 2);
            double innerHt = pageHt - (imageableAreaPageMargin * 2);
            // Worked example: a 816×1056 page leaves an inner area of 624×864. For 800×400
            // content, scaleX is 0.78 and scaleY is 2.16.
            double scaleX = innerWd / width;
            double scaleY = innerHt / height;
            switch (stretch)
            {
                case Stretch.None:
                    scaleX = 1.0;
                    scaleY = 1.0;
                    break;
                case Stretch.Uniform:
                    // Uniform takes the smaller factor so that everything fits. In the example,
                    // 0.78 gives a printed size of 624×312.
                    scaleX = scaleY = Math.Min(scaleX, scaleY);
                    break;
                case Stretch.UniformToFill:
                    // UniformToFill takes the larger factor, so the content can run past the inner
                    // area.
                    scaleX = scaleY = Math.Max(scaleX, scaleY);
                    break;
                case Stretch.Fill:
                    // already set
                    break;
            }

            // Add the drawing to a container for margins
            container.Children.Add(v);
            // The offsets move the content one margin right and one margin down. Only the left and
            // top margins are applied here; the right and bottom margins come from the inner-size
            // calculation.
            container.Transform = new MatrixTransform(scaleX,
                0, 0, scaleY,
                imageableAreaPageMargin,
                embossingPageMargin);
            return container;
        }
        private void Messages_Click(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // Shows the popup only when there are messages. Otherwise, the click has no effect.
            if (_VM.Messages != null && _VM.Messages.Count > 0)
            {
                _VM.MsgPopupShow = true;
            }
        }

        private void CopyPlot(object sender, DoActionEventArgs<PlotClickEventArgs> e)
        {
            // Copies at the on-screen size. The clipboard is left untouched when the helper
            // returns null.
            RenderTargetBitmap bmp = DiagramHelper.GetSelfBitMapSource(_PlotView.RenderPlotToBitmap((int)_PlotView.ActualWidth, (int)_PlotView.ActualHeight), stageNumber);

            if (bmp != null)
            {
                System.Windows.Clipboard.SetImage(bmp);
            }

        }
        private void Plot()
        {
            // Requires at least one series. On success it adds a new PlotCtrl to plotGrid and
            // keeps it in _PlotView.
            if (_VM.PlotGraphSource != null && _VM.PlotGraphSource.DataSeriesCollection.Count >= 1)
            {
                _PlotView = new PlotCtrl();
                // NaN width and height mean Auto, so the control sizes to its plotGrid cell.
                _PlotView.Width = Double.NaN;
                _PlotView.Height = Double.NaN;
                _PlotView.SnapsToDevicePixels = true;

                plotGrid.Children.Add(_PlotView);

                // A fresh PlotCtrl has no frames, so this one-time setup runs when the control is
                // created.
                if (_PlotView.Plot.Frames.Count < 1)
                {
                    // The axis options are set on the view model's shared graph source before the
                    // frame is created from its layout.
                    _VM.PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.Ticks, false);
                    _VM.PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.Scale, true);
                    _VM.PlotGraphSource.Axes.SetVisualElementVisibility(PlotAxisVisualElements.Title, true);
                    _VM.PlotGraphSource.AxesStyle = PlotAxesStyle.MirrorAndScale;

                    _PlotView.Plot.CreateFrame(new Rect(0, 0, 1, 1), _VM.PlotGraphSource.GraphLayout);

                    // Enables the built-in menu groups that plot_GetContextActions then relabels.
                    _PlotView.ContextMenuItems = ContextMenuItems.ProcessRequestEvent | ContextMenuItems.Information | ContextMenuItems.Scooters | ContextMenuItems.Export;
                    _PlotView.GetContextActions += new GetActionsEventHandler<PlotClickEventArgs>(plot_GetContextActions);

                    _PlotView.PointTrack += new EventHandler<PlotTrackEventArgs>(_PlotView_PointTrack);
                }

                legend.ToolTip = BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.HP_ShowLegend;

                _PlotView.Refresh();
            }
        }

        void _PlotView_PointTrack(object sender, PlotTrackEventArgs e)
        {
            
        }

        /// <summary>
        /// The owner must call this method when closing. Otherwise, the view model's event keeps a
        /// reference to this control and its handler keeps firing.
        /// </summary>
        public void OnClosing()
        {
            if(_VM != null)
            {
                _VM.PlotUpdatedEvent -= VM_PlotUpdatedEvent;
            }
        }

        public System.Drawing.Image GetPlotImage(System.Windows.Size size)
        {
            UpdateLayout();

            // Size is taken as pixels, and fractional parts are truncated.
            RenderTargetBitmap bmp = _PlotView.RenderPlotToBitmap((int)size.Width, (int)size.Height);

            return GetImageRenderTargetBitmap(bmp);
        }


        /// <summary>
        /// Converts the WPF bitmap to GDI+ by encoding it as PNG into memory and decoding it with
        /// System.Drawing.
        /// </summary>
        private System.Drawing.Image GetImageRenderTargetBitmap(RenderTargetBitmap renderImage)
        {
            // PngBitmapEncoder is one of the predefined encoders found under the Media Imaging
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            // Set the RenderTargetBitmap as the source for the new encoder frame
            encoder.Frames.Add(BitmapFrame.Create(renderImage));

            System.Drawing.Image bitmapCopy;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                // Saves the image into a stream using the encoder
                encoder.Save(stream);
                // Save leaves the stream at its end, so the stream is rewound before Bitmap reads
                // it.
                stream.Position = 0;
                using (System.Drawing.Bitmap decoded = new System.Drawing.Bitmap(stream))
                {
                    // A GDI+ Bitmap built from a stream needs that stream to stay open. Copying it
                    // lets both the stream and the decoded bitmap be disposed. The caller owns the
                    // returned image.
                    bitmapCopy = new System.Drawing.Bitmap(decoded);
                }
            }

            return bitmapCopy;
            
        }
    }
}
