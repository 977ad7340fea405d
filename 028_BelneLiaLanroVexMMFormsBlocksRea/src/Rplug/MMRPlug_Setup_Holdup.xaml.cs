/*
 * Code-behind for the holdup setup tab page. The constructor names MMRPlug_Setup_Holdup_ViewModel
 * as the page's view model type and then builds the controls defined in XAML, so the page's data
 * and choices come from that view model and not from code here.
 */
using BelneLia.CydaRa.Types;
using BelneLia.CydaRa.IO;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.ErrorHandling;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Engineering.Forms.Dialogs;
using BelneLia.LanroVex.MMData;
using BelneLia.LanroVex.Resources;
using BelneLia.LanroVex.Utility.Common.IO;
using BelneLia.WpfControls.Engineering;
using BelneLia.WpfControls.Engineering.Forms.Dialogs;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.AspenDataShareCS;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Models;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Interaction logic for MMRPlug_Setup_Holdup.xaml
    /// </summary>
    [ProgId("MMRplug.MMRPlug_Setup_Holdup")]
    public partial class MMRPlug_Setup_Holdup : MMTabPage
    {

        public MMRPlug_Setup_Holdup()
        {
            // The type is assigned before InitializeComponent, so it is already set while the XAML
            // content is being created.
            this.ViewModelType = typeof(MMRPlug_Setup_Holdup_ViewModel);
            InitializeComponent();
        }
    }
}
