/*
 * A modal dialog that shows a model type name and collects a description through two WPF
 * dependency properties, which the window's XAML can bind to. The caller sets ModelTypeName, shows
 * the dialog, then reads Description and checks DialogResult to tell OK from Cancel.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.ModelLibrary
{
    public partial class EnterDescriptionWindow : Window
    {
        /// <summary>
        /// Registered without metadata, so the name has no change callback and defaults to null.
        /// </summary>
        public static readonly DependencyProperty ModelTypeNameProperty =
            DependencyProperty.Register(
                "ModelTypeName",
                typeof(string),
                typeof(EnterDescriptionWindow));

        public string ModelTypeName
        {
            get { return (string)GetValue(ModelTypeNameProperty); } 
            set { SetValue(ModelTypeNameProperty, value); }
        }

        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register(
                "Description",
                typeof(string),
                typeof(EnterDescriptionWindow),
                new FrameworkPropertyMetadata(OnDescriptionPropertyChanged));

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }


        public EnterDescriptionWindow()
        {
            InitializeComponent();
            // Focus is set in the Loaded handler because it only takes effect once the window is
            // shown.
            this.Loaded += new RoutedEventHandler(EnterDescriptionWindow_Loaded);
        }

        private void EnterDescriptionWindow_Loaded(object sender, RoutedEventArgs e)
        {
            textBoxDescription.Focus();
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // The OK button is the only path that sets DialogResult to true; Cancel closes without
            // setting it.
            this.DialogResult = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private static void OnDescriptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
