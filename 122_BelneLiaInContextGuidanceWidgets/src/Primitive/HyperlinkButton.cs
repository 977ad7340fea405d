using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace BelneLia.InContextGuidance.Widgets.Primitive
{
    /// <summary>
    /// Hyperlink button control for use as a command by action require widget
    /// </summary>
    public class HyperlinkButton : Control
    {
        static HyperlinkButton()
        {
            // Without this the control keeps Control's default style key, so a theme style written
            // for HyperlinkButton would not apply and no template would be shown.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HyperlinkButton), new FrameworkPropertyMetadata(typeof(HyperlinkButton)));
        }

        /// <summary>
        /// The dependency property for <see cref="HyperlinkButton.Text"/>.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(String), typeof(HyperlinkButton));
        /// <summary>
        /// The dependency property for <see cref="HyperlinkButton.TextWrapping"/>.
        /// </summary>
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(HyperlinkButton), new FrameworkPropertyMetadata(TextWrapping.Wrap));
        /// <summary>
        /// The dependency property for <see cref="HyperlinkButton.TextTrimming"/>.
        /// </summary>
        public static readonly DependencyProperty TextTrimmingProperty = DependencyProperty.Register("TextTrimming", typeof(TextTrimming), typeof(HyperlinkButton), new PropertyMetadata(TextTrimming.None));


        /// <summary>
        /// The dependency property for <see cref="HyperlinkButton.Command"/>.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(HyperlinkButton));
        /// <summary>
        /// The dependency property for <see cref="HyperlinkButton.CommandParameter"/>.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(HyperlinkButton));

        /// <summary>
        /// Gets or sets Text that shows in hyperlink
        /// </summary>
        public String Text
        {
            get { return (String)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        /// <summary>
        /// Gets or sets Hyperlink text wrapping - indicates how to wrap long text
        /// </summary>
        public TextWrapping TextWrapping
        {
            // Defaults to Wrap, so long link text breaks onto new lines unless a caller sets
            // NoWrap.
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }
        /// <summary>
        /// Gets or sets Hyperlink text trimming - indicates how to truncate long text
        /// </summary>
        public TextTrimming TextTrimming
        {
            get { return (TextTrimming)GetValue(TextTrimmingProperty); }
            set { SetValue(TextTrimmingProperty, value); }
        }


        /// <summary>
        /// Gets or sets action command - implement in viewmodel. 
        /// This is the preferred way to handle user interaction. This command will be fired when user clicks hyperlink.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Gets or sets parameter for action command
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }        

        /// <summary>
        /// Open web page that navigated to in default broswer
        /// </summary>
        /// <param name="url">web page address</param>
        public static void OpenDefaultWebBrowser(string url)
        {
            // Every failure is caught and only written to the console, so callers never learn that
            // the page did not open.
            try
            {
                // A null, empty or blank address is ignored quietly instead of being passed to
                // Process.Start, which would throw.
                if (string.IsNullOrWhiteSpace(url))
                {
                    return;
                }

                // On .NET Framework, Process.Start with one string uses the shell, so a web
                // address opens in the user's default browser.
                Process.Start(url);
            }
            catch (Exception e)
            {
                // web page network issue, do not throw exception here, otherwise may cause operators' workflow fail
                Console.WriteLine(e.Message);
            }
        }
    }
}
