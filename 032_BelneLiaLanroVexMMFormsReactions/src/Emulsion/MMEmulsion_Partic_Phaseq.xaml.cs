/*
 * Code-behind for a tab page that records its view model type and then loads its XAML; the ProgId
 * attribute gives the class a COM name.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Regions;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    /// <summary>
    /// Interaction logic for MMEmulsion_Partic_Phaseq.xaml
    /// </summary>
    
    [ProgId("MMEmulsion.MMEmulsion_Partic_Phaseq")]
    public partial class MMEmulsion_Partic_Phaseq : MMTabPage
    {
        public MMEmulsion_Partic_Phaseq() : base()
        {
            // The type is assigned before InitializeComponent, so it is already set while the XAML
            // content loads.
            this.ViewModelType = typeof(MMEmulsion_Partic_Phaseq_ViewModel);
            InitializeComponent();
        }
    }
}
