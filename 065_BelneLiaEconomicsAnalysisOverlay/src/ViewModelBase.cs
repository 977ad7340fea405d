/*
 * Gives view models property-change notification and a way to open borderless, draggable tool
 * windows owned by the application's main window. WindowOpened looks for an open window with the
 * given title and brings it forward, so a caller can check it before ShowWindow to avoid opening a
 * duplicate. ShowWindow places the control in a grid above a thumb and passes the window's
 * mouse-down events to that thumb, so dragging anywhere in the window moves it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;



namespace BelneLia.EconomicsAnalysis.Overlays.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {

        #region INotifyPropertyChanged overrides
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The sender is passed on as given, so it need not be this instance; when there are no
        /// subscribers, nothing is raised.
        /// </summary>
        protected void OnPropertyChanged(object sender, string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(sender, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Window Methods

        /// <summary>
        /// Titles must match exactly; the first match is activated and the search stops.
        /// </summary>
        protected bool WindowOpened(string title)
        {
            foreach (Window window in Application.Current.Windows)
            {
                if (window.Title == title)
                {
                    window.Activate();
                    return true;
                }
            }

            return false;
        }
        internal Window ShowWindow(UserControl child, string title)
        {
            // window
            var window = new Window();
            // canvas for thumb
            var canvas = new Grid();
            // thumb for dragging
            var thumb = new Thumb();
            // add child to parent
            canvas.Children.Add(thumb);
            // The thumb is added first, so the child is drawn over it.
            canvas.Children.Add(child);
            // set as window content
            window.Content = canvas;
            window.WindowStyle = WindowStyle.None;
            window.ResizeMode = ResizeMode.NoResize;
            // With no border and no resizing, the window size comes only from the child's size.
            window.SizeToContent = SizeToContent.WidthAndHeight;
            window.Title = title;
            window.Tag = "EconomicsAnalysis";
            window.Owner = Application.Current.MainWindow;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowInTaskbar = false;
            window.BorderThickness = new Thickness(1);
            window.BorderBrush = System.Windows.Media.Brushes.LightSteelBlue;

            // The same event args are raised again on the thumb, queued at input priority to run
            // after the current mouse event.
            window.MouseDown += (sender, e) =>
            {
                window.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() => thumb.RaiseEvent(e)));
            };

            thumb.DragDelta += (sender, e) =>
            {
                // Each drag step adds its change to the position; for example, a step of 10 right
                // and 5 down adds 10 to Left and 5 to Top.
                window.Left += e.HorizontalChange;
                window.Top += e.VerticalChange;
            };

            window.Show();
            return window;
        }
        #endregion

    }

}
