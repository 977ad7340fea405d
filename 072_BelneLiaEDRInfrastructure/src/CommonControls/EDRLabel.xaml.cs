/*
 * Label that doubles as a help trigger: F1 pressed while focus is inside it, or a left click while
 * the application is in help mode, is marked handled and calls ShowWhatsThis with its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDRLabel.xaml
    /// </summary>
    public partial class EDRLabel : EDRControlBase
    {
        public EDRLabel()
        {
            InitializeComponent();
            this.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(EDRLabel_PreviewKeyDown);
            this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(EDRLabel_PreviewMouseLeftButtonDown);
        }

        void EDRLabel_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ApplicationData.IsInHelp)
            {
                // Handling the preview event keeps the click from reaching the label's content, so
                // help mode replaces the normal click.
                e.Handled = true;
                ShowWhatsThis(DataContext);
            }
        }

        void EDRLabel_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                ShowWhatsThis(DataContext);
            }
        }
    }
}
