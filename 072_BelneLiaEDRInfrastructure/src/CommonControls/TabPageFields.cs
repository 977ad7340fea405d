using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// The plain content of a tab page without XAML: one control per field or grid view model its view
    /// model holds, in the order the view model declares them, each the control this assembly holds for
    /// that view model (EDRPQEditViewModel shows in an EDRPQEdit, EDRInputRowDataGridViewModel in an
    /// InputRowDataGrid, EDRGridViewModel in an EDRDataGridCtrl; else the control of its base view model).
    /// </summary>
    internal static class TabPageFields
    {
        internal static FrameworkElement Create(object viewModel)
        {
            if (viewModel == null)
                return null;

            var panel = new StackPanel { Margin = new Thickness(4) };
            foreach (PropertyInfo property in viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type controlType = property.GetIndexParameters().Length == 0 ? ControlFor(property.PropertyType) : null;
                object field = controlType == null ? null : property.GetValue(viewModel, null);
                if (field != null)
                {
                    var control = (FrameworkElement)Activator.CreateInstance(controlType);
                    control.Margin = new Thickness(2);
                    control.DataContext = field;
                    panel.Children.Add(control);
                }
            }

            return new ScrollViewer { Content = panel, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        private static Type ControlFor(Type viewModelType)
        {
            for (Type type = viewModelType; type != null && type != typeof(object); type = type.BaseType)
            {
                if (type == typeof(CommonViewModel.EDRGridViewModel))
                    return typeof(EDRDataGridCtrl);
                string name = type.Name.EndsWith("ViewModelBase") ? type.Name.Substring(0, type.Name.Length - 13)
                    : type.Name.EndsWith("ViewModel") ? type.Name.Substring(0, type.Name.Length - 9) : null;
                if (name == null)
                    continue;

                foreach (string candidate in new[] { typeof(TabPageFields).Namespace + "." + name, typeof(TabPageFields).Namespace + ".DataGrids." + (name.StartsWith("EDR") ? name.Substring(3) : name) })
                {
                    Type control = typeof(TabPageFields).Assembly.GetType(candidate);
                    if (control != null && !control.IsAbstract && typeof(FrameworkElement).IsAssignableFrom(control) && control.GetConstructor(Type.EmptyTypes) != null)
                        return control;
                }
            }

            return null;
        }
    }
}
