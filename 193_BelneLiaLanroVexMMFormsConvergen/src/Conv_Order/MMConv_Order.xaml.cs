/*
 * Provides the view model and template control for a tabbed form. Two read-only properties read
 * the data at an input block path and at a root node path, and a tab item property lists "@root"
 * as its entered data path. The control assigns that view model type and then builds its XAML
 * content. Each data update runs the base update first, and only the initial update also resolves
 * two update parameters with the value "NotNull".
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Order
{
    public class MMConv_Order_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMConv_Order_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CVBLOCK" });
        public object var1
        {
            get { return GetValue(var1_Property); }
        }
        public static readonly CxvPropertyDeclaration root_Property = CxvPropertyDeclaration.Register("root", typeof(MMConv_Order_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ROOT" });
        public object root
        {
            get { return GetValue(root_Property); }
        }
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMConv_Order_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@root" } });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // IsInitialUpdate limits these two calls to the first update, so later refreshes only
            // run the base update.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }

    [ProgId("MMConvOrder.MMConv_Order")]
    public partial class MMConv_Order : MMTabTemplate
    {
        public MMConv_Order()
        {
            this.ViewModelType = typeof(MMConv_Order_ViewModel);
            this.InitializeComponent();
        }
    }
}
