/*
 * Window code-behind that waits until the window has loaded and then sets its data context to a
 * new NewPureCompParamViewModel, so the XAML bindings resolve against it.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for NewPureCompParam.xaml
    /// </summary>
    public partial class NewPureCompParam : Window
    {
        public NewPureCompParam()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(NewPureCompParam_Loaded);
        }

        private void NewPureCompParam_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = new NewPureCompParamViewModel();
        }
    }
}
