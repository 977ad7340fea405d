/*
 * A WPF user control that turns each button click into a command: every handler builds a fresh
 * command object and calls its parameterless Execute. No state is kept between clicks, and the
 * handlers ignore sender and event data, so the same action runs whichever element raised the
 * event.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.ASWXL.Commands;

namespace BelneLia.ASWXL.CustomTaskPanes
{
    /// <summary>
    /// Interaction logic for ASWSupportPane.xaml
    /// </summary>
    public partial class ASWSupportPane : UserControl
    {
        public ASWSupportPane()
        {
            // InitializeComponent builds the control's visual tree from its markup and attaches
            // the click handlers, so it must run before the pane is shown.
            InitializeComponent();
        }

        private void SupportCenter_Click(object sender, RoutedEventArgs e)
        {
            // A new command is created on every click, so nothing carries over from earlier
            // clicks.
            SupportCenterCommand supportCenterCommand = new SupportCenterCommand();
            supportCenterCommand.Execute();
        }
        
        private void LiveChat_Click(object sender, RoutedEventArgs e)
        {
            LiveChatCommand liveChatCommand = new LiveChatCommand();
            liveChatCommand.Execute();
        }

        private void ASWHome_Click(object sender, RoutedEventArgs e)
        {
            AswHomePageCommand aswHomePageCommand = new AswHomePageCommand();
            aswHomePageCommand.Execute();
        }
        
        private void SendToSupport_Click(object sender, RoutedEventArgs e)
        {
            SendToSupportCommand sendToSupportCommand = new SendToSupportCommand();
            sendToSupportCommand.Execute();
        }
        
        private void Training_Click(object sender, RoutedEventArgs e)
        {
            TrainingCommand trainingCommand = new TrainingCommand();
            trainingCommand.Execute();
        }
        
        private void Help_Click(object sender, RoutedEventArgs e)
        {
            HelpContentsCommand helpContentsCommand = new HelpContentsCommand();
            helpContentsCommand.Execute();
        }
        
        private void About_Click(object sender, RoutedEventArgs e)
        {
            // Execute is called on the UI thread, so the pane waits until it returns.
            AboutCommand aboutCommand = new AboutCommand();
            aboutCommand.Execute();
        }
    }
}
