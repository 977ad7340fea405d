using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq.Expressions;

// ExcelAddin Namespaces

using BelneLia.PME.ExcelAddin.ViewModel;
using Exc = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for ctlCellReference.xaml
    /// </summary>
    public partial class ctlCellReference : UserControl, INotifyPropertyChanged
    {




        // Using a DependencyProperty as the backing store for Reference.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ReferenceProperty =
            DependencyProperty.Register("Reference", typeof(string), typeof(ctlCellReference)
                , new FrameworkPropertyMetadata(string.Empty, OnReferencePropertyChanged));

        // Using a DependencyProperty as the backing store for HeaderText.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty HeaderTextProperty =
            DependencyProperty.Register("HeaderText", typeof(string), typeof(ctlCellReference)
                , new FrameworkPropertyMetadata(string.Empty, OnHeaderTextPropertyChanged));


        public event PropertyChangedEventHandler PropertyChanged;

        public ctlCellReference()
        {
            InitializeComponent();

            this.rgSelector.textBox1.LostFocus += new RoutedEventHandler(textBox1_LostFocus);
        }

        private void textBox1_LostFocus(object sender, RoutedEventArgs e)
        {
            // Setting Reference runs OnReferencePropertyChanged, which writes the same string back
            // into textBox1. That callback fires only when the value differs, so the round trip
            // settles after one pass.
            this.Reference = this.rgSelector.textBox1.Text;
        }










        /// <summary>
        /// The text to show next to the range selector input field
        /// </summary>
        public string HeaderText
        {
            get
            {
                return (string)GetValue(HeaderTextProperty);
            }
            set
            {
                this.SetValue(HeaderTextProperty, value);
                PropertyChanged.Raise(() => this.HeaderText);
            }
        }
        /// <summary>
        /// Occurs when the HeaderText property changes
        /// </summary>
        private static void OnHeaderTextPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellReference sender = source as ctlCellReference;
            // A null HeaderText leaves the label empty.
            sender.lblHeader.Content = (e.NewValue == null ? string.Empty : e.NewValue.ToString());
        }

        /// <summary>
        /// Reference is the address for the cell or range of cells to use as the reference
        /// </summary>
        public string Reference
        {
            get
            {
                return (string)GetValue(ReferenceProperty);
            }
            set
            {
                // PropertyChanged is raised on every assignment, even an unchanged one. A change
                // made through a binding skips this setter and runs only
                // OnReferencePropertyChanged.
                this.SetValue(ReferenceProperty, value);
                PropertyChanged.Raise(() => this.Reference);
            }
        }
        /// <summary>
        /// Occurs when the Reference property changes
        /// </summary>
        private static void OnReferencePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellReference sender = source as ctlCellReference;
            // A null Reference clears the text box.
            sender.rgSelector.textBox1.Text = (e.NewValue == null ? string.Empty : e.NewValue.ToString());
        }
    }
}
