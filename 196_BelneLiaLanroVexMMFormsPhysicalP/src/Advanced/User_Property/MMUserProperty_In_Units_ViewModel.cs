/*
 * Backs a units tab in which a two-option multi-map writes "TYPE" or "LABEL" to
 * @main.Input.OPT_UNIT. A sorted combo-edit bound to UNIT_TYPE and an upper-cased field bound to
 * UNIT_LABEL are each enabled by their own CC Nodes flag, OPTTYPE and OPTLABEL. The UnitTypeTitle
 * parameter starts with a fixed English default. When IsInitialUpdate is set, OnUpdateData
 * replaces that default with a localized resource string chosen by product code. Each public
 * accessor reads its declared property through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Property
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Defines the <see cref="MMUserProperty_In_Units_ViewModel" />
    /// </summary>
    public class MMUserProperty_In_Units_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Defines the optUnits_MultiMap_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration optUnits_MultiMap_Property = CxvPropertyDeclaration.Register("optUnits_MultiMap", typeof(MMUserProperty_In_Units_ViewModel), new CxvMultiMapProperty
        {
            Variables = { 
                new CxvMultiMapVariable { Name = "optUnits_optunits", DataPath = "@main.Input.OPT_UNIT" }
            },
            Options = { 
                new CxvMultiMapOption { Display = "Units conversion performed by ProcessSim", DisplayResourceKey = "MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_conversion_performed_by_Aspen_Plu", Value = "optUnits_MultiMapOption_1", Values = { 
                    new CxvMultiMapValue { Variable = "optUnits_optunits", Value = "TYPE" }
                } },
                new CxvMultiMapOption { Display = "Units conversion performed by user subroutine", DisplayResourceKey = "MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_conversion_performed_by_user_subr", Value = "optUnits_MultiMapOption_2", Values = { 
                    new CxvMultiMapValue { Variable = "optUnits_optunits", Value = "LABEL" }
                } }
            }
        });

        /// <summary>
        /// Defines the cboUnitsType_var1_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration cboUnitsType_var1_Property = CxvPropertyDeclaration.Register("cboUnitsType_var1", typeof(MMUserProperty_In_Units_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.ComboEdit,
            DataPath = "@main.Input.UNIT_TYPE",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTTYPE" },
            Sorted = true
        });

        /// <summary>
        /// Defines the lbtuUnitsLabel_var1_Property
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuUnitsLabel_var1_Property = CxvPropertyDeclaration.Register("lbtuUnitsLabel_var1", typeof(MMUserProperty_In_Units_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.UNIT_LABEL",
            DisplayedCase = CxsDisplayedCase.Upper,
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTLABEL" }
        });

        /// <summary>
        /// Defines the UnitTypeTitle_Property
        /// </summary>
        public static CxvPropertyDeclaration UnitTypeTitle_Property = CxvPropertyDeclaration.Register(
            "UnitTypeTitle",
            typeof(MMUserProperty_In_Units_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "UnitTypeTitle",
                Value = "Units conversion performed by ProcessSim"
            }
            );

        /// <summary>
        /// Gets optUnits_MultiMap
        /// </summary>
        public object optUnits_MultiMap => this.GetValue(optUnits_MultiMap_Property);

        /// <summary>
        /// Gets cboUnitsType_var1
        /// </summary>
        public object cboUnitsType_var1 => this.GetValue(cboUnitsType_var1_Property);

        /// <summary>
        /// Gets lbtuUnitsLabel_var1
        /// </summary>
        public object lbtuUnitsLabel_var1 => this.GetValue(lbtuUnitsLabel_var1_Property);

        /// <summary>
        /// Gets the UnitTypeTitle
        /// </summary>
        public object UnitTypeTitle => this.GetValue(UnitTypeTitle_Property);

        /// <inheritdoc />
        protected override void OnUpdateData()
        {
            // Calls the base update before resolving the title, so the inherited update handling
            // still runs in this override.
            base.OnUpdateData();

            // The title is resolved only while IsInitialUpdate is true; later updates leave the
            // parameter untouched here.
            if (this.IsInitialUpdate)
            {
                // Product code 2 selects the alternate resource string. Any other code, including
                // 0 or an unrecognised value, falls through to the else branch.
                if (this.GetProductCode() == 2)
                {
                    // ResolveUpdateParameter replaces the declared default text of UnitTypeTitle
                    // with this localized string.
                    this.ResolveUpdateParameter("UnitTypeTitle", Resources.MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_Convers_Dalvoto_Properties);
                }
                else
                {
                    // Uses the same resource key as the first multi-map option's
                    // DisplayResourceKey, so the title matches that option's localized caption.
                    this.ResolveUpdateParameter("UnitTypeTitle", Resources.MMUserProperty_In_Units_ViewModel__CxvMultiMapOption_Display_Units_conversion_performed_by_Aspen_Plu);
                }
            }
        }
    }
}
