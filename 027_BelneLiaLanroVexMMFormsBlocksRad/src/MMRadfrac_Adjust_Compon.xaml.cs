/*
 * Declares a view model with one property that exposes the Input node VARY_COMPS, by its "@id", as
 * a multiple-selection list. It also sets up the MMRadfrac_Adjust_Compon form to use that view
 * model.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Adjust_Compon_ViewModel : MMTabPageViewModel
    {
        #region "Properties"

        /// <summary>
        /// The variable is exposed as a multiple-selection list rather than as a single value, and
        /// AllowSort is false.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpVARY_COMPS_var1_Property = CxvPropertyDeclaration.Register("lstpVARY_COMPS_var1",
           typeof(MMRadfrac_Adjust_Compon_ViewModel),
           new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.MultipleSelectionList, DataPath = "@main.Input.VARY_COMPS.@id", AllowSort = false });

        public object lstpVARY_COMPS_var1 { get { return GetValue(lstpVARY_COMPS_var1_Property); } }

        #endregion

    }

    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Adjust_Compon")]
    public partial class MMRadfrac_Adjust_Compon
    {
        public MMRadfrac_Adjust_Compon()
            : base()
        {
            // The view model type is set before InitializeComponent runs the XAML-generated setup.
            this.ViewModelType = typeof(MMRadfrac_Adjust_Compon_ViewModel);
            InitializeComponent();
        }
    }
}
