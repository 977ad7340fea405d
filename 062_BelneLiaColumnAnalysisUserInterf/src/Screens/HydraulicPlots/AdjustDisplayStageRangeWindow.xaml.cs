/*
 * Backs a small movable popup where the user edits a start stage and an end stage in two bound
 * text boxes. Each box pushes its text into the binding source when Enter is released or when it
 * loses focus. Pressing anywhere outside the boxes drags the window. When the window is
 * deactivated, it clears the shown flag on the attached SectionViewViewModel and closes itself
 * through CloseWindow, which lets Close run at most once per instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Interaction logic for AdjustDisplayStageRangeWindow.xaml
    /// </summary>
    public partial class AdjustDisplayStageRangeWindow : Window
    {
        /// <summary>
        /// Must be assigned before the window can be deactivated, because Window_Deactivated writes
        /// to it without a null check.
        /// </summary>
        private SectionViewViewModel _sectionViewViewModel;

        public SectionViewViewModel SectionViewViewModel
        {
            get { return _sectionViewViewModel; }
            set { _sectionViewViewModel = value; }
        }

        public AdjustDisplayStageRangeWindow()
        {
            InitializeComponent();
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Counts the CloseWindow calls that actually closed the window. It is never reset, so
        /// after the first close every later call does nothing.
        /// </summary>
        private int _closeCount;
        public void CloseWindow()
        {
            lock (this)
            {
                // The counter is raised before Close. The lock is reentrant on the same thread, so
                // if closing raises Deactivated and that re-enters CloseWindow, the nested call
                // sees 1 and skips.
                if (_closeCount == 0)
                {
                    _closeCount++;
                    Close();

                    _isAdjustWindowShown = false;
                }      
            }        
        }

        private bool _isAdjustWindowShown;
        public bool IsAdjustWindowShown
        {
            get { return _isAdjustWindowShown; }
            set { _isAdjustWindowShown = value; }
        }

        public void ShowAdjustWindow()
        {
            Show();
            _isAdjustWindowShown = true;
        }

        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // A press on either text box returns early, so the press goes to the text box and no
            // drag starts.
            if (sender == _startStageTextBox || sender == _endStageTextBox)
            {
                { return; }
            }

            if (e.LeftButton.Equals(System.Windows.Input.MouseButtonState.Pressed))
            {
                // DragMove throws InvalidOperationException when the left button is no longer
                // down. Every exception is swallowed, so a failed drag just leaves the window
                // where it is.
                try
                {
                    this.DragMove();
                }
                catch (InvalidOperationException)
                { }
                catch (Exception)
                { }
            }
        }

        private void StartStageTextBox_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        private void EndStageTextBox_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        private void EndStageTextBox_DragEnter(object sender, DragEventArgs e)
        { }

        private void StartStageTextBox_DragEnter(object sender, DragEventArgs e)
        { }

        private void Grid_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { this.DragMove(); }

        private void Window_LostFocus(object sender, RoutedEventArgs e)
        { }

        private void StartStageTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (Key.Return == e.Key)
            {
                UpdateStartStageTextBoxSource();
            }
        }

        private void StartStageTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            UpdateStartStageTextBoxSource();
        }

        private void UpdateStartStageTextBoxSource()
        {
            _startStageTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        private void EndStageTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (Key.Return == e.Key)
            {
                UpdateEndStageTextBoxSource();
            }
        }

        private void EndStageTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            UpdateEndStageTextBoxSource();
        }

        private void UpdateEndStageTextBoxSource() 
        {
            _endStageTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        private void Window_Deactivated(object sender, EventArgs e)
        {
            this.SectionViewViewModel.IsAdjustDisplayStageRangeWindowShown = false;
            CloseWindow();
        }
    }
}
