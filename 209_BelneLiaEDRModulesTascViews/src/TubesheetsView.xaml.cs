/*
 * Code-behind for the tubesheets tab page; it only loads the XAML-defined content through
 * InitializeComponent, and all other behaviour comes from EDRTabPage.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.Utility;
using BelneLia.EDR.Drawing;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TubesheetsView.xaml
    /// </summary>
    public partial class TubesheetsView : EDRTabPage        
    {
        public TubesheetsView()
        {            
            InitializeComponent();
        }
    }
}
