/*
 * Ties a tab page to MMRCSTR_Result_Summry_ViewModel by recording that view model's type and then
 * loading the page's markup through InitializeComponent.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [ProgId("MMRcstr.MMRCSTR_Result_Summry")]
    public partial class MMRCSTR_Result_Summry : MMTabPage, IComponentConnector
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public MMRCSTR_Result_Summry()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML content is created and connected.
            this.ViewModelType = typeof(MMRCSTR_Result_Summry_ViewModel);               
            InitializeComponent();
        }

    }
}
