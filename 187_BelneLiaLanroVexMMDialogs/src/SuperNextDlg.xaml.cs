/*
 * Modal choice dialog that shows a title, a message and up to seven radio-button options, and
 * reports the chosen index and a "don't show again" flag. The constructor fills the first
 * options.Count buttons, hides and disables the rest, and checks the first. On Loaded the minimum
 * width is reset from the title label. OK records the first checked button in ButtonIndex, and the
 * check-box handlers keep DontShowMessageAgain in step with the check box.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for SuperNextDlg.xaml
    /// </summary>
    public partial class SuperNextDlg : Window
    {
        /// <summary>
        /// Fixed list of the seven radio buttons Rd0 to Rd6 in display order; an index into this
        /// list is the index reported in ButtonIndex.
        /// </summary>
        private Collection<RadioButton> buttons;
        private int nbutton;
        public static DependencyProperty DontShowMessageAgainProperty =
            DependencyProperty.Register(
            "DontShowMessageAgain",
            typeof(bool),
            typeof(SuperNextDlg),
            new FrameworkPropertyMetadata(false));

        #region Constructors
        public SuperNextDlg(string title, string text, Collection<string> options, int minWidth)
        {
            InitializeComponent();
            this.Title = title;
            this.label1.Content = text;
            if (minWidth > 0)  // setup the width of the dialog
            {
                this.MinWidth = minWidth;
            }

            // options must hold at most seven entries, one per radio button. With zero options
            // every button is collapsed and OK reports -1.
            nbutton = options.Count;

            buttons = new Collection<RadioButton>();
            buttons.Add(this.Rd0);
            buttons.Add(this.Rd1);
            buttons.Add(this.Rd2);
            buttons.Add(this.Rd3);
            buttons.Add(this.Rd4);
            buttons.Add(this.Rd5);
            buttons.Add(this.Rd6);

            for (var i = 0; i < nbutton; i++)
            {
                buttons[i].Content = options[i];
            }

            for (var i = nbutton; i < 7; i++)
            {
                buttons[i].Visibility = Visibility.Collapsed;
                buttons[i].IsEnabled = false;
            }
            buttons[0].IsChecked = true;

            Loaded += new RoutedEventHandler(SuperNextDlg_Loaded);
        }

        void SuperNextDlg_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            SetWindowAppropriateWidth();
        }

        private void SetWindowAppropriateWidth()
        {
            double margin;
            // Titles equal to either of these two resource strings get a wider margin of 126
            // instead of 96. For example, a title label 300 wide gives a MinWidth of 426 or 396.
            // This replaces any minWidth passed to the constructor.
            if (Title == WpfMMDialogResources.tiReqdrsIC || Title == WpfMMDialogResources.tiReqPCESIC)
            {
                margin = 126;
            }
            else
            {
                margin = 96;
            }

            this.MinWidth = LblTitle.ActualWidth + margin;
            // Focusing the first button also runs Rd_GotFocus, which checks it.
            buttons[0].Focus();
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            // ButtonIndex starts at -1 and stays -1 when none of the first nbutton buttons is
            // checked.
            ButtonIndex = -1;
            for (var i = 0; i < nbutton; i++)
            {
                if (buttons[i].IsChecked.Value)
                {
                    ButtonIndex = i;
                    break;
                }
            }
        }

        void ChkBoxDontShow_CheckedChanged(object sender, RoutedEventArgs e)
        {
            Handle(sender as CheckBox);
        }

        void ChkBoxDontShow_UnCheckedChanged(object sender, RoutedEventArgs e)
        {
            Handle(sender as CheckBox);
        }

        /// <summary>
        /// store the check box value in DontShowMessageAgain.
        /// </summary>
        /// <param name="checkBox">check box used to get the value to store</param>
        private void Handle(CheckBox checkBox)
        {
            bool value = checkBox.IsChecked.Value;
            DontShowMessageAgain = value;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private int buttonIndex = -1;

        public int ButtonIndex
        {
            get { return buttonIndex; }
            set { buttonIndex = value; }
        }

        /// <summary>
        /// Checking a radio button whenever it gains focus makes keyboard navigation change the
        /// selection.
        /// </summary>
        private void Rd_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as RadioButton).IsChecked = true;
        }

        public bool DontShowMessageAgain
        {
            get { return (bool)this.GetValue(DontShowMessageAgainProperty); }
            set { this.SetValue(DontShowMessageAgainProperty, value); }
        }

        #endregion Constructors
    }
}
