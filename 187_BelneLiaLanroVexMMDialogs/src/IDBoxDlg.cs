/*
 * Prompts for one text value, filters characters as they are typed, and validates the whole value
 * when OK is pressed. If the type is UnDefine, OK closes the dialog with no validation. Otherwise
 * the text, the type as an int and the _bMHeatX flag go to IDHelper.ValidateID. On failure the
 * dialog stays open and shows the returned error text. Each text change raises PropertyChanged for
 * IsOKEnable, so anything bound to it reads the value again.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    public partial class IDBoxDlg : MMDialog, INotifyPropertyChanged
    {
        /// <summary>
        /// The value is cast to int and passed to IDHelper.ValidateID; UnDefine skips validation
        /// entirely.
        /// </summary>
        public enum IDType { UnDefine = -1, ID = 0, Prefix = 1, Suffix = 2, PropertyData = 3 };
        private IDType _idtype;
        private bool _bMHeatX;

        public IDBoxDlg(string title, string prompt, IDType type, int maxLength = 0)
        {
            InitializeComponent();

            Prompt = prompt;
            Title = title;
            MaxLength = maxLength;
            _idtype = type;
        }

        /// <summary>
        /// Differs from the other constructor only in setting _bMHeatX, which is passed on to
        /// validation; the other constructor leaves it false.
        /// </summary>
        public IDBoxDlg(string title, string prompt, IDType type, bool bMHeatX, int maxLength = 0)
        {
            InitializeComponent();

            Prompt = prompt;
            Title = title;
            MaxLength = maxLength;
            _idtype = type;
            _bMHeatX = bMHeatX;
        }

        public string Prompt
        {
            get { return promptLabel.Content.ToString(); }
            set { promptLabel.Content = value; }
        }

        public int MaxLength
        {
            get { return editBox.MaxLength; }
            set
            {
                // Negative lengths are clamped to 0, for example -5 becomes 0; a WPF TextBox
                // treats a MaxLength of 0 as no limit.
                int len = value;
                if (len < 0) len = 0;
                editBox.MaxLength = len;
            }
        }

        public string ID
        {
            get { return editBox.Text; }
            set { editBox.Text = value; }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (_idtype == IDType.UnDefine)
            {
                this.DialogResult = true;
                this.Close();
            }
            else{
                string errstr;
                // On failure the dialog stays open; the message box appears only if ValidateID
                // returned non-null error text.
                if (IDHelper.ValidateID(ID, (int)_idtype, _bMHeatX, out errstr))
                {
                    this.DialogResult = true;
                    this.Close();
                }
                else
                {
                    if (errstr != null)
                        MMMessageBox.Show(this, errstr, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                }
            }
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public bool IsOKEnable
        {
            // True once the box holds at least one character.
            get { return (editBox.Text.Length > 0); }
        }

        private void editBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Raised on each text change so a binding to IsOKEnable reads it again, for example
            // going from false to true when the first character is typed.
            if (null != this.PropertyChanged)
                this.PropertyChanged(this, new PropertyChangedEventArgs("IsOKEnable"));
        }


        private void DlgBox_Loaded(object sender, RoutedEventArgs e)
        {
            editBox.Focus();
        }

        private void editBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rules depend on the current text length, not the caret position, and only the first
            // character of the input is checked.
            int length = editBox.Text.Length;
            Char c = e.Text[0];

            // not valid char
            if (length == 0)
            {
                // For an empty box only a letter or digit is accepted, plus carriage return (0x0d)
                // and backspace (8); setting Handled discards any other character.
                if (!Char.IsLetterOrDigit(c) && c != 0x0d && c != 8)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (length > 0)
            {
                // Once text exists, the listed punctuation is also accepted; for example '$' is
                // rejected as the first character but allowed after "A".
                if (!Char.IsLetterOrDigit(c) && c !=  '$' && c != ','
                    && c != ':' && c != '+' && c != '-' && c != ';' && c != '/' && c != '=' && c != '*'
                    && c != '.' && c != '&' && c != '(' && c != ')' && c != '[' && c != ']' && c != '{'
                    && c != '}' && c != '<' && c != '>' && c != 0x0d && c != 8)
                {
                    e.Handled = true;
                    return;
                }
            }
        }
    }
}
