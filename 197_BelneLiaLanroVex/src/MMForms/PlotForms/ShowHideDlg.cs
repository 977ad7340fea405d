using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    /// <summary>
    /// The ternary plot's show/hide dialog: a check box for each thing the plot can show (its Checked flag, enabled by
    /// its Enabled flag in ShowHideDlgViewModel), with OK and Cancel passing the dialog to the view model's commands.
    /// </summary>
    public class ShowHideDlg : Window
    {
        public ShowHideDlg(MMConSep_TernaryPlot_ViewModel plotViewModel)
        {
            Title = "Show/Hide";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            DataContext = new ShowHideDlgViewModel(plotViewModel);

            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            foreach (string name in typeof(ShowHideDlgViewModel).GetProperties().Select(p => p.Name).Where(n => n.EndsWith("Checked")))
            {
                CheckBox box = new CheckBox { Content = name.Substring(2, name.Length - 9), Margin = new Thickness(2) };
                box.SetBinding(CheckBox.IsCheckedProperty, new Binding(name) { Mode = BindingMode.TwoWay });
                if (typeof(ShowHideDlgViewModel).GetProperty(name.Replace("Checked", "Enabled")) != null)
                    box.SetBinding(IsEnabledProperty, new Binding(name.Replace("Checked", "Enabled")));
                panel.Children.Add(box);
            }
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(Button("OK", "OKCommand", true));
            buttons.Children.Add(Button("Cancel", "CancelCommand", false));
            panel.Children.Add(buttons);
            Content = panel;
        }

        /// <summary>Sets the check boxes from the plot's current results.</summary>
        public void InitializeState()
        {
            ((ShowHideDlgViewModel)DataContext).InitializeState();
        }

        private Button Button(string text, string command, bool isDefault)
        {
            Button button = new Button { Content = text, Width = 75, Margin = new Thickness(2), IsDefault = isDefault, IsCancel = !isDefault, CommandParameter = this };
            button.SetBinding(System.Windows.Controls.Primitives.ButtonBase.CommandProperty, new Binding(command));
            return button;
        }
    }
}
