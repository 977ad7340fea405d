/*
 * Shows a message list whose items source is rebound whenever a radio button is checked. The
 * source is one of the DataContext collections RecordsError, RecordsInput, RecordsResults,
 * RecordsOperation or RecordsNotes, and RecordsAll when none of those five buttons is checked. Any
 * size change with a positive height resets the list height to automatic.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;


namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDRMessageTabs.xaml
    /// </summary>
    public partial class EDRMessageTabs
    {
        public EDRMessageTabs()
        {
            InitializeComponent();
            this.SizeChanged += EDRMessageTabs_SizeChanged;
        }

        public EDRMessageTabs(bool pOneTabOnly)
            : this()
        {
        }

        void EDRMessageTabs_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Height > 0)
            {
                // NaN is WPF's Auto height, so the list sizes to its layout instead of keeping a
                // fixed height.
                this.messageList.Height = Double.NaN;
            }
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // The buttons are tested in this order, so the first checked one decides. Each Binding
            // has no Source, so it resolves against the list's inherited DataContext.
            if (radioButtonError.IsChecked.HasValue && radioButtonError.IsChecked.Value == true)
            {
                this.messageList.SetBinding(MessageList.ItemsSourceProperty, new Binding("RecordsError"));
            }
            else if (radioButtonInput.IsChecked.HasValue && radioButtonInput.IsChecked.Value == true)
            {
                this.messageList.SetBinding(MessageList.ItemsSourceProperty, new Binding("RecordsInput"));
            }
            else if (radioButtonResults.IsChecked.HasValue && radioButtonResults.IsChecked.Value == true)
            {
                this.messageList.SetBinding(MessageList.ItemsSourceProperty, new Binding("RecordsResults"));
            }
            else if (radioButtonOperation.IsChecked.HasValue && radioButtonOperation.IsChecked.Value == true)
            {
                this.messageList.SetBinding(MessageList.ItemsSourceProperty, new Binding("RecordsOperation"));
            }
            else if (radioButtonNotes.IsChecked.HasValue && radioButtonNotes.IsChecked.Value == true)
            {
                this.messageList.SetBinding(MessageList.ItemsSourceProperty, new Binding("RecordsNotes"));
            }
            else
            {
                // Reached when none of the five named buttons is checked.
                this.messageList.SetBinding(MessageList.ItemsSourceProperty, new Binding("RecordsAll"));
            }
        }
    }
}
