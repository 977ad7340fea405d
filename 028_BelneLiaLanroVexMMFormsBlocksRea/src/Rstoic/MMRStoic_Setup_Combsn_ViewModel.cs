/*
 * Declares the values behind a combustion setup tab: a two-option choice tied to the variable at
 * @main.Input.PROD_NOX, and a checkbox mapped to @main.Input.COMBUSTION. Each value is registered
 * once as a static declaration against this view-model type. Each is read back through a
 * getter-only property that calls GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    public class MMRStoic_Setup_Combsn_ViewModel : MMTabPageViewModel
    {
        #region Properties

        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property
            = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMRStoic_Setup_Combsn_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                    {
                        new CxvMultiMapVariable() { Name = "MMOptionGroup1_var1", DataPath = "@main.Input.PROD_NOX"}
                    },
                Options =
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Nitrous oxide (NO)",
                            DisplayResourceKey = "MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_Nitrous_oxide__NO_",
                            Value = "MMOptionGroup1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "NO"},
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Nitrogen dioxide (NO2)",
                            DisplayResourceKey = "MMRStoic_Setup_Combsn_ViewModel__CxvMultiMapOption_Display_Nitrogen_dioxide__NO2_",
                            Value = "MMOptionGroup1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "NO2"},
                            },
                        },
                    },
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.COMBSN" },
            });


        public static readonly CxvPropertyDeclaration chkCombsn_var1_Property = CxvPropertyDeclaration.Register("chkCombsn_var1", typeof(MMRStoic_Setup_Combsn_ViewModel),
            new CxvBooleanProperty() { DataPath = "@main.Input.COMBUSTION", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});
        
        /// <summary>
        /// The property is getter-only and typed as object. Its value comes from the declaration
        /// above through GetValue, so reading it as a specific type needs a cast.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }

        public object chkCombsn_var1
        {
            get { return GetValue(chkCombsn_var1_Property); }
        }
        #endregion
    }

}
