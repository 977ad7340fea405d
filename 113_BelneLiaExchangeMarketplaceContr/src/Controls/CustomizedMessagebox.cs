using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Message box with button texts of the caller's choice, or with a "do not ask again" check box whose
    /// state is handed to the caller's two actions when the box closes.
    /// </summary>
    public class CustomizedMessagebox : Window
    {
        private MessageBoxResult _Result;

        private CustomizedMessagebox(Window owner, string message, string caption, MessageBoxImage image, MessageBoxResult defaultResult)
        {
            Owner = owner;
            Title = caption;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;
            _Result = defaultResult;
            Tag = image;
            Panel = new StackPanel() { Margin = new Thickness(12), MaxWidth = 480 };
            Panel.Children.Add(new TextBlock() { Text = message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 12) });
            Buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            Content = Panel;
        }

        private StackPanel Panel { get; set; }
        private StackPanel Buttons { get; set; }

        private void AddButton(string text, MessageBoxResult result, bool isDefault, bool isCancel)
        {
            var button = new Button() { Content = text, MinWidth = 75, Margin = new Thickness(6, 0, 0, 0), IsDefault = isDefault, IsCancel = isCancel };
            button.Click += (s, e) => { _Result = result; Close(); };
            Buttons.Children.Add(button);
        }

        private MessageBoxResult ShowBox()
        {
            Panel.Children.Add(Buttons);
            ShowDialog();
            return _Result;
        }

        /// <summary>Two buttons with the given texts: OK and Cancel; closing the box gives the default result.</summary>
        public static MessageBoxResult Show(Window owner, string message, string caption, string okText, string cancelText, MessageBoxImage image, MessageBoxResult defaultResult)
        {
            var box = new CustomizedMessagebox(owner, message, caption, image, defaultResult);
            box.AddButton(okText, MessageBoxResult.OK, defaultResult != MessageBoxResult.Cancel, false);
            box.AddButton(cancelText, MessageBoxResult.Cancel, defaultResult == MessageBoxResult.Cancel, true);
            return box.ShowBox();
        }

        /// <summary>With the "do not ask again" check box.</summary>
        public static MessageBoxResult Show(Action checkedAction, Action uncheckedAction, Window owner, string message, string caption, MessageBoxButton buttons, MessageBoxImage image)
        {
            return Show(checkedAction, uncheckedAction, owner, message, caption, ResourceLoader.LoadString("CheckBox_DoNotAskAgain"), buttons, image);
        }

        /// <summary>
        /// With a check box of the given text: on OK (or Yes) the checked or unchecked action runs, as the box was left.
        /// </summary>
        public static MessageBoxResult Show(Action checkedAction, Action uncheckedAction, Window owner, string message, string caption, string checkBoxText, MessageBoxButton buttons, MessageBoxImage image)
        {
            var box = new CustomizedMessagebox(owner, message, caption, image, buttons == MessageBoxButton.OK ? MessageBoxResult.OK : MessageBoxResult.Cancel);
            var check = new CheckBox() { Content = checkBoxText, Margin = new Thickness(0, 0, 0, 12) };
            box.Panel.Children.Add(check);
            if (buttons == MessageBoxButton.YesNo || buttons == MessageBoxButton.YesNoCancel)
            {
                box.AddButton(ResourceLoader.LoadString("Yes"), MessageBoxResult.Yes, true, false);
                box.AddButton(ResourceLoader.LoadString("No"), MessageBoxResult.No, false, buttons == MessageBoxButton.YesNo);
            }
            else
                box.AddButton(ResourceLoader.LoadString("OK"), MessageBoxResult.OK, true, buttons == MessageBoxButton.OK);
            if (buttons == MessageBoxButton.OKCancel || buttons == MessageBoxButton.YesNoCancel)
                box.AddButton(ResourceLoader.LoadString("Cancel"), MessageBoxResult.Cancel, false, true);
            MessageBoxResult result = box.ShowBox();
            if (result == MessageBoxResult.OK || result == MessageBoxResult.Yes)
            {
                Action action = check.IsChecked == true ? checkedAction : uncheckedAction;
                if (action != null) action();
            }
            return result;
        }
    }
}
