using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// The code-behind class for MMSetup_Report_StrName.xaml
    /// 
    /// USAGE
    /// The code-behind class is required to integrate the form within LanroVex. 
    /// </summary>
    /// 
    [ProgId("MMSetup.MMSetup_Report_StrName")]
    public partial class MMSetup_Report_StrName : MMTabPage
    {
        /// <summary>
        /// Public constructor. This should not perform any actions.
        /// </summary>
        public MMSetup_Report_StrName()
        {
            // Set the type of the tab's associated view model.
            ViewModelType = typeof(MMSetup_Report_StrName_ViewModel);

            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already set while the XAML elements are being created.
            InitializeComponent();
        }


    }
}
