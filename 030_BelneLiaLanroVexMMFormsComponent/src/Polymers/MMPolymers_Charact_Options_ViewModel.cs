/*
 * Declares the bindings behind an options tab. These are a value at @main.Input.N_BIFUN_INIT, a
 * checkbox stored at @main.Input.CHKSOLIDPOL and a threshold at @main.Input.SP_THRESHOLD. A group
 * box's visibility follows the parameter _OptionVisible. OnUpdateData sets that parameter on the
 * initial update from the product code and then runs the base update. As a result, the group box
 * is hidden in guest mode and shown otherwise.
 */
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using MMGATE = BelneLia.LanroVex.MMControls;
using CXL = BelneLia.CydaRa.CxsViewModel;
using IntP = BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Components.Polymers{
    public class MMPolymers_Charact_Options_ViewModel: MMTabPageViewModel{
         public static readonly CxvPropertyDeclaration spnNsite_var1_Property = CxvPropertyDeclaration.Register(

            "spnNsite_var1",

            typeof(MMPolymers_Charact_Options_ViewModel),
 
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.N_BIFUN_INIT"
            });

        public object spnNsite_var1
        {
            get { return GetValue(spnNsite_var1_Property); }
        } 
     
         /// <summary>
         /// A checked box is written as the string YES and an unchecked one as NO.
         /// </summary>
         public static readonly CxvPropertyDeclaration chkSolidPol_var1_Property = CxvPropertyDeclaration.Register(

            "chkSolidPol_var1",

            typeof(MMPolymers_Charact_Options_ViewModel),
 
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.CHKSOLIDPOL",
                TrueValue = "YES",
                FalseValue = "NO"
            });

        public object chkSolidPol_var1
        {
            get { return GetValue(chkSolidPol_var1_Property); }
        } 
     
         public static readonly CxvPropertyDeclaration MMLBUText_Threshold_Property = CxvPropertyDeclaration.Register(

            "MMLBUText_Threshold",

            typeof(MMPolymers_Charact_Options_ViewModel),
 
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.SP_THRESHOLD"
            });

        public object MMLBUText_Threshold
        {
            get { return GetValue(MMLBUText_Threshold_Property); }
        } 
     
         /// <summary>
         /// The group box shows only while _OptionVisible equals the string "1". The "0" resolved
         /// in guest mode does not match.
         /// </summary>
         public static readonly CxvPropertyDeclaration MMFrameOption_state_Property = CxvPropertyDeclaration.Register(

            "MMFrameOption_state",

            typeof(MMPolymers_Charact_Options_ViewModel),
 
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    Parameter = "_OptionVisible",
                    Value = "1"
                }
            });

        public object MMFrameOption_state
        {
            get { return GetValue(MMFrameOption_state_Property); }
        } 
     
         /// <summary>
         /// Exposes the same _OptionVisible parameter that the group box test reads and that
         /// OnUpdateData resolves.
         /// </summary>
         public static CxvPropertyDeclaration _OptionVisible_Property = CxvPropertyDeclaration.Register(

            "_OptionVisible",

            typeof(MMPolymers_Charact_Options_ViewModel),
 
            new CxvParameterProperty()
            {
                Parameter = "_OptionVisible"
            });

        public object _OptionVisible
        {
            get { return GetValue(_OptionVisible_Property); }
        } 
     protected override void OnUpdateData()
        {
            // Only the first update sets the parameter; later updates leave its value as it is.
            if (IsInitialUpdate)
            {                             
                // For example, a product code equal to GUEST_MODE resolves "0" and hides the group
                // box, while any other code resolves "1".
                if (GetProductCode() == (int)CXMODLANROVEX.GUEST_MODE)
                {            
                    ResolveUpdateParameter("_OptionVisible", "0");  
                }
                else
                {                       
                    ResolveUpdateParameter("_OptionVisible", "1");                
                } 
            }
            // The base update runs after the parameter is resolved, so the chosen value is in
            // place before it.
            base.OnUpdateData();
        }

    }
}
