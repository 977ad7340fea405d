/*
 * Declares five bindable values for a pressure tab page. Each one is registered for this
 * view-model type, tied to a data path in the main input, and read back through its own GetValue
 * accessor. Four of them, the area entry and the three STICH entries, are enabled only while the
 * logical test on PRSECRET under CC Nodes holds. The void fraction entry has no condition.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_PacRat_Pressu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The enabled test reads PRSECRET under CC Nodes, while the value itself is bound to
        /// PR_SPAREA. The two paths are independent of each other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_SPArea_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_SPArea_var1", typeof(MMMultifrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() 
        {
               IsEnabledCondition=new CxvLogicalTest() 
                {
                       DataPath="@main.CC Nodes.PRSECRET.@id"
                 }, 
             DataPath="@main.Input.PR_SPAREA.@id"
        }
);
        /// <summary>
        /// This entry has no enabled condition, so it is not disabled by the PRSECRET test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_Voidfr_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Voidfr_var1", typeof(MMMultifrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() 
        {
               DataPath="@main.Input.PR_VOIDFR.@id"
        }
);
        /// <summary>
        /// The three STICH declarations share the PRSECRET test, so they are enabled or disabled
        /// together with the area entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPR_STICH2_0_var1_Property = CxvPropertyDeclaration.Register("txtPR_STICH2_0_var1", typeof(MMMultifrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() 
        {
               IsEnabledCondition=new CxvLogicalTest() 
                {
                       DataPath="@main.CC Nodes.PRSECRET.@id"
                 }, 
             DataPath="@main.Input.PR_STICH2.@id"
        }
);
        public static readonly CxvPropertyDeclaration txtPR_STICH3_0_var1_Property = CxvPropertyDeclaration.Register("txtPR_STICH3_0_var1", typeof(MMMultifrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() 
        {
               IsEnabledCondition=new CxvLogicalTest() 
                {
                       DataPath="@main.CC Nodes.PRSECRET.@id"
                 }, 
             DataPath="@main.Input.PR_STICH3.@id"
        }
);
        public static readonly CxvPropertyDeclaration txtPR_STICH1_0_var1_Property = CxvPropertyDeclaration.Register("txtPR_STICH1_0_var1", typeof(MMMultifrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() 
        {
               IsEnabledCondition=new CxvLogicalTest() 
                {
                       DataPath="@main.CC Nodes.PRSECRET.@id"
                 }, 
             DataPath="@main.Input.PR_STICH1.@id"
        }
);
        /// <summary>
        /// Each accessor returns the current value of its declaration as object.
        /// </summary>
        public object lbtuPR_SPArea_var1 
         { 
            get { return GetValue(lbtuPR_SPArea_var1_Property); } 
        }

        public object lbtuPR_Voidfr_var1 
         { 
            get { return GetValue(lbtuPR_Voidfr_var1_Property); } 
        }

        public object txtPR_STICH2_0_var1 
         { 
            get { return GetValue(txtPR_STICH2_0_var1_Property); } 
        }

        public object txtPR_STICH3_0_var1 
         { 
            get { return GetValue(txtPR_STICH3_0_var1_Property); } 
        }

        public object txtPR_STICH1_0_var1 
         { 
            get { return GetValue(txtPR_STICH1_0_var1_Property); } 
        }

    }
}
