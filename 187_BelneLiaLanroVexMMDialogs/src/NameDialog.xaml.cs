/*
 * Plain window: the code-behind only loads the XAML layout and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMDialogs
{
    public partial class NameDialog : Window
    {
        public NameDialog()
        {
            InitializeComponent();
        }
    }
}
