using System.Windows;
using System.Windows.Data;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// A named grid that no binding hands its view model shows the page view model's property of
    /// its name (grid grdX of a page shows the page view model's grdX).
    /// </summary>
    internal static class GridViewModelLookup
    {
        internal static bool BindByName<TGridViewModel>(FrameworkElement grid, object pageViewModel) where TGridViewModel : class
        {
            if (pageViewModel == null || pageViewModel is TGridViewModel || string.IsNullOrEmpty(grid.Name)
                || grid.ReadLocalValue(FrameworkElement.DataContextProperty) != DependencyProperty.UnsetValue)
                return false;

            var property = pageViewModel.GetType().GetProperty(grid.Name);
            if (property == null || !typeof(TGridViewModel).IsAssignableFrom(property.PropertyType))
                return false;

            grid.SetBinding(FrameworkElement.DataContextProperty, new Binding(grid.Name) { Source = pageViewModel });
            return true;
        }
    }
}
