/*
 * A user control that builds its layout from the paired XAML and declares click handlers for open,
 * new and close buttons; the start-using screen creates it as its content.
 */
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.AlbeDex.Infrastructure;
using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Exchange.MarketplaceControlWpf;
using BelneLia.Exchange.Launcher;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Interaction logic for AOLStartUsingControl.xaml.
    /// </summary>
    public partial class AOLStartUsingControl : UserControl
    {
        #region Constructors (1) 

        public AOLStartUsingControl()
        {
            // InitializeComponent builds the element tree from the paired XAML, so named elements
            // exist only after this call.
            InitializeComponent();
        }

        #endregion Constructors 


        private void btnOpen_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {

        }

    }
}
