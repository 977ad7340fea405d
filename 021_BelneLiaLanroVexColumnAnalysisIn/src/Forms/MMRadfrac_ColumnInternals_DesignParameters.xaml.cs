/*
 * Defines a WPF tab page, registered under a COM ProgId, whose constructor records the view-model
 * type it pairs with and then loads its XAML-defined controls.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_DesignParameters.xaml
    /// </summary>
	[ProgId("Radfrac.MMRadfrac_ColumnInternals_DesignParameters")]
	public partial class MMRadfrac_ColumnInternals_DesignParameters : MMTabPage
    {
        #region  Constructor

        /// <summary>Initializes a new instance of the <see cref="MMRadfrac_ColumnInternals_DesignParameters"/> class.</summary>
        public MMRadfrac_ColumnInternals_DesignParameters()
        {
            // Assigned before the markup loads, so the base MMTabPage already holds this type when
            // the page's XAML controls are created.
            ViewModelType = typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel);

            // Loads the controls declared in the matching XAML file.
            InitializeComponent();
        }

        #endregion
    }
}
