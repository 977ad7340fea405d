/*
 * Declares the values behind the user property spec tab. Each value is registered once, in the
 * static constructor, against a data path under @main.Input. Two of them also take their enabled
 * state from a path under @main.CC Nodes. Each value is read back through an instance getter that
 * passes the matching static declaration to the inherited GetValue. Choice settings are multi-map
 * properties that tie each displayed option to a stored keyword such as NO/YES or
 * MOLE/MASS/STDVOL/USER. Three curve entries derive logical values from the single CURVE_PROP
 * input.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Property
{
    /// <summary>
    /// The static constructor runs before the first instance is created and before any static field
    /// is read. So every getter below sees a declaration that has already been assigned.
    /// </summary>
    public class MMUserProperty_In_Spec_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds no state of its own, like every getter here. It delegates to GetValue with the
        /// declaration bound to CURVE_PROP and returns an untyped object.
        /// </summary>
        public object optProperty_MultiMap
        {
            get
            {
                return this.GetValue(optProperty_MultiMap_Property);
            }
        }
        /// <summary>
        /// Reads the option chosen for BLEND_METHOD through its multi-map declaration.
        /// </summary>
        public object optBlendingMethod_MultiMap
        {
            get
            {
                return this.GetValue(optBlendingMethod_MultiMap_Property);
            }
        }
        /// <summary>
        /// Backed by BLEND_OPT. Its declaration only enables it when the OPTBLUSR node tests true.
        /// </summary>
        public object spnBlendingOption_var1
        {
            get
            {
                return this.GetValue(spnBlendingOption_var1_Property);
            }
        }
        /// <summary>
        /// Boolean view of EXTRAPOLATE, whose stored form is YES or NO.
        /// </summary>
        public object MMCheckBox2_var1
        {
            get
            {
                return this.GetValue(MMCheckBox2_var1_Property);
            }
        }
        /// <summary>
        /// Declared with ExposeAs Integer, so DEFAULT_PROP is surfaced as an integer rather than as
        /// raw text.
        /// </summary>
        public object cboDefaultPropertyUsedForLightEnds_var1
        {
            get
            {
                return this.GetValue(cboDefaultPropertyUsedForLightEnds_var1_Property);
            }
        }
        /// <summary>
        /// Reads the option chosen for FLASH, one of three stored keywords.
        /// </summary>
        public object optStreamFlashCalculations_MultiMap
        {
            get
            {
                return this.GetValue(optStreamFlashCalculations_MultiMap_Property);
            }
        }
        /// <summary>
        /// Reads SUBROUTINE, which its declaration marks for lower-case display.
        /// </summary>
        public object lbtuUserSubroutineName_subroutine
        {
            get
            {
                return this.GetValue(lbtuUserSubroutineName_subroutine_Property);
            }
        }
        /// <summary>
        /// Reads the option chosen for COMP_DEP.
        /// </summary>
        public object optPropertyType_MultiMap
        {
            get
            {
                return this.GetValue(optPropertyType_MultiMap_Property);
            }
        }
        /// <summary>
        /// Boolean view of LVPCT_DEP. It defaults to false, and the OPTCDEP node controls whether
        /// it is enabled.
        /// </summary>
        public object chkUseLiquidVolumePercent_var1
        {
            get
            {
                return this.GetValue(chkUseLiquidVolumePercent_var1_Property);
            }
        }
        /// <summary>
        /// Result of a selector that tests CURVE_PROP. Curve_Visible1 and Curve_Visible2 are the
        /// parameter names its two choices refer to.
        /// </summary>
        public object Curve_Visible
        {
            get
            {
                return this.GetValue(Curve_Visible_Property);
            }
        }
        public object Curve_Visible1
        {
            get
            {
                return this.GetValue(Curve_Visible1_Property);
            }
        }
        public object Curve_Visible2
        {
            get
            {
                return this.GetValue(Curve_Visible2_Property);
            }
        }

        #region Property Declarations
        /// <summary>
        /// Each declaration is set exactly once, in the static constructor. The name string passed
        /// to Register is the field name without the _Property suffix.
        /// </summary>
        public static readonly CxvPropertyDeclaration optProperty_MultiMap_Property;
        public static readonly CxvPropertyDeclaration optBlendingMethod_MultiMap_Property;
        public static readonly CxvPropertyDeclaration spnBlendingOption_var1_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property;
        public static readonly CxvPropertyDeclaration cboDefaultPropertyUsedForLightEnds_var1_Property;
        public static readonly CxvPropertyDeclaration optStreamFlashCalculations_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuUserSubroutineName_subroutine_Property;
        public static readonly CxvPropertyDeclaration optPropertyType_MultiMap_Property;
        public static readonly CxvPropertyDeclaration chkUseLiquidVolumePercent_var1_Property;
        public static readonly CxvPropertyDeclaration Curve_Visible_Property;
        /// <summary>
        /// Registered after Curve_Visible, which refers to this entry by the string
        /// "Curve_Visible1" rather than through this field.
        /// </summary>
        public static CxvPropertyDeclaration Curve_Visible1_Property;
        public static CxvPropertyDeclaration Curve_Visible2_Property;
        #endregion

        #region Constructors
        /// <summary>Static registration logic</summary>
        static MMUserProperty_In_Spec_ViewModel()
        {
            // Two options share one variable bound to CURVE_PROP. Option 1 pairs it with NO and
            // option 2 with YES. Curve_Visible and its two parameters test this same path.
            optProperty_MultiMap_Property = CxvPropertyDeclaration.Register
            (
                "optProperty_MultiMap",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // This variable name is local to this declaration. Each option's
                            // CxvMultiMapValue refers back to it through its Variable property.
                            Name="optProperty_curveprop",
                            DataPath="@main.Input.CURVE_PROP"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // The Value string identifies the option itself. The keyword stored
                            // for the data path is the inner Value on the CxvMultiMapValue.
                            Display="Standard property", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Standard_property", Value="optProperty_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optProperty_curveprop", Value="NO"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Assay curve property", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Assay_curve_property", Value="optProperty_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optProperty_curveprop", Value="YES"
                                }
                            }
                        }
                    }
                }
            );

            // Four options write one keyword each to BLEND_METHOD: MOLE, MASS, STDVOL or USER. For
            // example, picking optBlendingMethod_MultiMapOption_3 pairs the variable with STDVOL.
            optBlendingMethod_MultiMap_Property = CxvPropertyDeclaration.Register
            (
                "optBlendingMethod_MultiMap",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            Name="optBlendingMethod_blendmethod",
                            DataPath="@main.Input.BLEND_METHOD"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            Display="Mole fraction averaging", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mole_fraction_averaging", Value="optBlendingMethod_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optBlendingMethod_blendmethod", Value="MOLE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Mass fraction averaging", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mass_fraction_averaging", Value="optBlendingMethod_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optBlendingMethod_blendmethod", Value="MASS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Standard liquid volume averaging", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Standard_liquid_volume_averaging", Value="optBlendingMethod_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optBlendingMethod_blendmethod", Value="STDVOL"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Blending calculation provided in user subroutine BLDPPU", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Blending_calculation_provided_in_user_su", Value="optBlendingMethod_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // USER is the option whose display text names the BLDPPU user
                                    // subroutine.
                                    Variable="optBlendingMethod_blendmethod", Value="USER"
                                }
                            }
                        }
                    }
                }
            );

            // A plain variable on BLEND_OPT. Its enabled state comes from a separate logical test
            // on @main.CC Nodes.OPTBLUSR, not from the BLEND_METHOD keyword.
            spnBlendingOption_var1_Property = CxvPropertyDeclaration.Register
            (
                "spnBlendingOption_var1",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath="@main.Input.BLEND_OPT",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath="@main.CC Nodes.OPTBLUSR"
                    }
                }
            );

            // TrueValue and FalseValue map checked to YES and cleared to NO in EXTRAPOLATE. Unlike
            // chkUseLiquidVolumePercent, no DefaultValue is given here.
            MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register
             (
                 "MMCheckBox2_var1",
                 typeof(MMUserProperty_In_Spec_ViewModel),
                 new CxvBooleanProperty()
                 {
                     DataPath = "@main.Input.EXTRAPOLATE",
                     TrueValue = "YES",
                     FalseValue = "NO"
                 }
             );

            // DEFAULT_PROP is the only data path in this class exposed as an integer.
            cboDefaultPropertyUsedForLightEnds_var1_Property = CxvPropertyDeclaration.Register
            (
                "cboDefaultPropertyUsedForLightEnds_var1",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Integer,
                    DataPath = "@main.Input.DEFAULT_PROP"
                }
            );

            // Three options for FLASH: NO never flashes, NOCOMPOSITE skips flashing only for
            // total-phase stream properties, and YES always flashes.
            optStreamFlashCalculations_MultiMap_Property = CxvPropertyDeclaration.Register
            (
                "optStreamFlashCalculations_MultiMap",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            Name="optStreamFlashCalculations_var1",
                            DataPath="@main.Input.FLASH"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            Display="Do not flash", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_flash", Value="optStreamFlashCalculations_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optStreamFlashCalculations_var1", Value="NO"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Do not flash for total phase stream properties (Phase = Total)", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_flash_for_total_phase_stream_prop", Value="optStreamFlashCalculations_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optStreamFlashCalculations_var1", Value="NOCOMPOSITE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Always flash", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Always_flash", Value="optStreamFlashCalculations_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optStreamFlashCalculations_var1", Value="YES"
                                }
                            }
                        }
                    }
                }
            );

            // No enabled condition or type conversion is set. Only the displayed case is changed
            // to lower.
            lbtuUserSubroutineName_subroutine_Property = CxvPropertyDeclaration.Register
            (
                "lbtuUserSubroutineName_subroutine",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath="@main.Input.SUBROUTINE",
                    DisplayedCase=CxsDisplayedCase.Lower
                }
            );

            // Two options for COMP_DEP: NO for a mixture property and YES for a pure component or
            // partial property.
            optPropertyType_MultiMap_Property = CxvPropertyDeclaration.Register
            (
                "optPropertyType_MultiMap",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            Name="optPropertyType_var1",
                            DataPath="@main.Input.COMP_DEP"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            Display="Mixture property", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Mixture_property", Value="optPropertyType_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optPropertyType_var1", Value="NO"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Pure component or partial property", DisplayResourceKey="MMUserProperty_In_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_or_partial_property", Value="optPropertyType_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="optPropertyType_var1", Value="YES"
                                }
                            }
                        }
                    }
                }
            );

            // Boolean on LVPCT_DEP with an explicit DefaultValue of false. It is enabled only when
            // the OPTCDEP node tests true.
            chkUseLiquidVolumePercent_var1_Property = CxvPropertyDeclaration.Register
            (
                "chkUseLiquidVolumePercent_var1",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvBooleanProperty()
                {
                    DataPath="@main.Input.LVPCT_DEP",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath="@main.CC Nodes.OPTCDEP"
                    }
                }
            );

            // Two choices keyed on CURVE_PROP. If CURVE_PROP is NO, the first choice matches and
            // names Curve_Visible1 with Value false. If it is YES, the second choice matches and
            // names Curve_Visible2 with Value true. Any other value, including an unset one,
            // matches neither choice.
            Curve_Visible_Property = CxvPropertyDeclaration.Register
            (
                "Curve_Visible",
                typeof(MMUserProperty_In_Spec_ViewModel),
                new CxvPropertySelector()
                {
                    Choices =
                    {
                        new CxvPropertyChoice()
                        {
                            // Conditions is a collection, but each choice here holds a single
                            // equality test.
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // Compares with the literal "NO", the same keyword the first
                                    // optProperty option stores.
                                    DataPath = "@main.Input.CURVE_PROP",
                                    Operator = CxvLogicalOperator.Equal,
                                    Value="NO"
                                }
                            },
                            Property = new CxvParameterProperty()
                            {
                                Parameter = "Curve_Visible1",
                                Value = false
                            }
                        },
                        new CxvPropertyChoice()
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // Compares with "YES", the keyword stored by the Assay curve
                                    // property option.
                                    DataPath = "@main.Input.CURVE_PROP",
                                    Operator = CxvLogicalOperator.Equal,
                                    Value="YES"
                                }
                            },
                            Property = new CxvParameterProperty()
                            {
                                Parameter = "Curve_Visible2",
                                Value = true
                            }
                        }
                    }
                }
            );
            // A logical value that is true when CURVE_PROP equals YES. For example, with
            // CURVE_PROP = YES this is true and Curve_Visible2 is false.
            Curve_Visible1_Property = CxvPropertyDeclaration.Register
                 (
                     "Curve_Visible1",
                     typeof(MMUserProperty_In_Spec_ViewModel),
                     new CxvLogicalProperty()
                     {
                         DataPath = "@main.Input.CURVE_PROP",
                         Operator = CxvLogicalOperator.Equal,
                         Value = "YES"
                     }
                 );
            // The mirror test of Curve_Visible1: true only when CURVE_PROP equals NO. For any
            // value other than YES or NO, both are false.
            Curve_Visible2_Property = CxvPropertyDeclaration.Register
                 (
                     "Curve_Visible2",
                     typeof(MMUserProperty_In_Spec_ViewModel),
                     new CxvLogicalProperty()
                     {
                         DataPath = "@main.Input.CURVE_PROP",
                         Operator = CxvLogicalOperator.Equal,
                         Value = "NO"
                     }
                 );
        }
        #endregion

    }
}
