/*
 * Adds a Copy command binding to a gantt line panel that renders the control's selected gantt
 * events to a bitmap and puts it on the clipboard as an image. Copy is enabled only while at least
 * one event is selected.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.Visualisation.Controls.Gantt.Primitive;

namespace BelneLia.Visualisation.Controls.Gantt.Internal
{
    internal class CommandBindingHelper
    {
        public GanttControl ParentGanttControl { get; private set; }
        public GanttLinePanel ParentGanttLinePanel { get; private set; }

        public CommandBindingHelper(GanttControl parentGanttControl, GanttLinePanel parentGanttLinePanel)
        {
            if (parentGanttControl == null)
            {
                throw new ArgumentNullException("parentGanttControl");
            }
            if (parentGanttLinePanel == null)
            {
                throw new ArgumentNullException("parentGanttLinePanel");
            }

            ParentGanttControl = parentGanttControl;
            ParentGanttLinePanel = parentGanttLinePanel;
        }

        /// <summary>
        /// Both handlers take their data from ParentGanttControl, although the binding is attached
        /// to the line panel's CommandBindings.
        /// </summary>
        public void AttachDefaultCommandBindings()
        {
            ParentGanttLinePanel.CommandBindings.Add(
                new CommandBinding(
                    ApplicationCommands.Copy,
                    ApplicationCommands_Copy_Executed,
                    ApplicationCommands_Copy_CanExecute));
        }

        private void ApplicationCommands_Copy_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            // White is passed as the background, so the gaps between events in the bounding box
            // come out white instead of transparent.
            BitmapSource bitmapSource = ParentGanttControl.PrintToBitmapSource(PrintOption.SelectedEvents, Brushes.White);
            DataObject dataObject = new DataObject();
            dataObject.SetImage(bitmapSource);
            Clipboard.SetDataObject(dataObject);
        }

        private void ApplicationCommands_Copy_CanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            // FirstOrDefault stops at the first selected event, so the check stays cheap however
            // many events are selected.
            args.CanExecute = ParentGanttControl.SelectedGanttEvents.FirstOrDefault() != null;
        }
    }
}
