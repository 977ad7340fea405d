/*
 * Code-behind for the emulsion reaction form, derived from MMTabTemplate rather than MMTabPage,
 * that records MMEmulsion_React_ViewModel as its view model type before loading its XAML, and
 * carries a COM ProgId.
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
    /// Interaction logic for MMEmulsion_React.xaml
    /// </summary>
    
    [ProgId("MMEmulsion.MMEmulsion_React")]
    public partial class MMEmulsion_React : MMTabTemplate
    {
        public MMEmulsion_React() : base()
        {
            this.ViewModelType = typeof(MMEmulsion_React_ViewModel);
            InitializeComponent();
        }
    }
}
