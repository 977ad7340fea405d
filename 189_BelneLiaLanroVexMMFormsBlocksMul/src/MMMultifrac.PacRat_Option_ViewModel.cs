/*
 * Declares the bindable values for an options tab page. Each static declaration registers a named
 * property for this view-model type and ties it to a data path, and each instance property reads
 * that value back through GetValue. Most entries map one input variable directly. One maps YES/NO
 * text to a boolean, one shows a variable as lower-case display text, and one maps two labelled
 * choices to literal values of a single variable. Two entries are enabled only while a logical
 * test on VFLDLIM under CC Nodes holds.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_PacRat_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered string name matches the instance property declared below, and GetValue
        /// finds the value through this declaration. The value is bound to the PR_OVER_DESI input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_Over_Desi_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Over_Desi_var1", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvVariableProperty() 
        {
               DataPath="@main.Input.PR_OVER_DESI.@id"
        }
);
        public static readonly CxvPropertyDeclaration lbtuPR_Sysfac_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Sysfac_var1", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvVariableProperty() 
        {
               DataPath="@main.Input.PR_SYSFAC.@id"
        }
);
        /// <summary>
        /// This is a plain variable binding with no enabled condition, so it stays enabled whatever
        /// the CC Nodes values are.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_CS_Flood_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_CS_Flood_var1", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvVariableProperty() 
        {
               DataPath="@main.Input.PR_CS_FLOOD.@id"
        }
);
        /// <summary>
        /// This boolean declaration is bound to PR_P_UPDATE. Stored text YES reads as true and NO
        /// reads as false, and DefaultValue gives false as its default.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkP_FIX_var1_Property = CxvPropertyDeclaration.Register("chkP_FIX_var1", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvBooleanProperty() 
        {
                DataPath="@main.Input.PR_P_UPDATE.@id", 
                TrueValue="YES", 
                FalseValue="NO", 
                DefaultValue=false
        }
);
        /// <summary>
        /// ExposeAs Display exposes PR_DPMETH as display text, and DisplayedCase Lower shows that
        /// text in lower case.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property = CxvPropertyDeclaration.Register("cboPR_Dpmeth_display", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvVariableProperty() 
        {
                ExposeAs=CxvVariableTypeCode.Display, 
               DataPath="@main.Input.PR_DPMETH.@id", 
               DisplayedCase=CxsDisplayedCase.Lower
        }
);
        /// <summary>
        /// In this multi-map, each option pairs a label and a localization resource key with an
        /// option value and with the literal written to every listed variable. Here the only
        /// variable is P_FIX: choosing Top pairs with P_FIX = TOP, and choosing Bottom pairs with
        /// P_FIX = BOTTOM.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_P_Update_MultiMap_Property = CxvPropertyDeclaration.Register("cboPR_P_Update_MultiMap", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvMultiMapProperty() 
        {
                Variables =
                {
                       new CxvMultiMapVariable() 
                        {
                               // Each CxvMultiMapValue.Variable below refers to this Name.
                               // Renaming it means changing both option entries to match.
                               Name="cboPR_P_Update_display", 
                               DataPath="@main.Input.P_FIX.@id"
                        }
                }, 
                     Options = 
                    {
                        new CxvMultiMapOption() 
                        {
                                Display="Top", 
                               DisplayResourceKey="MMMultifrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Top", 
                               Value="cboPR_P_Update_MultiMapOption_1",
                               Values =
                                {
                                   new CxvMultiMapValue() 
                                    {
                                           // Variable must match the Name declared above. Value is
                                           // the literal P_FIX text that goes with the Top option.
                                           Variable="cboPR_P_Update_display", 
                                           Value="TOP"
                                    }
                            }
                        }
            
                        , 
                        new CxvMultiMapOption() 
                        {
                                Display="Bottom", 
                               DisplayResourceKey="MMMultifrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", 
                               Value="cboPR_P_Update_MultiMapOption_2",
                               Values =
                                {
                                   new CxvMultiMapValue() 
                                    {
                                           // This is the same variable as in the Top option, with
                                           // the literal BOTTOM for the second choice.
                                           Variable="cboPR_P_Update_display", 
                                           Value="BOTTOM"
                                    }
                            }
                        }
            
                    }
        }
);
        public static readonly CxvPropertyDeclaration fraHydraulic_state_Property = CxvPropertyDeclaration.Register("fraHydraulic_state", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvGroupBoxProperty() 
        {
               IsEnabledCondition=new CxvLogicalTest() 
                {
                       DataPath="@main.CC Nodes.VFLDLIM"
            }
        }
);
        /// <summary>
        /// This entry uses the same VFLDLIM test as the group box, so the MAX_FLDPR value is
        /// enabled or disabled together with it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMultifrac_PacRat_Option_ViewModel), new CxvVariableProperty() 
        {
               IsEnabledCondition=new CxvLogicalTest() 
                {
                       DataPath="@main.CC Nodes.VFLDLIM"
                 }, 
             DataPath="@main.Input.MAX_FLDPR.@id"
        }
);
        /// <summary>
        /// The accessors are read-only and typed as object, whatever kind of declaration backs
        /// them. Each one returns GetValue for its own declaration.
        /// </summary>
        public object lbtuPR_Over_Desi_var1 
         { 
            get { return GetValue(lbtuPR_Over_Desi_var1_Property); } 
        }

        public object lbtuPR_Sysfac_var1 
         { 
            get { return GetValue(lbtuPR_Sysfac_var1_Property); } 
        }

        public object lbtuPR_CS_Flood_var1 
         { 
            get { return GetValue(lbtuPR_CS_Flood_var1_Property); } 
        }

        public object chkP_FIX_var1 
         { 
            get { return GetValue(chkP_FIX_var1_Property); } 
        }

        public object cboPR_Dpmeth_display 
         { 
            get { return GetValue(cboPR_Dpmeth_display_Property); } 
        }

        /// <summary>
        /// This accessor is backed by the multi-map declaration, not by a single data path.
        /// </summary>
        public object cboPR_P_Update_MultiMap 
         { 
            get { return GetValue(cboPR_P_Update_MultiMap_Property); } 
        }

        /// <summary>
        /// This accessor returns the group box declaration's value, whose enabled state follows the
        /// VFLDLIM test.
        /// </summary>
        public object fraHydraulic_state 
         { 
            get { return GetValue(fraHydraulic_state_Property); } 
        }

        public object MMLBUText2_var1 
         { 
            get { return GetValue(MMLBUText2_var1_Property); } 
        }

    }
}
