using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    public enum ReplaceDownloadResult { Cancel, ReplaceWithLatestUpdate, ContinueWithoutReplacement }

    /// <summary>The user cancelled a running download.</summary>
    public class DownloadCancelledException : Exception
    {
        public DownloadCancelledException(string message) : base(message) { }
    }

    /// <summary>
    /// Asks whether an update replaces the downloaded set or the local copy is used as it is.
    /// </summary>
    public static class ReplaceDownloadMessageBox
    {
        public static ReplaceDownloadResult Show(Window owner, string caption, string message, string replaceText, string continueText, ImageSource icon)
        {
            var result = ReplaceDownloadResult.Cancel;
            var window = new Window()
            {
                Owner = owner, Title = caption, SizeToContent = SizeToContent.WidthAndHeight, ResizeMode = ResizeMode.NoResize, ShowInTaskbar = false,
                WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
            };
            var replace = new RadioButton() { Content = replaceText, IsChecked = true, Margin = new Thickness(0, 0, 0, 4) };
            var keep = new RadioButton() { Content = continueText, Margin = new Thickness(0, 0, 0, 12) };
            var ok = new Button() { Content = ResourceLoader.LoadString("OK"), MinWidth = 75, IsDefault = true };
            var cancel = new Button() { Content = ResourceLoader.LoadString("Cancel"), MinWidth = 75, IsCancel = true, Margin = new Thickness(6, 0, 0, 0) };
            ok.Click += (s, e) =>
            {
                result = replace.IsChecked == true ? ReplaceDownloadResult.ReplaceWithLatestUpdate : ReplaceDownloadResult.ContinueWithoutReplacement;
                window.Close();
            };
            var buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var text = new StackPanel() { MaxWidth = 440 };
            text.Children.Add(new TextBlock() { Text = message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 12) });
            text.Children.Add(replace);
            text.Children.Add(keep);
            text.Children.Add(buttons);
            var panel = new StackPanel() { Orientation = Orientation.Horizontal, Margin = new Thickness(12) };
            if (icon != null) panel.Children.Add(new Image() { Source = icon, Width = 32, Height = 32, VerticalAlignment = VerticalAlignment.Top, Margin = new Thickness(0, 0, 12, 0) });
            panel.Children.Add(text);
            window.Content = panel;
            window.ShowDialog();
            return result;
        }
    }
}
