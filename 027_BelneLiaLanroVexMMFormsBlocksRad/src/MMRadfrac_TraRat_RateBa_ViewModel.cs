/*
 * Declares the bindable properties of one tab page. Each static CxvPropertyDeclaration is
 * registered once against this view model type and points at a data path under @main. Each
 * matching instance property is a read-only getter that returns GetValue for its declaration.
 * Three group-box states take their enable test from one shared condition path, plain variable
 * properties bind text fields, multi-map properties turn combo-box choices into stored strings,
 * and one boolean property maps a check box to YES or NO. The class holds no instance fields of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using System.ComponentModel;

//  Class: MMRadfrac_TraRat_RateBa_ViewModel

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraRat_RateBa_ViewModel : MMTabPageViewModel
    {
       #region Properties Declarations
       
       public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TRAYRATE.@id" }
        });
       /// <summary>
       /// There is no setter; the value comes only from GetValue for the declaration above.
       /// </summary>
       public object MMFrame1_state => GetValue(MMFrame1_state_Property);
       
       /// <summary>
       /// Exposed as a declared variable and shown in lower case. MMComboBox2_var1 repeats both
       /// settings against TR_VAP_FILM, so the two combo boxes display alike.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty()
       {
            ExposeAs = CxvVariableTypeCode.Declare, 
            DataPath = "@main.Input.TR_LIQ_FILM.@id", 
            DisplayedCase =  CxsDisplayedCase.LowerCase, 
       });
       public object MMComboBox1_var1 => GetValue(MMComboBox1_var1_Property);
        
       public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty() 
       {
            ExposeAs = CxvVariableTypeCode.Declare, 
            DataPath = "@main.Input.TR_VAP_FILM.@id", 
            DisplayedCase =  CxsDisplayedCase.LowerCase
       });
       public object MMComboBox2_var1 => GetValue(MMComboBox2_var1_Property);
       
       /// <summary>
       /// The condition is identical to MMFrame1_state's. If that path ever moves, all three frame
       /// declarations must move with it, or the frames will no longer switch as one.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.TRAYRATE.@id"}
        });                               
       public object MMFrame2_state => GetValue(MMFrame2_state_Property);
       
       /// <summary>
       /// The plain text-field bindings carry only a data path. They leave out the exposure and
       /// case settings used by the first two combo boxes, so they keep whatever
       /// CxvVariableProperty uses when those are unset.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText3_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty() 
       {
            DataPath = "@main.Input.TR_HT_FACTOR.@id"
        });
       public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);
       
       public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty() 
       {
            DataPath = "@main.Input.TR_FLOPTH_F.@id"
        });
       public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);
       
       public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty() 
       {
            DataPath = "@main.Input.TR_AREAFACT.@id"
        });
       public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);
       
       /// <summary>
       /// Named MMLBUText13 although it sits with MMLBUText1 to 3. Through nameof, this name is the
       /// binding key, so view bindings must use it exactly as written.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText13_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty() 
       {
            DataPath = "@main.Input.TR_AREA2FACT.@id"
        });
       public object MMLBUText13_var1 => GetValue(MMLBUText13_var1_Property);
       
       /// <summary>
       /// Maps one combo box onto the single variable TR_FLOWMODL. Choosing an option writes the
       /// string in its Values entry to that path, while Value strings such as
       /// MMComboBox5_MultiMapOption_1 only identify the option. For example, picking
       /// Countercurrent stores COUNTERCURRE, not the display text.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox5_MultiMap), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "MMComboBox5_var1", DataPath = "@main.Input.TR_FLOWMODL.@id" },
            },
            Options =
            {
                new CxvMultiMapOption() 
                { 
                    // DisplayResourceKey names a resource for the shown text. Each key is built
                    // from the class name, the option type, Display_ and the text, with the hyphen
                    // in VPlug-Pavg turned into an underscore.
                    Display = "Mixed", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Mixed", 
                    Value = "MMComboBox5_MultiMapOption_1", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value = "MIXED" },
                        
                    }, 
                },
                new CxvMultiMapOption() 
                { 
                    Display = "Countercurrent", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Countercurrent", 
                    Value = "MMComboBox5_MultiMapOption_2", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value = "COUNTERCURRE" },
                        
                    }, 
                },
                new CxvMultiMapOption() 
                { 
                    Display = "VPlug", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug", 
                    Value = "MMComboBox5_MultiMapOption_3", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value = "VPLUG" },
                        
                    }, 
                },
                new CxvMultiMapOption() 
                { 
                    Display = "VPlug-Pavg", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug_Pavg", 
                    Value = "MMComboBox5_MultiMapOption_4", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value = "VPLUG-PAVG" },
                        
                    }, 
                },
                new CxvMultiMapOption() 
                { 
                    Display = "LPlug", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_LPlug", 
                    Value = "MMComboBox5_MultiMapOption_5", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value = "LPLUG" },
                        
                    }, 
                },
            },
        });

       /// <summary>
       /// Returns what GetValue holds for the multi-map declaration. Like every getter here, it has
       /// no setter.
       /// </summary>
       public object MMComboBox5_MultiMap => GetValue(MMComboBox5_MultiMap_Property);

        /// <summary>
        /// Follows the same plain variable pattern as the MMLBUText fields, bound to TR_KL_FACTOR.
        /// lbtuKVFactor_var1 below pairs with it on TR_KV_FACTOR.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuKLFactor_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuKLFactor_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty() 
       {
            DataPath = "@main.Input.TR_KL_FACTOR.@id"
        });
       public object lbtuKLFactor_var1 => GetValue(lbtuKLFactor_var1_Property);
       
       public static readonly CxvPropertyDeclaration lbtuKVFactor_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuKVFactor_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvVariableProperty() 
       {
            DataPath = "@main.Input.TR_KV_FACTOR.@id"
        });
       public object lbtuKVFactor_var1 => GetValue(lbtuKVFactor_var1_Property);
       
       /// <summary>
       /// The third frame uses the same TRAYRATE condition, so it follows MMFrame1 and MMFrame2.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame3_state), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.TRAYRATE.@id"}
        });                               
       public object MMFrame3_state => GetValue(MMFrame3_state_Property);
       
       /// <summary>
       /// Two-option map for TR_VAP_CORRF, where Yes stores YES and No stores NO. MMComboBox3 below
       /// repeats the same shape for TR_LIQ_CORRF.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox4_MultiMap), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "MMComboBox4_var1", DataPath = "@main.Input.TR_VAP_CORRF.@id" },
            },
            Options =
            {
                new CxvMultiMapOption() 
                { 
                    // The resource keys of this map carry no suffix, while the matching keys in
                    // MMComboBox3 end in _1.
                    Display = "Yes", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes", 
                    Value = "MMComboBox4_MultiMapOption_1", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value = "YES" },
                        
                    }, 
                },
                new CxvMultiMapOption() 
                { 
                    Display = "No", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_No", 
                    Value = "MMComboBox4_MultiMapOption_2", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value = "NO" },
                        
                    }, 
                },
            },
        });

       public object MMComboBox4_MultiMap => GetValue(MMComboBox4_MultiMap_Property);

       /// <summary>
       /// Has the same options as MMComboBox4 but a separate variable, TR_LIQ_CORRF, so each combo
       /// box writes only its own path.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_MultiMap), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable() { Name = "MMComboBox3_var1", DataPath = "@main.Input.TR_LIQ_CORRF.@id" },
            },
            Options =
            {
                new CxvMultiMapOption() 
                { 
                    // The _1 suffix keeps these resource keys apart from MMComboBox4's, which use
                    // the same display texts Yes and No. Without it, two options in this class
                    // would claim one resource key.
                    Display = "Yes",
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes_1", 
                    Value = "MMComboBox3_MultiMapOption_1", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "YES" },
                        
                    }, 
                },
                new CxvMultiMapOption() 
                { 
                    Display = "No", 
                    DisplayResourceKey = "MMRadfrac_TraRat_RateBa_ViewModel__CxvMultiMapOption_Display_No_1", 
                    Value = "MMComboBox3_MultiMapOption_2", 
                    Values = 
                    { 
                        new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "NO" },
                        
                    }, 
                },
            },
        });

       public object MMComboBox3_MultiMap => GetValue(MMComboBox3_MultiMap_Property);

            
      /// <summary>
      /// Unlike the combo boxes, this binds a boolean. Checked writes YES to TR_RATEBASED and
      /// unchecked writes NO, with false given as DefaultValue.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMCheckBox1_var1), typeof(MMRadfrac_TraRat_RateBa_ViewModel), new CxvBooleanProperty() 
      {
         DataPath = "@main.Input.TR_RATEBASED.@id",
         TrueValue = "YES",
         FalseValue = "NO",
         DefaultValue = false
       });

      /// <summary>
      /// Returned as object like the other getters, so any code reading it must cast to use it as a
      /// boolean.
      /// </summary>
      public object MMCheckBox1_var1 => GetValue(MMCheckBox1_var1_Property);


        #endregion
    }
}
