/*
 * Wraps a supplied UI element in a 300 by 150 window and shows it modally. The constructor only
 * creates the window. ShowWindow builds a two-row grid, with the element in row 0 and an OK button
 * in row 1, then blocks until the button closes the window.
 */
using BelneLia.LanroVex.Localization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// A class which creates a Dialog
    /// </summary>
    public class DialogCls
    {
        /// <summary>
        /// Created once in the constructor and reused by each ShowWindow call.
        /// </summary>
        private Window _hostWindow;
        private UIElement _uiElement;

        /// <summary>
        /// Constructor for the DialogCls class
        /// </summary>
        public DialogCls(UIElement uid)
        {
            _uiElement = uid;
            _hostWindow = new Window();
            _hostWindow.Width = 300;
            _hostWindow.Height = 150;
        }

        private void PopUpWindow()
        {
            Grid grid = new Grid();
            // The grid copies the window size set in the constructor.
            grid.Width = _hostWindow.Width;
            grid.Height = _hostWindow.Height;
            _hostWindow.Content = grid;
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition());
            Button btnSaveProperty = new Button();
            btnSaveProperty.IsEnabled = true;
            btnSaveProperty.Width = 100;
            btnSaveProperty.Height = 20;
            btnSaveProperty.Content = "OK";
            // Clicking OK closes the window, which ends the ShowDialog call below.
            btnSaveProperty.Click += new RoutedEventHandler(btn_Click);
            grid.Children.Add(btnSaveProperty);
            grid.Children.Add(_uiElement);
            Grid.SetRow(_uiElement, 0);
            Grid.SetRow(btnSaveProperty, 1);
            // ShowDialog returns only after the window closes, so ShowWindow blocks its caller
            // until then.
            _hostWindow.ShowDialog();
        }

        /// <summary>
        /// Shows the Dialog box
        /// </summary>
        public void ShowWindow()
        {
            PopUpWindow();
        }

        private void btn_Click(object sender, RoutedEventArgs e)
        {
            _hostWindow.Close();
        }
    }
}
