/*
 * Declares five input bindings for the Stichl tab. Each static declaration registers a name, this
 * owner type and a DataPath under @main.Input, and the matching getter reads the value back
 * through GetValue. Four of them share one IsEnabledCondition on the PSSECRET node, so that single
 * flag enables or disables the specific area and the three Stich inputs together, while the void
 * fraction input has no condition.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Resources;


namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_PacSiz_Stichl_ViewModel : MMTabPageViewModel
    {
        #region View Properties
        /// <summary>
        /// Specific area input; its enable test uses the same PSSECRET path as the three Stich
        /// inputs below, so changing that path here means changing it in all four.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_SPArea_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_SPArea_var1", typeof(MMMultifrac_PacSiz_Stichl_ViewModel), new CxvVariableProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PSSECRET.@id",
            },
            DataPath = "@main.Input.PS_SPAREA.@id",
        });
        public object lbtuPS_SPArea_var1 { get { return GetValue(lbtuPS_SPArea_var1_Property); } }

        /// <summary>
        /// Void fraction is the only field here without an IsEnabledCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_Voidfr_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Voidfr_var1", typeof(MMMultifrac_PacSiz_Stichl_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PS_VOIDFR.@id",
        });
        public object lbtuPS_Voidfr_var1 { get { return GetValue(lbtuPS_Voidfr_var1_Property); } }

        public static readonly CxvPropertyDeclaration txtPS_Stich1_var1_Property = CxvPropertyDeclaration.Register("txtPS_Stich1_var1", typeof(MMMultifrac_PacSiz_Stichl_ViewModel), new CxvVariableProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PSSECRET.@id",
            },
            DataPath = "@main.Input.PS_STICH1.@id",
        });
        public object txtPS_Stich1_var1 { get { return GetValue(txtPS_Stich1_var1_Property); } }

        /// <summary>
        /// Declared between Stich1 and Stich2; declaration order does not change which input each
        /// DataPath binds.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPS_Stich3_var1_Property = CxvPropertyDeclaration.Register("txtPS_Stich3_var1", typeof(MMMultifrac_PacSiz_Stichl_ViewModel), new CxvVariableProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PSSECRET.@id",
            },
            DataPath = "@main.Input.PS_STICH3.@id",
        });
        public object txtPS_Stich3_var1 { get { return GetValue(txtPS_Stich3_var1_Property); } }

        public static readonly CxvPropertyDeclaration txtPS_Stich2_var1_Property = CxvPropertyDeclaration.Register("txtPS_Stich2_var1", typeof(MMMultifrac_PacSiz_Stichl_ViewModel), new CxvVariableProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PSSECRET.@id",
            },
            DataPath = "@main.Input.PS_STICH2.@id",
        });
        public object txtPS_Stich2_var1 { get { return GetValue(txtPS_Stich2_var1_Property); } }
        #endregion

    }
}
