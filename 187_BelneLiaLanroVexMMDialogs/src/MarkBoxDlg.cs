/*
 * Declares a dialog derived from MMDialog whose only code here loads its XAML content.
 */
using System.Windows;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMDialogs
{
    public partial class MarkBoxDlg : MMDialog
    {
        public MarkBoxDlg()
        {
            InitializeComponent();
        }


    }
}
