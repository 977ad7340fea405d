/*
 * Routes help requests for an option box to ShowWhatsThis with the current DataContext: F1 in the
 * preview key phase, or a left click while ApplicationData.IsInHelp is set. Both mark the event
 * handled, so the box's own controls do not react to that key or click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDROptionBox.xaml
    /// </summary>
    public partial class EDROptionBox
    {
        public EDROptionBox()
        {
            InitializeComponent();
            PreviewMouseLeftButtonDown += EDROptionBox_PreviewMouseLeftButtonDown;
            this.PreviewKeyDown += EDROptionBox_PreviewKeyDown;
        }

        private void EDROptionBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
        }

        private void EDROptionBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ApplicationData.IsInHelp)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
        }

    }
}
