/*
 * Hosts the BatchSep flowsheet control in the side pane of a tab template and keeps its width in
 * check. On load it caps the last column of the template's "MainGrid" at 75% of the width, hooks
 * the "Splitter" drag-completed event and swallows right-clicks aimed straight at the flowsheet.
 * Later size changes and finished splitter drags both go through ResizeFlowsheet, which re-applies
 * the cap and asks the flowsheet to resize its icon container. OnClosing detaches the drag
 * handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Tab template that shows the BatchSep flowsheet beside the main content.
    /// </summary>
    public class BatchSepFlowsheetTemplate : BatchSepTabTemplate
    {
        private GridSplitter gridSplitter;

        public BatchSepFlowsheetTemplate()
        {
            // ResizeFlowsheet acts only while SideContent is still an MMBatchSep_Flowsheet.
            SideContent = new MMBatchSep_Flowsheet();
            this.Loaded += BatchSepFlowsheetTemplate_Loaded;
            this.SizeChanged += BatchSepFlowsheetTemplate_SizeChanged;
        }

        private void BatchSepFlowsheetTemplate_Loaded(object sender, RoutedEventArgs e)
        {
            // Without an applied template neither the grid nor the splitter can be found, so
            // gridSplitter stays null and every later SizeChanged event is ignored.
            if(Template == null)
            {
                return;
            }

            SetMaximumFlowsheetWidth(new Size(Width, Height));

            // wire up the Splitter:
            var splitter = Template.FindName("Splitter", this);
            if (splitter != null && splitter is GridSplitter)
            {
                gridSplitter = (GridSplitter)splitter;
                gridSplitter.DragCompleted += splitter_DragCompleted;
            }

            // Right-clicks directly on the flowsheet are marked handled so the tab template does not act on them.
            this.MouseRightButtonUp += BatchSepFlowsheetTemplate_MouseRightButtonUp;
        }

        private void BatchSepFlowsheetTemplate_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            var dependency = e.OriginalSource as Visual;
            // Only a source whose direct visual parent is the flowsheet counts; a click on an
            // element nested deeper is left unhandled.
            if (dependency != null && VisualTreeHelper.GetParent(dependency) is MMBatchSep_Flowsheet)
            {
                e.Handled = true;
            }
        }

        void SetMaximumFlowsheetWidth(Size newSize)
        {
            if(Template == null)
            {
                return;
            }

            // The "Splitter" can let the user expand the flowsheet too far.
            // This causes graphical problems. Limit it to 75%.
            var mainGrid = Template.FindName("MainGrid", this) as Grid;
            if (mainGrid == null || mainGrid.ColumnDefinitions == null ||
                mainGrid.ColumnDefinitions.Count() == 0)
            {
                return;
            }

            var lastColumn = mainGrid.ColumnDefinitions.Last();
            // Width is NaN when not set explicitly, so the rendered ActualWidth is used instead;
            // for example 800 gives a 600 cap.
            var width = double.IsNaN(newSize.Width) ? ActualWidth : newSize.Width;
            lastColumn.MaxWidth = width * 0.75;
        }

        void BatchSepFlowsheetTemplate_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Handle resize events that the GridSplitter doesn't explicitly tell us about.
            if (gridSplitter == null || gridSplitter.IsDragging || e.Handled)
            {
                return;
            }

            // Runs only when no splitter drag is in progress, so the cap and icon container are
            // not recomputed mid-drag.
            ResizeFlowsheet(e.NewSize);
            e.Handled = true;
        }

        private void splitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if(!e.Handled)
            {
                // Width and Height may be NaN here; SetMaximumFlowsheetWidth then falls back to
                // ActualWidth.
                ResizeFlowsheet(new Size(Width, Height));
                e.Handled = true;
            }
        }

        void ResizeFlowsheet(Size newSize)
        {
            // Re-init the flowsheet animation.
            var flowsheet = SideContent as MMBatchSep_Flowsheet;
            if (flowsheet != null)
            {
                SetMaximumFlowsheetWidth(newSize);
                flowsheet.ResizeSmartIconContainer();
            }
        }

        public override bool OnClosing()
        {
            // The base result is returned unchanged; the Loaded, SizeChanged and right-click
            // handlers stay attached.
            bool result = base.OnClosing();
            
            if (gridSplitter != null)
            {
                gridSplitter.DragCompleted -= splitter_DragCompleted;
            }

            return result;
        }
    }
}
