using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    
    public class MMConv_Option_TearCo_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
    
        // Declare bindable properties
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_display_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property;
        public static readonly CxvPropertyDeclaration cboTraceOpt_display_Property;
        public static readonly CxvPropertyDeclaration cboComps_display_Property;
        public static readonly CxvPropertyDeclaration cboState_MultiMap_Property;
        public static readonly CxvPropertyDeclaration chkUpdate_display_Property;
        public static readonly CxvPropertyDeclaration chkFlash_display_Property;
    
        // Static constructor to initialize static data members
        static MMConv_Option_TearCo_ViewModel()
        {
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvMultiMapProperty() {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "MMComboBox1_display",
                            DataPath = "@main.Input.VARITERHIST"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Maximum error / tolerance",
                            DisplayResourceKey = "MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Maximum_error___tolerance",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_display",
                                    Value = "NO"
                                }
                            }
                        }                        ,
                        new CxvMultiMapOption()
                        {
                            Display = "All accelerated convergence variables",
                            DisplayResourceKey = "MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_All_accele_variables",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_display",
                                    Value = "YES"
                                }
                            }
                        }                        ,
                        new CxvMultiMapOption()
                        {
                            Display = "All convergence variables",
                            DisplayResourceKey = "MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_All_convergence_variables",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_display",
                                    Value = "ALL"
                                }
                            }
                        }
                    }
                });
            MMLBUText2_display_Property = CxvPropertyDeclaration.Register("MMLBUText2_display"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvVariableProperty()
                {
                    DataPath = "@main.Input.TRACE"
                });
            MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvVariableProperty()
                {
                    DataPath = "@main.Input.TOL"
                });
            cboTraceOpt_display_Property = CxvPropertyDeclaration.Register("cboTraceOpt_display"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.TRACEOPT",
                    DisplayedCase =  CxsDisplayedCase.Upper
                });
            cboComps_display_Property = CxvPropertyDeclaration.Register("cboComps_display"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.COMPS"
                });
            cboState_MultiMap_Property = CxvPropertyDeclaration.Register("cboState_MultiMap"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvMultiMapProperty() {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboState_display",
                            DataPath = "@main.Input.STATE"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Pressure & enthalpy",
                            DisplayResourceKey = "MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
                            Value = "cboState_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboState_display",
                                    Value = "PH"
                                }
                            }
                        }                        ,
                        new CxvMultiMapOption()
                        {
                            Display = "Pressure",
                            DisplayResourceKey = "MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Pressure",
                            Value = "cboState_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboState_display",
                                    Value = "P"
                                }
                            }
                        }                        ,
                        new CxvMultiMapOption()
                        {
                            Display = "Enthalpy",
                            DisplayResourceKey = "MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_Enthalpy",
                            Value = "cboState_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboState_display",
                                    Value = "H"
                                }
                            }
                        }                        ,
                        new CxvMultiMapOption()
                        {
                            Display = "None",
                            DisplayResourceKey = "MMConv_Option_TearCo_ViewModel__CxvMultiMapOption_Display_None",
                            Value = "cboState_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboState_display",
                                    Value = "NONE"
                                }
                            }
                        }
                    }
                });
            chkUpdate_display_Property = CxvPropertyDeclaration.Register("chkUpdate_display"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.UPDATE",
                    TrueValue = "NO",
                    FalseValue = "YES",
                    DefaultValue = true
                });
            chkFlash_display_Property = CxvPropertyDeclaration.Register("chkFlash_display"
                , typeof(MMConv_Option_TearCo_ViewModel)
                , new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.FLASH",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true
                });
        }
        
        public object MMComboBox1_MultiMap
        {
            get => this.GetValue(MMComboBox1_MultiMap_Property);
        }
        public object MMLBUText2_display
        {
            get => this.GetValue(MMLBUText2_display_Property);
        }
        public object MMLBUText1_display
        {
            get => this.GetValue(MMLBUText1_display_Property);
        }
        public object cboTraceOpt_display
        {
            get => this.GetValue(cboTraceOpt_display_Property);
        }
        public object cboComps_display
        {
            get => this.GetValue(cboComps_display_Property);
        }
        public object cboState_MultiMap
        {
            get => this.GetValue(cboState_MultiMap_Property);
        }
        public object chkUpdate_display
        {
            get => this.GetValue(chkUpdate_display_Property);
        }
        public object chkFlash_display
        {
            get => this.GetValue(chkFlash_display_Property);
        }
        
        // Constructor
        public MMConv_Option_TearCo_ViewModel() : base()
        {
        }
        
    }
}
