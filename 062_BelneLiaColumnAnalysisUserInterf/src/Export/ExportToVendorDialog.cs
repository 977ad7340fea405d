using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Export
{
    /// <summary>
    /// Dialog that picks the option and vendor of a column hydraulics export; its data context is
    /// an ExportToVendorDialogViewModel.
    /// </summary>
    public class ExportToVendorDialog : Window
    {
        private readonly IUnityContainer _container;

        public ExportToVendorDialog(IUnityContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
            _container = container;
            Title = Properties.Resources.ColumnAnalysisExportToKGTower_Export;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            ComboBox options = new ComboBox { Width = 200, Margin = new Thickness(4) };
            options.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("ColumnOptions"));
            options.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedItemProperty, new Binding("SelectedOption") { Mode = BindingMode.TwoWay });
            ComboBox vendors = new ComboBox { Width = 200, Margin = new Thickness(4) };
            vendors.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Vendors"));
            vendors.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedItemProperty, new Binding("SelectedVendor") { Mode = BindingMode.TwoWay });
            Button export = new Button { Content = Properties.Resources.ColumnAnalysisExportToKGTower_Export, Margin = new Thickness(4), IsDefault = true };
            export.SetBinding(Button.CommandProperty, new Binding("ExportCommand"));
            Button cancel = new Button { Content = "Cancel", Margin = new Thickness(4), IsCancel = true };

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(export);
            buttons.Children.Add(cancel);
            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(options);
            panel.Children.Add(vendors);
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
