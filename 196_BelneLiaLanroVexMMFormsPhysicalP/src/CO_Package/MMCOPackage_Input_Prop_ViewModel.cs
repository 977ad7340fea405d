/*
 * Binds a property-settings tab to input variables under @main.Input. Combo boxes either map
 * displayed options onto coded values or bind straight to an input variable, a check box maps its
 * state onto YES/NO, and read-only labels show PROG_ID, PACKAGENAME and CAPEVERSION. One frame's
 * header text and enabled state do not come from a data path but from the parameters
 * MMFrame3Header and MMFrame3Enable. OnUpdateData sets those two parameters on the initial update
 * only, according to whether PROG_ID starts with ATCOPROPERTIES.COPROPERTYSYSTEM, and then hands
 * over to the base update.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.CO_Package
{
    public class MMCOPackage_Input_Prop_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each option pairs a display string and resource key with the single code it writes to
        /// SOLU_WATER. For example, choosing "2 - Unsaturated primary package" stores "2". The
        /// option Value names run from _1 to _6, one above the stored codes 0 to 5, so the option
        /// name is not the stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboWaterSol_MultiMap_Property = CxvPropertyDeclaration.Register
        (
            "cboWaterSol_MultiMap", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable(){ Name="cboWaterSol_var1", DataPath = "@main.Input.SOLU_WATER" }
                },
                Options = 
                {
                    new  CxvMultiMapOption(){ Display = "0 - Saturated steam table", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", Value="cboWaterSol_MultiMapOption_1" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboWaterSol_var1", Value="0" }
                            }
                    },
                    new  CxvMultiMapOption(){ Display = "1 - Saturated primary package", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", Value="cboWaterSol_MultiMapOption_2" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboWaterSol_var1", Value="1" }
                            }
                    },
                    new  CxvMultiMapOption(){ Display = "2 - Unsaturated primary package", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", Value="cboWaterSol_MultiMapOption_3" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboWaterSol_var1", Value="2" }
                            }
                    },
                    new  CxvMultiMapOption(){ Display = "3 - No correction", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction", Value="cboWaterSol_MultiMapOption_4" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboWaterSol_var1", Value="3" }
                            }
                    },
                    new  CxvMultiMapOption(){ Display = "4 - Water solubility is one", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", Value="cboWaterSol_MultiMapOption_5" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboWaterSol_var1", Value="4" }
                            }
                    },
                    new  CxvMultiMapOption(){ Display = "5 - Unsaturated steam", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", Value="cboWaterSol_MultiMapOption_6" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboWaterSol_var1", Value="5" }
                            }
                    }
                } 
            }
        );
        
        /// <summary>
        /// Get-only access to the multi-map state registered above.
        /// </summary>
        public object cboWaterSol_MultiMap
        {
            get { return this.GetValue(cboWaterSol_MultiMap_Property); }
        }

        /// <summary>
        /// Bound to FREE_WATER as an input variable, with no option mapping in this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFreeWatProp_var1_Property = CxvPropertyDeclaration.Register
        (
            "cboFreeWatProp_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Input,
                DataPath = "@main.Input.FREE_WATER"
            }
        );

        public object cboFreeWatProp_var1
        {
            get { return this.GetValue(cboFreeWatProp_var1_Property); }
        }

        /// <summary>
        /// Two options map onto TRUE_COMPS: "True components" stores YES and "Apparent components"
        /// stores NO.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSimulationApproach_MultiMap_Property = CxvPropertyDeclaration.Register
        (
            "cboSimulationApproach_MultiMap", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable(){ Name="cboSimulationApproach_var1", DataPath = "@main.Input.TRUE_COMPS" }
                },
                Options = 
                {
                    new  CxvMultiMapOption(){ Display = "True components", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_True_components", Value="cboSimulationApproach_MultiMapOption_1" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboSimulationApproach_var1", Value="YES" }
                            }
                    },
                    new  CxvMultiMapOption(){ Display = "Apparent components", DisplayResourceKey="MMCOPackage_Input_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components", Value="cboSimulationApproach_MultiMapOption_2" 
                        ,Values =
                            {
                                new  CxvMultiMapValue(){ Variable = "cboSimulationApproach_var1", Value="NO" }
                            }
                    }
                } 
            }
        );
        
        public object cboSimulationApproach_MultiMap
        {
            get { return this.GetValue(cboSimulationApproach_MultiMap_Property); }
        }

        /// <summary>
        /// Bound to CHEMISTRY as an input variable, with no option mapping in this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboChemId_var1_Property = CxvPropertyDeclaration.Register
        (
            "cboChemId_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Input,
                DataPath = "@main.Input.CHEMISTRY"
            }
        );

        public object cboChemId_var1
        {
            get { return this.GetValue(cboChemId_var1_Property); }
        }

        /// <summary>
        /// A checked box writes YES to ASPEN_FLASH and an unchecked box writes NO. DefaultValue is
        /// false.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register
        (
            "MMCheckBox1_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.ASPEN_FLASH",
                TrueValue = "YES", FalseValue = "NO", DefaultValue=false
            }
        );

        public object MMCheckBox1_var1
        {
            get { return this.GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        /// Bound to BASE_METHOD as an input variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register
        (
            "MMComboBox1_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Input,
                DataPath = "@main.Input.BASE_METHOD"
            }
        );

        public object MMComboBox1_var1
        {
            get { return this.GetValue(MMComboBox1_var1_Property); }
        }

        /// <summary>
        /// Bound to HENRY_COMPS as an input variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHenryComps_var1_Property = CxvPropertyDeclaration.Register
        (
            "cboHenryComps_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Input,
                DataPath = "@main.Input.HENRY_COMPS"
            }
        );

        public object cboHenryComps_var1
        {
            get { return this.GetValue(cboHenryComps_var1_Property); }
        }

        /// <summary>
        /// Reads the MMFrame3Header parameter instead of a data path. Its text is the resource
        /// string that OnUpdateData picks.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3Header_var1_Property = CxvPropertyDeclaration.Register
        (
            "MMFrame3Header_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvParameterProperty()
            {
                Parameter = "MMFrame3Header"
            }
        );
    
        public object MMFrame3Header_var1
        {
            get { return this.GetValue(MMFrame3Header_var1_Property); }
        }
        
        /// <summary>
        /// The single test compares the MMFrame3Enable parameter with "1" and gives true when they
        /// are equal. OnUpdateData sets "0" when PROG_ID has the ATCOPROPERTIES.COPROPERTYSYSTEM
        /// prefix and "1" otherwise. For example, a PROG_ID of "AtCOProperties.COPropertySystem.1"
        /// leads to "0", and the test fails.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3Enable_var1_Property = CxvPropertyDeclaration.Register
        (
            "MMFrame3Enable_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvLogicalProperty()
            {
                Tests = 
                {
                    new  CxvLogicalTest(){ Parameter = "MMFrame3Enable", Operator = CxvLogicalOperator.Equal, Value="1" }
                },
                Value = true
            }
        );

        public object MMFrame3Enable_var1
        {
            get { return this.GetValue(MMFrame3Enable_var1_Property); }
        }

        /// <summary>
        /// The frame parameters are resolved before base.OnUpdateData is called, so they already
        /// hold their values when the base update runs.
        /// </summary>
        protected override void OnUpdateData()
        {
            // This runs only on the first update. Later updates do not re-evaluate the header or
            // enable state if PROG_ID changes afterwards.
            if (this.IsInitialUpdate)
            {
                // The "value" of PROG_ID is converted to a string and upper-cased, so the prefix
                // test ignores case. "atcoproperties.copropertysystem.x" matches, while any other
                // prefix falls to the else branch.
                if(CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.PROG_ID", "value")).ToUpper().StartsWith("ATCOPROPERTIES.COPROPERTYSYSTEM"))
                {
                    // For a matching program, the header takes the non-default resource string and
                    // MMFrame3Enable is set to "0".
                    this.ResolveUpdateParameter("MMFrame3Header", Resources.MMCOPackage_Input_Prop_ViewModel__MMFrame3Header_Aspen_Property_Methods);
                    this.ResolveUpdateParameter("MMFrame3Enable", "0");
                }
                else
                {
                    // For any other program, the header takes the Default resource string and
                    // MMFrame3Enable is set to "1".
                    this.ResolveUpdateParameter("MMFrame3Header", Resources.MMCOPackage_Input_Prop_ViewModel__MMFrame3Header_Default_Aspen_Property_Methods);
                    this.ResolveUpdateParameter("MMFrame3Enable", "1");
                }
            }
            base.OnUpdateData();
        }

        /// <summary>
        /// Shows PROG_ID, the same value OnUpdateData tests. It is read-only, so this label cannot
        /// change which branch was taken.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register
        (
            "MMLBUText2_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PROG_ID",
                IsReadOnly = true, IsCalculated=false
            }
        );
        
        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Read-only display of PACKAGENAME.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register
        (
            "MMLBUText1_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.PACKAGENAME",
                IsReadOnly = true, IsCalculated=false
            }
        );
        
        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Read-only display of CAPEVERSION.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register
        (
            "MMLBUText3_var1", 
            typeof(MMCOPackage_Input_Prop_ViewModel), 
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.CAPEVERSION",
                IsReadOnly = true, IsCalculated=false
            }
        );
        
        public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }
}
}
