/*
 * Declares a tab-page view model that exposes model data through three property declarations
 * registered once in the static constructor. One is a grid whose rows are indexed by a child-count
 * basis over the COEF path, and two are single values bound to the ACT_ENERGY and T_REF paths.
 * Each instance getter passes its declaration to GetValue, so the class itself holds no
 * per-instance fields.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    public class MMGENERAL_Input_Summary_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdSummary_GridData_Property;
        public static readonly CxvPropertyDeclaration energyUnit_Property;
        public static readonly CxvPropertyDeclaration tUnit_Property;

        static MMGENERAL_Input_Summary_ViewModel()
        {
            // The grid's row index comes from the COEF node, with child ids used and no proxy row.
            // The basis is named RxnNo before it is registered.
            CxvIndexBasisBase summaryIndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.COEF",
                UseChildId = true,
                ProxyRow = false
            };
            summaryIndexBasis.Name = "RxnNo";

            grdSummary_GridData_Property = CxvPropertyDeclaration.Register(
                "grdSummary_GridData",
                typeof(MMGENERAL_Input_Summary_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdSummary_GridData_ItemTemplate),
                    IndexBasis = summaryIndexBasis
                });

            energyUnit_Property = CxvPropertyDeclaration.Register(
                "energyUnit",
                typeof(MMGENERAL_Input_Summary_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.ACT_ENERGY" });

            tUnit_Property = CxvPropertyDeclaration.Register(
                "tUnit",
                typeof(MMGENERAL_Input_Summary_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.T_REF" });
        }

        public MMGENERAL_Input_Summary_ViewModel()
        {
        }

        /// <summary>
        /// Getters are typed object, so consumers must cast the values themselves.
        /// </summary>
        public object grdSummary_GridData
        {
            get { return GetValue(grdSummary_GridData_Property); }
        }

        public object energyUnit
        {
            get { return GetValue(energyUnit_Property); }
        }

        public object tUnit
        {
            get { return GetValue(tUnit_Property); }
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }

}
