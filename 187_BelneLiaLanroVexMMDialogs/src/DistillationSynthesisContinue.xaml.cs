/*
 * A modal confirmation window whose OK and Cancel buttons set DialogResult to true or false and
 * close it, so ShowDialog returns the user's answer.
 */
using System.Windows;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for DistillationSynthesisContinue.xaml
    /// </summary>
    public partial class DistillationSynthesisContinue : Window
    {
        public DistillationSynthesisContinue()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
    }
}
