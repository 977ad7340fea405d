using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Components.UtilityForms
{
    /// <summary>
    /// A modal window with a message and one button per choice; Choice is the button pressed
    /// (default when closed without one).
    /// </summary>
    public class ChoiceDialog<T> : Window
    {
        public ChoiceDialog(string title, string message, T cancel, params Tuple<string, T>[] choices)
        {
            Title = title;
            Choice = cancel;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            foreach (Tuple<string, T> choice in choices)
            {
                Button button = new Button { Content = choice.Item1, Margin = new Thickness(4), MinWidth = 75 };
                T value = choice.Item2;
                button.Click += (s, e) => { Choice = value; DialogResult = true; };
                buttons.Children.Add(button);
            }

            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(new TextBlock { Text = message, Margin = new Thickness(4) });
            panel.Children.Add(buttons);
            Content = panel;
        }

        public T Choice { get; private set; }
    }

    /// <summary>Asks whether a simulator-connected run goes on online or off line.</summary>
    public class SimulatorRunModeDialog : ChoiceDialog<SimulatorRunModeDialog.RunModeSetting>
    {
        public enum RunModeSetting { Cancel, Online, OffLine }

        public SimulatorRunModeDialog(string message, bool showNow)
            : base("Run Mode", message, RunModeSetting.Cancel,
                Tuple.Create("Online", RunModeSetting.Online), Tuple.Create("Off line", RunModeSetting.OffLine), Tuple.Create("Cancel", RunModeSetting.Cancel))
        {
            if (showNow)
            {
                ShowDialog();
            }
        }

        public RunModeSetting Setting { get { return Choice; } }
    }
}
