/*
 * Declares the bound properties of one view model. Each static CxvPropertyDeclaration pairs a
 * registered name and an owner type with a descriptor that holds data paths, a parameter,
 * conditions or options, and a matching read-only instance property reads it through GetValue. The
 * parameter CurveN, registered as MMMenuButton1_var2, is the selection target of both collection
 * properties and the @CurveN segment of the tabular and coefficient paths. Two vector properties
 * build grid rows typed by the nested item templates, whose paths add the @Point or @CurveSpeed
 * segment named by each index basis. Group-box properties take their enabled state, and sometimes
 * their visibility, from "@main.CC Nodes" paths.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
    /// <summary>
    /// Holds sixteen static declarations, all assigned in the static constructor, and sixteen
    /// getter-only wrappers that hand each declaration to GetValue. Nothing in this class writes a
    /// value.
    /// </summary>
    public class MMPump_Perfor_NPSHRe_ViewModel : MMTabPageViewModel
    {
       
    
        /// <summary>
        /// These fields have no initializers, so each one gets its single assignment in the static
        /// constructor. C# allows a static readonly field to be assigned only there or in an
        /// initializer, so a new declaration must be registered in one of those two places.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraTabular_1_state_Property;
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property;
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property;
        public static readonly CxvPropertyDeclaration MMScrollArea2_7_GridData_Property;
        public static readonly CxvPropertyDeclaration fraCurveSpeeds_0_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText18_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMScrollArea1_2_GridData_Property;
        public static readonly CxvPropertyDeclaration cboFlowVar_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboFlow_0_var1_Property;
        public static readonly CxvPropertyDeclaration cboNPSHRequired_MultiMap_Property;
        public static readonly CxvPropertyDeclaration fraPolynomials_0_state_Property;
        public static readonly CxvPropertyDeclaration MMMenuButton2_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox9_47_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox9_44_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox9_43_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox9_42_var1_Property;
    
        /// <summary>
        /// This runs once, before the first instance is created or any static member is used, so
        /// every declaration exists before any wrapper calls GetValue. Each Register call passes
        /// the field name without its _Property suffix, which is also the name of the wrapper
        /// property that reads it. Keep the string, the field and the wrapper in step when
        /// renaming.
        /// </summary>
        static MMPump_Perfor_NPSHRe_ViewModel()
        {
           // The enabled test and the visible test read the same CC Nodes path and set no
           // operator, so the two conditions always change together.
           fraTabular_1_state_Property = CxvPropertyDeclaration.Register(
                "fraTabular_1_state", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() 
                    { 
                        DataPath = "@main.CC Nodes.NPSHRTABL"
                    },
                    IsVisibleCondition = new CxvLogicalTest() 
                    { 
                        DataPath = "@main.CC Nodes.NPSHRTABL"
                    },
                });
                
            // Registers the CurveN parameter. Both collection properties name
            // MMMenuButton1_var2.Value as their SelectedItemBinding, and the @CurveN path segments
            // and the IsFilled test on the tabular grid use the same name, so all of them key on
            // this one parameter.
            MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
                "MMMenuButton1_var2", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvParameterProperty()
                {
                    
                    Parameter = "CurveN",
                });
            
            // A collection over NPSHR_DATA whose selected item binds to the CurveN parameter. New
            // entries are prompted with "Curve No.:" and use the Integer input mask, and
            // CompletePaths lists one entry, "HRCM1". The resource key is the type name, a double
            // underscore, the descriptor type and member, then the prompt with spaces and
            // punctuation turned into underscores, so "Curve No.:" becomes Curve_No__.
            MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
                "MMMenuButton1_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvAdvCollectionProperty()
                {
                    
                   DataPath = "@main.Input.NPSHR_DATA",
                    SelectedItemBinding = "MMMenuButton1_var2.Value",
                    CreateNewPrompt = "Curve No.:",
                    CreateNewPromptResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__",
                    CreateNewInputMask = AdvCollectionPropertyInputMask.Integer,
                    CompletePaths =
                    {
                     	"HRCM1",
                    },
                });
            
            // A vector of tabular rows, each typed as MMScrollArea2_7_GridData_ItemTemplate. The
            // index basis, named Point with UseChildId set, takes its DataPath under NPSHR_DATA at
            // the selected @CurveN, and the row templates' paths end in the matching .@Point
            // segment. Its only enabled condition is the IsFilled test on the CurveN parameter.
            MMScrollArea2_7_GridData_Property = CxvPropertyDeclaration.Register(
                "MMScrollArea2_7_GridData", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(MMPump_Perfor_NPSHRe_ViewModel.MMScrollArea2_7_GridData_ItemTemplate),
                    IndexBasis =
                    new CxvChildCountIndexBasis()
                    {
                        Name = "Point",
                        UseChildId = true,
                        DataPath = "@main.Input.NPSHR_DATA.@CurveN",
                    },
                    IsEnabledCondition = new CxvLogicalTest() 
                    { 
                        Parameter = "CurveN",
                        Operator = CxvLogicalOperator.IsFilled,
                    },
                });
                
            // Enabled by the SSLK path under CC Nodes. Its DisabledPrompt comes from the
            // Localization Resources class, not from a resource-key string. Unlike the fraTabular
            // and fraPolynomials group boxes, it sets no visibility condition.
            fraCurveSpeeds_0_state_Property = CxvPropertyDeclaration.Register(
                "fraCurveSpeeds_0_state", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() 
                    { 
                        DataPath = "@main.CC Nodes.SSLK"
                    },
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMPump_Perfor_NPSHRe_ViewModel_fraCurveSpeeds_0_state_DisabledPrompt,
                });
                
            // Binds the SHAFT_SPEED node itself with no ExposeAs type. This is the same path that
            // the MMScrollArea1_2 vector uses as its index basis.
            MMLBUText18_1_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText18_1_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.SHAFT_SPEED",
                });
            
            // Rows of MMScrollArea1_2_GridData_ItemTemplate, indexed by a basis named CurveSpeed
            // over SHAFT_SPEED, and the row paths append .@CurveSpeed. ProxyRow is set to false
            // here, while the tabular vector leaves it unset, and no enabled condition is given.
            MMScrollArea1_2_GridData_Property = CxvPropertyDeclaration.Register(
                "MMScrollArea1_2_GridData", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(MMPump_Perfor_NPSHRe_ViewModel.MMScrollArea1_2_GridData_ItemTemplate),
                    IndexBasis =
                    new CxvChildCountIndexBasis()
                    {
                        Name = "CurveSpeed",
                        UseChildId = true,
                        DataPath = "@main.Input.SHAFT_SPEED",
                        ProxyRow = false,
                    },
                });
                
            // One variable, cboFlowVar_var1, bound to HR_FLOW_VAR, with two options. For example,
            // the option shown as Mass-Flow has the value cboFlowVar_MultiMapOption_2 and pairs
            // cboFlowVar_var1 with MASS-FLOW.
            cboFlowVar_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboFlowVar_MultiMap", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // Each option's Values entry refers to this variable by this exact
                            // Name string in its Variable field.
                            Name = "cboFlowVar_var1",
                            DataPath = "@main.Input.HR_FLOW_VAR",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // The label is shown as is. DisplayResourceKey is the type name plus
                            // __CxvMultiMapOption_Display_ plus the label with its hyphen turned
                            // into an underscore, and the stored value is the label in upper case:
                            // Vol-Flow gives Vol_Flow and VOL-FLOW.
                            Display = "Vol-Flow",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_Vol_Flow",
                            Value = "cboFlowVar_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Must name cboFlowVar_var1 as declared above. VOL-FLOW is the
                                    // value this option pairs with it.
                                    Variable = "cboFlowVar_var1",
                                    Value = "VOL-FLOW",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Mass-Flow",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_Mass_Flow",
                            Value = "cboFlowVar_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboFlowVar_var1",
                                    Value = "MASS-FLOW",
                                },
                            },
                        },
                    },
                });
            
            // The flow unit at HR_FLOW_UNIT, exposed as a String. Unlike cboNPSHRequired_MultiMap,
            // no option list is declared for it here.
            cboFlow_0_var1_Property = CxvPropertyDeclaration.Register(
                "cboFlow_0_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVariableProperty()
                {
                    
                   ExposeAs = CxvVariableTypeCode.String,
                   DataPath = "@main.Input.HR_FLOW_UNIT",
                });
            
            // Fifteen options, numbered cboNPSHRequired_MultiMapOption_1 to _15, each map one
            // label to one value for cboNPSHRequired_var1 at NPSHR_UNITS. In every option the
            // stored value is the label upper-cased, for example J/kg stores J/KG and mJ/kg stores
            // MJ/KG, and all fifteen stored values are distinct.
            cboNPSHRequired_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboNPSHRequired_MultiMap", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboNPSHRequired_var1",
                            DataPath = "@main.Input.NPSHR_UNITS",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Resource keys follow the same pattern as the flow options, with /
                            // and - replaced by _: J/kg gives _Display_J_kg, and ft-lbf/lb in the
                            // next option gives _Display_ft_lbf_lb.
                            Display = "J/kg",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_J_kg",
                            Value = "cboNPSHRequired_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "J/KG",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "ft-lbf/lb",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft_lbf_lb",
                            Value = "cboNPSHRequired_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "FT-LBF/LB",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "m-kgf/kg",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_m_kgf_kg",
                            Value = "cboNPSHRequired_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "M-KGF/KG",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "sqm/sqsec",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_sqm_sqsec",
                            Value = "cboNPSHRequired_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "SQM/SQSEC",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "inch",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_inch",
                            Value = "cboNPSHRequired_MultiMapOption_5",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "INCH",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "ft",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft",
                            Value = "cboNPSHRequired_MultiMapOption_6",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "FT",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "meter",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_meter",
                            Value = "cboNPSHRequired_MultiMapOption_7",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "METER",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "kJ/kg",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_kJ_kg",
                            Value = "cboNPSHRequired_MultiMapOption_8",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "KJ/KG",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "km-kgf/kg",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_km_kgf_kg",
                            Value = "cboNPSHRequired_MultiMapOption_9",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "KM-KGF/KG",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "mft",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mft",
                            Value = "cboNPSHRequired_MultiMapOption_10",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "MFT",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "mJ/kg",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mJ_kg",
                            Value = "cboNPSHRequired_MultiMapOption_11",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "MJ/KG",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "mft-lbf/lb",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_mft_lbf_lb",
                            Value = "cboNPSHRequired_MultiMapOption_12",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "MFT-LBF/LB",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "ft-head",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_ft_head",
                            Value = "cboNPSHRequired_MultiMapOption_13",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The three -head options store FT-HEAD, METER-HEAD and
                                    // INCH-HEAD, which are separate values from the plain FT,
                                    // METER and INCH of options 6, 7 and 5.
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "FT-HEAD",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "meter-head",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_meter_head",
                            Value = "cboNPSHRequired_MultiMapOption_14",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "METER-HEAD",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "inch-head",
                            DisplayResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvMultiMapOption_Display_inch_head",
                            Value = "cboNPSHRequired_MultiMapOption_15",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboNPSHRequired_var1",
                                    Value = "INCH-HEAD",
                                },
                            },
                        },
                    },
                });
                
            // Built like fraTabular_1_state but on the NPSHRPOLY path, so its enabled and visible
            // tests both read that one node.
            fraPolynomials_0_state_Property = CxvPropertyDeclaration.Register(
                "fraPolynomials_0_state", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel), 
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() 
                    { 
                        DataPath = "@main.CC Nodes.NPSHRPOLY"
                    },
                    IsVisibleCondition = new CxvLogicalTest() 
                    { 
                        DataPath = "@main.CC Nodes.NPSHRPOLY"
                    },
                });
            
            // A collection over NPSHR_COEF1 that binds its selected item to the same
            // MMMenuButton1_var2.Value as the NPSHR_DATA collection, so both share one CurveN
            // selection. Its prompt "Curve No." has no colon, which gives a key ending in
            // Curve_No_ with one trailing underscore. It sets no input mask and lists "HRCM2" as
            // its only complete path.
            MMMenuButton2_var1_Property = CxvPropertyDeclaration.Register(
                "MMMenuButton2_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvAdvCollectionProperty()
                {
                    
                   DataPath = "@main.Input.NPSHR_COEF1",
                    SelectedItemBinding = "MMMenuButton1_var2.Value",
                    CreateNewPrompt = "Curve No.",
                    CreateNewPromptResourceKey = "MMPump_Perfor_NPSHRe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No_",
                    CompletePaths =
                    {
                     	"HRCM2",
                    },
                });
            
            // The four coefficient boxes bind NPSHR_COEF1 to COEF4 at the selected @CurveN, but
            // the name numbers run the other way: 47 maps to COEF1, 42 to COEF2, 43 to COEF3 and
            // 44 to COEF4. Match them by DataPath, not by name order.
            MMTextBox9_47_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox9_47_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.NPSHR_COEF1.@CurveN",
                });
            
            MMTextBox9_44_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox9_44_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.NPSHR_COEF4.@CurveN",
                });
            
            MMTextBox9_43_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox9_43_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.NPSHR_COEF3.@CurveN",
                });
            
            MMTextBox9_42_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox9_42_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.NPSHR_COEF2.@CurveN",
                });
            
        }
    
        /// <summary>
        /// Each wrapper below returns object straight from GetValue for its own declaration, and
        /// none has a setter. The returned value's type is left to GetValue and the descriptor
        /// kind.
        /// </summary>
        public object fraTabular_1_state
        {
            get
            {
                return this.GetValue(fraTabular_1_state_Property);
            }
        }
        
        /// <summary>
        /// Returns the current CurveN parameter value, which the selection bindings, row paths and
        /// coefficient paths all refer to.
        /// </summary>
        public object MMMenuButton1_var2
        {
            get
            {
                return this.GetValue(MMMenuButton1_var2_Property);
            }
        }
        
        public object MMMenuButton1_var1
        {
            get
            {
                return this.GetValue(MMMenuButton1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns what GetValue yields for the tabular vector declaration, whose ItemType is
        /// MMScrollArea2_7_GridData_ItemTemplate.
        /// </summary>
        public object MMScrollArea2_7_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea2_7_GridData_Property);
            }
        }
        
        public object fraCurveSpeeds_0_state
        {
            get
            {
                return this.GetValue(fraCurveSpeeds_0_state_Property);
            }
        }
        
        public object MMLBUText18_1_var1
        {
            get
            {
                return this.GetValue(MMLBUText18_1_var1_Property);
            }
        }
        
        public object MMScrollArea1_2_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_2_GridData_Property);
            }
        }
        
        public object cboFlowVar_MultiMap
        {
            get
            {
                return this.GetValue(cboFlowVar_MultiMap_Property);
            }
        }
        
        public object cboFlow_0_var1
        {
            get
            {
                return this.GetValue(cboFlow_0_var1_Property);
            }
        }
        
        public object cboNPSHRequired_MultiMap
        {
            get
            {
                return this.GetValue(cboNPSHRequired_MultiMap_Property);
            }
        }
        
        public object fraPolynomials_0_state
        {
            get
            {
                return this.GetValue(fraPolynomials_0_state_Property);
            }
        }
        
        public object MMMenuButton2_var1
        {
            get
            {
                return this.GetValue(MMMenuButton2_var1_Property);
            }
        }
        
        public object MMTextBox9_47_var1
        {
            get
            {
                return this.GetValue(MMTextBox9_47_var1_Property);
            }
        }
        
        public object MMTextBox9_44_var1
        {
            get
            {
                return this.GetValue(MMTextBox9_44_var1_Property);
            }
        }
        
        public object MMTextBox9_43_var1
        {
            get
            {
                return this.GetValue(MMTextBox9_43_var1_Property);
            }
        }
        
        public object MMTextBox9_42_var1
        {
            get
            {
                return this.GetValue(MMTextBox9_42_var1_Property);
            }
        }
        
        
        
        
        
        /// <summary>
        /// The row view model for the tabular grid. Its declarations use static field initializers,
        /// which run when this nested type is initialized rather than in the outer static
        /// constructor, and they name this nested type as the owner.
        /// </summary>
        public class MMScrollArea2_7_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox7_7_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox7_7_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel.MMScrollArea2_7_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.NPSHR_DATA.@CurveN.@Point",
                });
            
            public static readonly CxvPropertyDeclaration MMTextBox8_7_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox8_7_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel.MMScrollArea2_7_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.HR_FLOW.@CurveN.@Point",
                });
            
            /// <summary>
            /// Binds the same path as MMTextBox7_7_var1, but read-only and exposed as Decimal, so a
            /// row shows one stored value twice: once with no ExposeAs or IsReadOnly, and once as a
            /// read-only decimal.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_7_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox6_7_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel.MMScrollArea2_7_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    IsReadOnly = true,
                   ExposeAs = CxvVariableTypeCode.Decimal,
                   DataPath = "@main.Input.NPSHR_DATA.@CurveN.@Point",
                });
            

            /// <summary>
            /// Returns the value for the MMTextBox7_7_var1 declaration, with GetValue applied to
            /// this row instance.
            /// </summary>
            public object MMTextBox7_7_var1
            {
                get
                {
                    return this.GetValue(MMTextBox7_7_var1_Property);
                }
            }
            
            public object MMTextBox8_7_var1
            {
                get
                {
                    return this.GetValue(MMTextBox8_7_var1_Property);
                }
            }
            
            public object MMTextBox6_7_var1
            {
                get
                {
                    return this.GetValue(MMTextBox6_7_var1_Property);
                }
            }
            
        }
        
        /// <summary>
        /// The row view model for the MMScrollArea1_2 grid. Its two declarations are set by field
        /// initializers, like those of the tabular template, and name this nested type as the
        /// owner.
        /// </summary>
        public class MMScrollArea1_2_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox5_2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox5_2_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel.MMScrollArea1_2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    
                   ExposeAs = CxvVariableTypeCode.Decimal,
                   DataPath = "@main.Input.SHAFT_SPEED.@CurveSpeed",
                });
            
            /// <summary>
            /// Uses the same path as MMTextBox5_2_var1 but with no ExposeAs and no IsReadOnly, so
            /// both declarations address one value per row in two forms.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_2_var1", 
                typeof(MMPump_Perfor_NPSHRe_ViewModel.MMScrollArea1_2_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    
                   DataPath = "@main.Input.SHAFT_SPEED.@CurveSpeed",
                });
            

            public object MMTextBox5_2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox5_2_var1_Property);
                }
            }
            
            /// <summary>
            /// Like the other wrappers, reads its declaration through GetValue and has no setter.
            /// </summary>
            public object MMTextBox4_2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_2_var1_Property);
                }
            }
            
        }
    }
}
