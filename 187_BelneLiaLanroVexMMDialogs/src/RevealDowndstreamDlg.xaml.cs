/*
 * A window whose code-behind only runs InitializeComponent, so its layout and behavior come
 * entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for RevealDlg.xaml
    /// </summary>
    public partial class RevealDlg : Window
    {
        public RevealDlg()
        {
            this.InitializeComponent();
        }
    }
}
