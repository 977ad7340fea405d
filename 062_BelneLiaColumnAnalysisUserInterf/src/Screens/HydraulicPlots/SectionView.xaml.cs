/*
 * Code-behind for a WPF control that shows a column's section plots. It passes stage clicks from
 * the 3D plot to its view model and offers copy and print of the rendered diagram. The view model
 * is read from DataContext on first use and then cached. The constructor subscribes to Loaded and
 * the plot's StageClicked; OnClosed detaches both and forwards closing to the view model, so hosts
 * should call it when they discard the view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.Visualisation.Controls.Plot;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.Support;
using System.Windows.Controls.Primitives;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Interaction logic for SectionView.xaml
    /// </summary>
    public partial class SectionView : UserControl
    {
        /// <summary>
        /// Cached view model; it stays null until DataContext holds a SectionViewViewModel.
        /// </summary>
        private SectionViewViewModel _vm = null;

        public SectionViewViewModel VM
        {
            get
            {
                // A failed cast leaves the cache null, so the next access tries again; once set,
                // later DataContext changes are not seen.
                if (_vm == null)
                {
                    _vm = DataContext as SectionViewViewModel;
                }
                return _vm;
            }
        }
        public SectionView()
        {
            InitializeComponent();
            Loaded += SectionView_Loaded;
            _plotCtrl_3D.StageClicked += PlotCtrl_3D_StageClicked;

        }

        private void PlotCtrl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Makes the clicked stage the one on show; does nothing while there is no view model.
        /// </summary>
        private void PlotCtrl_3D_StageClicked(object sender, ColumnStageClickedEventArgs e)
        {
            if (VM != null)
            {
                VM.StageOnShow = e.Stage;
            }
        }

        private void PlotCtrl_Initialized(object sender, EventArgs e)
        {
        }

        private void PlotCtrl_GraphZoom(object sender, PlotZoomEventArgs e)
        {
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo info)
        {
            base.OnRenderSizeChanged(info);
        }

        private void DefaultStageCountInView_ValueChanged(object sender, PropertyChangedEventArgs<int> e)
        {
        }

        /// <summary>
        /// Both this and DiagramDataUpdated refresh the ribbon through SetRibbonData.
        /// </summary>
        private void ShowViewValueChanged(object sender, PropertyChangedEventArgs<int> e)
        {
            SetRibbonData();
        }

        private void SetRibbonData()
        {
        }

        private void SectionView_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void SectionData_DiagramDataUpdated(object sender, EventArgs e)
        {
            SetRibbonData();
        }

        private void SectionData_CurrentTrayIDChanged(object sender, EventArgs e)
        {
        }
        public int GetPages(int numberPerPage)
        {
            if (VM != null)
            {
                // Rounds the stage count up to whole pages by adding 0.99 before truncation. For
                // stages 1 to 25 with 10 per page, 25/10 = 2.5, plus 0.99 gives 3.49, so 3 pages;
                // for stages 1 to 20, 2.0 plus 0.99 gives 2.99, so 2 pages.
                return (int)((float)(VM.HydraulicPlotsViewData.EndStage - VM.HydraulicPlotsViewData.StartStage + 1) / numberPerPage + 0.99);
            }
            // With no view model, one page is reported.
            return 1;
        }

        public System.Drawing.Image GetPlotImage(float ratio, int pageNumber, int numberPerPage)
        {
            return null;
        }

        /// <summary>
        /// Rewrites the plot's context menu in place so the item order is kept. The copy entry
        /// becomes its second subitem, relabelled with the HeaderCopyPlot resource but keeping that
        /// subitem's id and handler. The print entry becomes its first subitem.
        /// </summary>
        private void Plot_GetContextActions(object sender, GetActionsEventArgs<PlotClickEventArgs> e)
        {
            for (int i = 0; i < e.Actions.Count; i++)
            {
                var item = e.Actions[i];
                if (item.Id == "copy" && item.Subitems != null && item.Subitems.Count > 0)
                {
                    var newItem = item.Subitems[1];
                    e.Actions[i] = new ActionMenu<PlotClickEventArgs>(BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.HeaderCopyPlot, newItem.Id, newItem.Handler);
                }

                if (item.Id == "print" && item.Subitems != null && item.Subitems.Count > 0)
                {
                    var newItem = item.Subitems[0];
                    e.Actions[i] = newItem;
                }
            }
        }

        /// <summary>
        /// Must be called by the host; nothing in this control calls it.
        /// </summary>
        public void OnClosed()
        {
            if (VM != null)
            {
                VM.OnClosed();
            }
            // Detaches the handlers added in the constructor.
            _plotCtrl_3D.StageClicked -= PlotCtrl_3D_StageClicked;
            Loaded -= SectionView_Loaded;
        }

        private void CloseAdjustWindow(object sender, EventArgs e)
        {
            if (VM != null)
            {
                VM.CloseAdjustWindow();
            }
        }

        /// <summary>
        /// Copies the whole grid element, not only the plot control.
        /// </summary>
        private void Copyplot(object sender, RoutedEventArgs e)
        {
            DiagramHelper.CopyDiagramToClipboard(grid);
        }
        private void Printplot(object sender, RoutedEventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            var result = printDialog.ShowDialog();
            // Printing goes ahead only when the dialog returns true; cancel or close returns false
            // or null.
            if (result.HasValue && result.Value)
            {
                // Renders the tabs together with the column name text block into one bitmap.
                RenderTargetBitmap bmp = DiagramHelper.GetSelfBitMapSource(_sectionViewTabs, _columnNameTextBlock);
                if (bmp != null)
                {
                    System.Windows.Controls.Image root = new System.Windows.Controls.Image()
                    {
                        Source = bmp,
                        Width = grid.ActualWidth,
                        Height = grid.ActualHeight
                    };
                    // The Image is not in the visual tree, so it is measured and arranged by hand
                    // to the grid's size before printing.
                    root.Measure(new Size(grid.ActualWidth, grid.ActualHeight));
                    root.Arrange(new Rect(0, 0, grid.ActualWidth, grid.ActualHeight));
                    // The column name is used as the print job description.
                    printDialog.PrintVisual(root, _columnNameTextBlock.Text);
                }
            }
        }

    }
}
