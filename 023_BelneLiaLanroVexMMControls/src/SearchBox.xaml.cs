/*
 * Turns a text box with a cover layer into a search field that copies typed text into SearchValue
 * and notifies listeners. The constructor wires the focus, text and mouse handlers. LayerCover
 * becomes Hidden on focus, typing or a mouse press, and becomes Visible again when focus leaves
 * with blank text. On load the icon is set, and the text box is filled from SearchValue, focused
 * and given a caret at its end.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls.Images;
using System.Windows.Media;
using System.Windows.Input;
using System.ComponentModel;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// SearchBox.xaml 的交互逻辑
    /// </summary>
    public partial class SearchBox : UserControl, INotifyPropertyChanged
    {
        public delegate void SearchBoxTextChangedHandler(string strNewText);
        /// <summary>
        /// Raised on each text change with the text box's current text, after SearchValue has been
        /// updated.
        /// </summary>
        public event SearchBoxTextChangedHandler SearchBoxTextChangedEvent;
        public static readonly DependencyProperty SearchTextBoxWidthProperty =
            DependencyProperty.Register("SearchTextBoxWidth", typeof (double), typeof (SearchBox), new UIPropertyMetadata(24.0, OnSearchTextBoxWidthChanged));
        public double SearchTextBoxWidth
        {
            get
            {
                return (double)GetValue(SearchTextBoxWidthProperty);
            }
            set
            {
                SetValue(SearchTextBoxWidthProperty,value);
            }
        }
        public static readonly DependencyProperty SearchValueProperty = DependencyProperty.Register("SearchValue", typeof(string), typeof(SearchBox));
        public string SearchValue
        {
            get
            {
                return (string)GetValue(SearchValueProperty);
            }
            set
            {
                // PropertyChanged is raised only when this CLR setter runs, as it does from the
                // TextChanged handler; bindings and direct SetValue calls skip it.
                SetValue(SearchValueProperty, value);
                OnPropertyChanged("SearchValue");
            }
        }
        private static void OnSearchTextBoxWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        public TextBox SearchTextBox
        {
            get
            {
                return this.SearchTextBoxItem;
            }
        }
        public SearchBox()
        {
            InitializeComponent();
            Loaded += SearchBox_Loaded;
            SearchTextBox.TextChanged += SearchTextBox_TextChanged;
            SearchTextBox.LostFocus += SearchTextBox_LostFocus;
            SearchTextBox.GotFocus += SearchTextBox_GotFocus;
            PreviewMouseDown += SearchBox_PreviewMouseDown;
        }
        private void SearchTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Text made only of whitespace, such as "  ", trims to empty, so the cover shows
            // again.
            if (string.IsNullOrEmpty(this.SearchTextBox.Text) || string.IsNullOrEmpty(this.SearchTextBox.Text.Trim()))
                this.LayerCover.Visibility = System.Windows.Visibility.Visible;
        }

        private void SearchTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // A Collapsed cover stays collapsed; only a Visible cover becomes Hidden.
            if (this.LayerCover.Visibility != System.Windows.Visibility.Collapsed)
                this.LayerCover.Visibility = System.Windows.Visibility.Hidden;
        }

        private void SearchBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Preview events tunnel, so any press inside the control, including one on the cover,
            // moves focus to the text box.
            this.LayerCover.Visibility = System.Windows.Visibility.Hidden;
            this.SearchTextBox.Focus();
        }
        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.LayerCover.Visibility != System.Windows.Visibility.Collapsed)
                this.LayerCover.Visibility = System.Windows.Visibility.Hidden;
            SearchValue = SearchTextBox.Text;
            if (SearchBoxTextChangedEvent != null)
                SearchBoxTextChangedEvent(SearchTextBox.Text);
        }
        private void SearchBox_Loaded(object sender, RoutedEventArgs e)
        {
            var grid = ImagePath.Fill as ImageBrush;
            // If the fill isn't an ImageBrush, the method returns before the text, focus and caret
            // steps.
            if (grid == null) return;
            grid.ImageSource = ImageResources.Search16;
            // Assigning Text here can raise TextChanged, which hides the cover and raises
            // SearchBoxTextChangedEvent.
            SearchTextBox.Text = SearchValue;
            SearchTextBox.Focus();
            // Puts the caret after the last character, for example at 3 for "abc"; null or empty
            // text gives 0.
            SearchTextBox.CaretIndex = string.IsNullOrEmpty(SearchValue) ? 0 : SearchValue.Length;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string strPropName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(strPropName));
        }
    }
   
}
