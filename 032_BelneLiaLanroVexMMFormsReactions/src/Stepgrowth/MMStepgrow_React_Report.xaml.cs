/*
 * Code-behind for a WPF tab page, exposed to COM under a ProgId, that names its view model type
 * and then loads its XAML layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    [ProgId("MMStepgrow.MMStepgrow_React_Report")]
    public partial class MMStepgrow_React_Report : BelneLia.LanroVex.MMControls.MMTabPage
    {
        #region Initialize

        public MMStepgrow_React_Report()
        {
            this.ViewModelType = typeof(MMStepgrow_React_Report_ViewModel);
            // InitializeComponent loads the page's compiled XAML.
            InitializeComponent();
        }

        #endregion
    }
}
