/*
 * Window that loads its XAML layout through InitializeComponent and closes itself when its button
 * is clicked.
 */
using System.Windows;


namespace BelneLia.EDR.Modules.PropertiesViews.ControlViews
{
    /// <summary>
    /// Interaction logic for PropertiesMessages.xaml
    /// </summary>
    public partial class PropertiesMessages : Window
    {
        
        public PropertiesMessages()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
