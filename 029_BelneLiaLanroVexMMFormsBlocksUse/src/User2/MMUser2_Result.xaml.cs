/*
 * Result tab template with a view model that declares three properties in a static constructor: a
 * variable bound to "@main.Output.User Table", a tab item, and a logical flag. The flag's Value
 * decides whether the view's tab2 is disabled. That state is pushed to the view in three places:
 * when the flag's Value changes, when a view is attached, and on the first data update.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2 {
    [ProgId ("MMUser2.MMUser2_Result")]
    public partial class MMUser2_Result : MMTabTemplate
    {
        public MMUser2_Result()
        {
            ViewModelType = typeof(MMUser2_Result_ViewModel);
            InitializeComponent();
        }
    }

    public class MMUser2_Result_ViewModel : MMTabPageViewModel
    {
        static MMUser2_Result_ViewModel()
        {
            // Each declaration is registered once per type and read back through the matching
            // read-only getter below.
            entcon_Property = CxvPropertyDeclaration.Register("entcon", typeof(MMUser2_Result_ViewModel),
                new CxvVariableProperty{DataPath = "@main.Output.User Table", });
            tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMUser2_Result_ViewModel),
                new CxvTabItemProperty());
            // The flag starts as true, and its test compares the table's child_count with 0, so an
            // empty table fails the test.
            tab2_Enabled_Property = CxvPropertyDeclaration.Register("tab2_Enabled", typeof(MMUser2_Result_ViewModel),
                new CxvLogicalProperty {
                Value = true,
                Tests = {
                    new CxvLogicalTest {
                        DataPath = "@main.Output.User Table",
                        DataAttribute = "child_count",
                        Operator = CxvLogicalOperator.NotEqualTo,
                        Value = 0,
                    },
                },
                });
        }

        public static readonly CxvPropertyDeclaration entcon_Property;
        public object entcon { get { return GetValue(entcon_Property); } }

        public static readonly CxvPropertyDeclaration tab2_var_Property;
        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        public static readonly CxvPropertyDeclaration tab2_Enabled_Property;
        public object tab2_Enabled { get { return GetValue(tab2_Enabled_Property); } }

        /// <summary>
        /// Only a change to the flag's "Value" sub-property updates the tab; other changes just go
        /// through the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd == tab2_Enabled_Property && subPropertyName == "Value")
                SetTab2State();
        }

        /// <summary>
        /// If no MMUser2_Result view is attached yet, nothing happens. Otherwise the flag is
        /// inverted, so Value true gives TabDisabled false and Value false disables tab2.
        /// </summary>
        private void SetTab2State()
        {
            MMUser2_Result view = View as MMUser2_Result;
            if (view != null)
                view.tab2.TabDisabled = !((tab2_Enabled as CxvLogicalPropertyData).Value);
        }

        /// <summary>
        /// Applies the state again once a view is attached, because changes that arrived while View
        /// was null were dropped.
        /// </summary>
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            SetTab2State();
        }

        /// <summary>
        /// Applies the state only on the first update; later changes arrive through
        /// OnSubPropertyDataChanged.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
                SetTab2State();
        }
    }
}
