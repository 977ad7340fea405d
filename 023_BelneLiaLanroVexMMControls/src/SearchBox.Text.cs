using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public partial class SearchBox
    {
        /// <summary>The search text, bindable two-way; it follows what is typed (SearchValue) and sets the text box when set.</summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(SearchBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextChanged));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var searchBox = (SearchBox)d;
            if (searchBox.SearchTextBox != null && searchBox.SearchTextBox.Text != (string)e.NewValue)
            {
                searchBox.SearchTextBox.Text = (string)e.NewValue;
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == SearchValueProperty && Text != (string)e.NewValue)
            {
                Text = (string)e.NewValue;
            }
        }
    }
}
