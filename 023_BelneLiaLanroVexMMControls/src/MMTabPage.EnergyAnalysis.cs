using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// What the energy analysis pages ask of a tab page: creation with their container, a help topic,
    /// change notification for their own properties and the zoom factor they keep in their saved state.
    /// </summary>
    public partial class MMTabPage : INotifyPropertyChanged
    {
        /// <summary>The zoom factor the page saves and restores with its state (1 = 100 %).</summary>
        protected double _zoomFactor = 1;

        public MMTabPage(IUnityContainer container)
            : this()
        {
            UnityContainer = container;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The help topic of the page (the MMHelp.HelpId of the page).</summary>
        public int? HelpId
        {
            get { return MMHelp.GetHelpId(this); }
            set { MMHelp.SetHelpId(this, value); }
        }

        /// <summary>The screen holding the page is closing; the page may set Cancel (see OnClosing(sender, args)).</summary>
        public void OnClosing(CancelEventArgs args)
        {
            OnClosing(this, args);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>The height left for the given row of a grid: the grid's height less the other rows' heights.</summary>
        protected static double GetLimitedHeight(Grid grid, int rowIndex)
        {
            if (grid == null) return double.PositiveInfinity;
            double others = 0;
            for (int i = 0; i < grid.RowDefinitions.Count; i++)
            {
                if (i != rowIndex) others += grid.RowDefinitions[i].ActualHeight;
            }
            return Math.Max(0, grid.ActualHeight - others);
        }

        /// <summary>
        /// A landing page's data grids are laid out again once the page has loaded, so they take the page's style
        /// set (a grid on a tab that was not shown keeps the look it had when created).
        /// </summary>
        protected void ChangeStyleSetForLandingPage()
        {
            ChangeStyleSet(this);
        }

        private static void ChangeStyleSet(DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var grid = child as DataPresenterBase;
                if (grid != null)
                {
                    grid.InvalidateMeasure();
                    grid.UpdateLayout();
                }
                ChangeStyleSet(child);
            }
        }

        protected void NotifyPropertyChanged(params string[] propertyNames)
        {
            foreach (var name in propertyNames)
                OnPropertyChanged(name);
        }
    }
}
