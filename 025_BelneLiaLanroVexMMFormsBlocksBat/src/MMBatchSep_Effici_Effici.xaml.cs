/*
 * Code-behind for a tab page that assigns MMBatchSep_Effici_Effici_ViewModel as its view-model
 * type and then builds its XAML-defined content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    // MMInputTabPage-derived class definition
    [ProgId("MMBatchSep.MMBatchSep_Effici_Effici")]
    public partial class MMBatchSep_Effici_Effici : MMInputTabPage
    {
        public MMBatchSep_Effici_Effici()
        {
            // Assigned before InitializeComponent, so the type is already set when the markup
            // loads.
            this.ViewModelType = typeof(MMBatchSep_Effici_Effici_ViewModel);
            InitializeComponent();
        }

    }
}
