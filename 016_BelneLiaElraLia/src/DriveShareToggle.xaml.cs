/*
 * Two-state toggle whose Drive and Share button clicks and Loaded event all go through the InDrive
 * setter, which sets InShare to the opposite value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace BelneLia.ElraLia
{
    /// <summary>
    /// Interaction logic for DriveShareToggle.xaml
    /// </summary>
    public partial class DriveShareToggle : UserControl
    {
        public static readonly DependencyProperty InDriveProperty = DependencyProperty.Register("InDrive", typeof(bool),
            typeof(DriveShareToggle), new PropertyMetadata(true));

        public static readonly DependencyProperty InShareProperty = DependencyProperty.Register("InShare", typeof(bool),
            typeof(DriveShareToggle), new PropertyMetadata(false));

        public bool InDrive
        {
            get { return (bool)GetValue(InDriveProperty); }
            // Writing both here keeps them opposite only for callers of this CLR setter; bindings
            // or direct SetValue on InDriveProperty skip it and leave InShare unchanged.
            set {
                SetValue(InDriveProperty, value);
                SetValue(InShareProperty, !value);
            }
        }


        public DriveShareToggle()
        {
            InitializeComponent();
            this.Loaded += this_Loaded;
        }

        private void this_Loaded(object sender, RoutedEventArgs e)
        {
            // Each load resets the control to Drive, overwriting any InDrive value set before
            // loading.
            InDrive = true;
        }

        private void DriveButton_Click(object sender, RoutedEventArgs e)
        {
            InDrive = true;
        }

        private void ShareButton_Click(object sender, RoutedEventArgs e)
        {
            // Selecting Share gives InDrive false and InShare true.
            InDrive = false;
        }

    }
}
