/*
 * Hosts a Windows Forms rich text control, RTB, inside WPF. The RTF strings in Data are joined in
 * one static RichTextBoxEx that every instance shares, and the joined RTF is then passed to
 * RTB.LoadRTF in one call. The text is rebuilt each time Data changes and again on Loaded. During
 * the Loaded rebuild the control shows a wait cursor and publishes status text to the shell's
 * active window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms.Integration;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.EDR.Components.TeamsPanel
{
    /// <summary>
    /// Interaction logic for EDRRichTextBoxEx.xaml
    /// </summary>
    public partial class EDRRichTextBoxEx : WindowsFormsHost
    {
        /// <summary>
        /// This is scratch state only, because SetRTFData clears it before each build; nothing is
        /// kept from one build to the next.
        /// </summary>
        private static readonly RichTextBoxEx _helperBox = new RichTextBoxEx();
        public static DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(List<string>), typeof(EDRRichTextBoxEx), new PropertyMetadata(OnDataChangedCallback));

        public EDRRichTextBoxEx()
        {
            InitializeComponent();
            this.Loaded += EDRRichTextBoxEx_Loaded;
        }

        protected override void Dispose(bool disposing)
        {
            // The Loaded handler is removed and RTB is disposed before the base host is torn down.
            this.Loaded -= EDRRichTextBoxEx_Loaded;
            this.RTB.Dispose();
            base.Dispose(disposing);
        }

        public List<string> Data
        {
            get { return (List<string>)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        private static void OnDataChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // A sender that is not an EDRRichTextBoxEx is ignored.
            EDRRichTextBoxEx rtfBox = sender as EDRRichTextBoxEx;
            if (rtfBox != null)
            {
                rtfBox.SetRTFData();
            }
        }

        private void EDRRichTextBoxEx_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                SendStatus("Loading Code Calculation Results ...");
                SetRTFData();
                SendStatus("Code Calculation Results Finished Loading");
                Mouse.OverrideCursor = Cursors.Arrow;
            }
            catch
            {
                // The cursor is reset here so a failure in the status publishing or in the load
                // does not leave it stuck on Wait.
                Mouse.OverrideCursor = Cursors.Arrow;
            }
        }

        private void SendStatus(string message)
        {
            // Expects DataContext to be an RTFPanelTabViewModel, whose UnitContainer supplies the
            // shell; nothing is published while the shell has no active window.
            RTFPanelTabViewModel rtfVM = this.DataContext as RTFPanelTabViewModel;
            IShellApplication shellApp = rtfVM.UnitContainer.Resolve<IShellApplication>();
            if (shellApp.ActiveWindow != null)
            {
                // Dispatcher.Invoke publishes the status synchronously on the UI thread.
                Application.Current.Dispatcher.Invoke(() =>
                    shellApp.ActiveWindow.EventAggregator.GetEvent<UpdateStatusTextEvent>().Publish(new UpdateStatusTextEventArgs() { Text = message, TextForeground = Brushes.Black })
                );
            }
        }

        public void SetRTFData()
        {
            var items = Data;
            if (items != null)
            {
                _helperBox.Clear();
                try
                {
                    foreach (var item in items)
                    {
                        // After Clear the selection is an empty caret at the end, so setting
                        // SelectedRtf inserts the item there.
                        _helperBox.SelectedRtf = item;

                        // If the last line is a single space, that final character is selected so
                        // the next item replaces it. For example, TextLength 20 selects index 19,
                        // length 1.
                        bool isSpaceAtTheEnd = (_helperBox.Lines.Length > 0 && (_helperBox.Lines[_helperBox.Lines.Length - 1] == " "));
                        if (isSpaceAtTheEnd)
                        {
                            _helperBox.Select(_helperBox.TextLength - 1, 1);                       
                        }
                    }
                }
                catch(ArgumentException)
                {
                    // When a string is rejected, RTB keeps its previous content and the partly
                    // filled helper waits for the next Clear.
                    return;
                }
                this.RTB.LoadRTF(_helperBox.Rtf, true);
            }
        }
    }
}
