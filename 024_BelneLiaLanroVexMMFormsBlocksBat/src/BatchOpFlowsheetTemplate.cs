using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using Microsoft.Practices.Unity;

using SmartIconContainer;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Class to represent the BatchOp based flowsheet template
    /// </summary>
    public class BatchOpFlowsheetTemplate : BatchOpTabTemplate
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BatchOpFlowsheetTemplate()
        {
            // it will create problems to do in the constructor because it hits unity classes to create views
            // that do not exist in the context of the designer, so care is required here
            this.SideContent = new MMBatchOp_Flowsheet();
            // Work needing the control template is deferred to Loaded, since the template is not
            // applied in the constructor.
            this.Loaded += new RoutedEventHandler(BatchOpFlowsheetTemplate_Loaded);
            this.Unloaded += new RoutedEventHandler(BatchOpFlowsheetTemplate_Unloaded);
            this.SizeChanged += new SizeChangedEventHandler(BatchOpFlowsheetTemplate_SizeChanged);
        }
        /// <summary>
        /// Hides the BatchOp flowsheet forcibly
        /// </summary>
        public void HideBatchOpFlowsheet()
        {
            ColumnDefinition flowsheetColumn = GetFlowsheetColumn();
            if (flowsheetColumn == null)
                return;
            // Saves the column size so ShowBatchOpFlowsheet can restore it.
            lastMaxWidth = flowsheetColumn.MaxWidth;
            lastWidth = flowsheetColumn.Width;
            Grid mainGrid = GetMainGrid();
            mainGrid.InvalidateArrange();
            mainGrid.UpdateLayout();
            // ResizeFlowsheet runs before isDisplayed is cleared, so a zero width reaches it and
            // sets the side content fully transparent.
            ResizeFlowsheet(new Size(0, this.Height));
            isDisplayed = false;
        }
        /// <summary>
        /// ensure the BatchOp flows is visible
        /// </summary>
        public void ShowBatchOpFlowsheet()
        {
            ColumnDefinition flowsheetColumn = GetFlowsheetColumn();
            if (flowsheetColumn == null)
                return;
            flowsheetColumn.Width = lastWidth;
            isDisplayed = true;
            // With no saved maximum, three quarters of the current width is used; e.g. 800 wide
            // gives 600.
            lastMaxWidth = lastMaxWidth == 0 ? this.ActualWidth * .75 : lastMaxWidth;
            // Dividing by .75 turns the saved maximum back into a total width, because
            // SetMaximumFlowsheetWidth multiplies by .75; e.g. 600 gives 800.
            ResizeFlowsheet(new Size(lastMaxWidth / .75, this.Height));
            Grid mainGrid = GetMainGrid();
            mainGrid.InvalidateArrange();
            mainGrid.UpdateLayout();
            // Repeated after the layout pass so the icon zoom fits the column's updated size.
            ResizeFlowsheet(new Size(lastMaxWidth / .75, this.Height));
        }
        /// <summary>
        /// toggles the visibility status of the flowsheet
        /// </summary>
        public bool ToggleFlowsheetVisibility()
        {
            if (isDisplayed)
            {
                HideBatchOpFlowsheet();
            }
            else
            {
                ShowBatchOpFlowsheet();
            }
            return isDisplayed;
        }

        /// <summary>
        /// Called when the static ie Show Reactor ICon is clicked
        /// via service
        /// </summary>
        /// <param name="isVisible"></param>
        private void ChangeReactorDisplayStatus(bool isVisible)
        {
            // Acts only on a real change, so repeated notifications do not re-hide or re-show the
            // column.
            if (isVisible && !isDisplayed)
            {
                ShowBatchOpFlowsheet();
            }
            else if (!isVisible && isDisplayed)
            {
                HideBatchOpFlowsheet();
            }
        }

        private void BatchOpFlowsheetTemplate_Loaded(object sender, RoutedEventArgs e)
        {
            ControlTemplate template = this.Template;
            if (template == null)
                return;
            // Width may be NaN before layout; SetMaximumFlowsheetWidth then falls back to
            // ActualWidth.
            SetMaximumFlowsheetWidth(new Size(this.Width, this.Height));
            GridSplitter splitter = template.FindName("Splitter", this) as GridSplitter;
            if (splitter != null)
            {
                this.gridSplitter = splitter;
                gridSplitter.DragCompleted += splitter_DragCompleted;
            }
            this.MouseRightButtonUp += new MouseButtonEventHandler(BatchOpFlowsheetTemplate_MouseRightButtonUp);
            BatchOpUISetup.OnReactorDisplayedChange += ChangeReactorDisplayStatus;
            // Set true first so that HideBatchOpFlowsheet, which runs the resize only while
            // displayed, takes effect.
            isDisplayed = true;
            if (!BatchOpUISetup.IsReactorDisplayed)
            {
                HideBatchOpFlowsheet();
            }
            else
                ShowBatchOpFlowsheet();
        }

        private void BatchOpFlowsheetTemplate_Unloaded(object sender, RoutedEventArgs e)
        {
            this.MouseRightButtonUp -= new MouseButtonEventHandler(BatchOpFlowsheetTemplate_MouseRightButtonUp);
            // The event is static; without this the shared setup would keep the unloaded template
            // alive and keep calling it.
            BatchOpUISetup.OnReactorDisplayedChange -= ChangeReactorDisplayStatus;
            if (this.Template == null)
                return;
            if (gridSplitter != null)
            {
                gridSplitter.DragCompleted -= splitter_DragCompleted;
            }
        }
        /// <summary>
        /// kill right mouse click on icons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BatchOpFlowsheetTemplate_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            Visual visual = e.OriginalSource as Visual;
            // Only right clicks whose direct visual parent is the flowsheet view are swallowed;
            // deeper elements are not.
            if ((visual != null) && (VisualTreeHelper.GetParent(visual) is MMBatchOp_Flowsheet))
            {
                e.Handled = true;
            }
        }
        private void SetMaximumFlowsheetWidth(Size newSize)
        {
            ColumnDefinition flowsheetColumn = GetFlowsheetColumn();
            if (flowsheetColumn == null)
                return;
            double width = double.IsNaN(newSize.Width) ? this.ActualWidth : newSize.Width;
            // A zero or negative width becomes 1, so the column maximum stays positive (0.75).
            width = width > 0 ? width : 1;
            flowsheetColumn.MaxWidth = width * .75;
        }

        private ColumnDefinition GetFlowsheetColumn()
        {
            Grid mainGrid = GetMainGrid();
            if (mainGrid == null || mainGrid.ColumnDefinitions == null || mainGrid.ColumnDefinitions.Count() == 0)
                return null;
            // The flowsheet is assumed to be the last column of MainGrid.
            return mainGrid.ColumnDefinitions.Last();
        }

        private Grid GetMainGrid()
        {
            ControlTemplate template = this.Template;
            if (template == null)
                return null;
            return template.FindName("MainGrid", this) as Grid;
        }

        private void BatchOpFlowsheetTemplate_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Skipped while the splitter is dragging; DragCompleted resizes once the drag ends.
            if (gridSplitter == null || gridSplitter.IsDragging || e.Handled)
                return;
            ResizeFlowsheet(e.NewSize);
            e.Handled = true;
        }

        private void splitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {

            if (!e.Handled)
            {
                ResizeFlowsheet(new Size(this.Width, this.Height));
                e.Handled = true;
            }

        }
        /// <summary>
        /// used to resize the icons based on the new column size , mostly to fit within the Splitter
        /// </summary>
        /// <param name="newSize"></param>
        private void ResizeFlowsheet(Size newSize)
        {
            if (!isDisplayed)
                return;

            MMBatchOp_Flowsheet batchOpFlowsheet = SideContent as MMBatchOp_Flowsheet;
            if (batchOpFlowsheet != null)
            {
                SetMaximumFlowsheetWidth(newSize);
                batchOpFlowsheet.ResizeSmartIconContainer();
                // A zero width fades the content out instead of collapsing it.
                batchOpFlowsheet.Opacity = (newSize.Width == 0 ? 0 : 1);
            }
        }
        /// <summary>
        /// called on tab close
        /// </summary>
        /// <returns></returns>
        public override bool OnClosing()
        {
            bool result = base.OnClosing();
            if (gridSplitter != null)
            {
                gridSplitter.DragCompleted -= splitter_DragCompleted;
            }
            return result;
        }
        /// <summary>
        /// Width of the flowsheet where the results appear
        /// </summary>
        private double lastMaxWidth;
        /// <summary>
        /// The last width of the column ( for Propagation of Column width)
        /// </summary>
        private GridLength lastWidth = new GridLength(30, GridUnitType.Star);
        /// <summary>
        /// The flag holding whether the flowsheet is displayed
        /// </summary>
        private bool isDisplayed;
        /// <summary>
        /// Grid splitter to reset on load
        /// </summary>
        private GridSplitter gridSplitter;
    }

}
