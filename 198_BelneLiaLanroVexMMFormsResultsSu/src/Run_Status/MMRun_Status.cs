/*
 * Builds a tab page whose view model picks a help file from the product code and passes
 * "Run-Status" as the "extra_message_path" update parameter when it is constructed.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Run_Status
{
	/// <summary>
	/// Interaction Logic for the MMRun_Status form/class.
	/// </summary>
    [ProgId("MMRun_Stat.MMRun_Status")]
	public partial class MMRun_Status : MMTabTemplate
	{
        #region fields
        // controls:
        #endregion fields

        #region constructors

        public MMRun_Status()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the component tree is built.
            ViewModelType = typeof(MMRun_Status_ViewModel);
            InitializeComponent();
        }
        #endregion constructors
	}
    public class MMRun_Status_ViewModel : MMTabPageViewModel
    {
        #region properties
        public string HelpFile
        {
            get
            {
                // A product code of 2 gives "apr-results.chm"; any other value, 0 included, gives
                // "results.chm".
                return (this.GetProductCode() != 2) ? "results.chm" : "apr-results.chm";
            }
        }
        #endregion
        #region constructor

        public MMRun_Status_ViewModel()
        {
            ResolveUpdateParameter("extra_message_path", "Run-Status");
        }
        #endregion
    }
}
