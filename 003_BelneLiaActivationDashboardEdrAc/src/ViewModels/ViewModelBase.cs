using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    /// <summary>
    /// Base of the dashboard's view models: holds the container they resolve services from and raises property changes.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>Tag of the risk windows opened from the dashboard; they follow its visibility.</summary>
        public const string EDRActivationRiskWinKey = "EDRActivationRisk";

        protected ViewModelBase(IUnityContainer container)
        {
            Container = container;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected IUnityContainer Container { get; private set; }

        protected void OnPropertyChanged(object sender, string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Closes the risk detail windows of the given exchanger keys.
        /// </summary>
        public static void CloseRiskDetailWin(IEnumerable<string> keys)
        {
            var titles = keys.Select(k => k + Resource.riskDetail_OperationWarning).ToList();
            foreach (Window win in Application.Current.Windows.OfType<Window>().ToList())
            {
                if (EDRActivationRiskWinKey.Equals(win.Tag) && titles.Contains(win.Title))
                {
                    win.Close();
                }
            }
        }

        /// <summary>
        /// The open risk detail window of the given exchanger key, or null.
        /// </summary>
        public static Window FindRiskDetailWin(string key)
        {
            string title = key + Resource.riskDetail_OperationWarning;
            return Application.Current.Windows.OfType<Window>().FirstOrDefault(w => EDRActivationRiskWinKey.Equals(w.Tag) && w.Title == title);
        }

        /// <summary>
        /// The ellipse style key of a risk state; states without a colour get no style.
        /// </summary>
        protected static string StateStyle(ActivationState state)
        {
            if (state == ActivationState.OK)
                return "ellGreen";
            if (state == ActivationState.Warning)
                return "ellYellow";
            if (state == ActivationState.Error)
                return "ellRed";
            return string.Empty;
        }

        /// <summary>
        /// Brings the risk window with the given key to the front; false when none is open.
        /// </summary>
        protected static bool WindowOpened(string windowKey)
        {
            foreach (Window win in Application.Current.Windows)
            {
                if (EDRActivationRiskWinKey.Equals(win.Tag) && win.Title == windowKey)
                {
                    win.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the view in a risk window keyed (and titled) by windowKey.
        /// </summary>
        protected static void ShowWindow(UserControl view, string windowKey)
        {
            // The view sits at index 1 of the window grid, above its background.
            var grid = new Grid();
            grid.Children.Add(new Border { Background = System.Windows.Media.Brushes.White });
            grid.Children.Add(view);
            var window = new Window
            {
                Title = windowKey,
                Content = grid,
                Tag = EDRActivationRiskWinKey,
                SizeToContent = SizeToContent.WidthAndHeight,
                Owner = Application.Current.MainWindow
            };
            window.Show();
        }
    }
}
