/*
 * Sets up a tab page that names MMHeatx_Setup_Stream_ViewModel as its view model type before
 * loading its layout through InitializeComponent; the page adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using EventAggregator = Microsoft.Practices.Composite.Events.EventAggregator;
using Microsoft.Practices.Composite;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// mmheatx_setup_stream.xaml 的交互逻辑
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Setup_Stream")]
    public partial class MMHeatx_Setup_Stream : MMTabPage
    {
        public MMHeatx_Setup_Stream()
        {
            this.ViewModelType = typeof(MMHeatx_Setup_Stream_ViewModel);

            InitializeComponent();
        }
    }
}
