/*
 * Code-behind for a tab page. The constructor records
 * MMBatchSep_ColumnInternals_DesignParameters_ViewModel as the page's view model type, as a Type
 * object rather than an instance. It then calls InitializeComponent to load the page's
 * XAML-defined content. The class keeps no other logic or state.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;


namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms {
    /// <summary>
    /// MMBatchSep_ColumnInternals_DesignParameters
    /// </summary>
    [System.Runtime.InteropServices.ProgId("BatchSep.ColumnInternals_DesignParameters")]
    public partial class MMBatchSep_ColumnInternals_DesignParameters : MMTabPage {

        /// <summary>
        /// MMBatchSep_ColumnInternals_DesignParameters
        /// </summary>
        public MMBatchSep_ColumnInternals_DesignParameters() {
            this.ViewModelType = typeof(MMBatchSep_ColumnInternals_DesignParameters_ViewModel);
            this.InitializeComponent();
        }
    }
}
