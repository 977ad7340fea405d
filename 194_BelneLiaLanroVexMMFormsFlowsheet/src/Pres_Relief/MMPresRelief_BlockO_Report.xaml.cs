/*
 * Backs a report tab with two parameter properties, TBal_ChkBox and CBal_ChkBox, which are read by
 * parameter name. On the first data update, both parameters are given the string "0" through
 * ResolveUpdateParameter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_BlockO_Report_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TBal_ChkBox_Property =
            CxvPropertyDeclaration.Register("TBal_ChkBox", typeof(MMPresRelief_BlockO_Report_ViewModel), new CxvParameterProperty()
            {
                Parameter = "TBal_ChkBox"
            });

        public object TBal_ChkBox => this.GetValue(TBal_ChkBox_Property);

        public static readonly CxvPropertyDeclaration CBal_ChkBox_Property =
            CxvPropertyDeclaration.Register("CBal_ChkBox", typeof(MMPresRelief_BlockO_Report_ViewModel), new CxvParameterProperty()
            {
                Parameter = "CBal_ChkBox"
            });

        public object CBal_ChkBox => this.GetValue(CBal_ChkBox_Property);

        /// <summary>
        /// Runs the base update first and then acts only when IsInitialUpdate is set, so later
        /// updates skip these two calls.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (this.IsInitialUpdate)
            {
                // Uses the same names as the Parameter values registered above for TBal_ChkBox and
                // CBal_ChkBox.
                this.ResolveUpdateParameter("TBal_ChkBox", "0");
                this.ResolveUpdateParameter("CBal_ChkBox", "0");
            }
        }
    }

    /// <summary>
    /// MMPresRelief_BlockO_Report.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_BlockO_Report")]
    public partial class MMPresRelief_BlockO_Report : MMTabPage
    {
        public MMPresRelief_BlockO_Report()
        {
            this.ViewModelType = typeof(MMPresRelief_BlockO_Report_ViewModel);
            InitializeComponent();

        }
    }
}
