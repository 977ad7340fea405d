/*
 * Registers CXV property declarations that bind a heat-exchanger result form to data under
 * @main.Output and @main.Input, each exposed through a read-only getter that returns GetValue for
 * its declaration. A stream selector, AdvStrm_var1, lists entries of DUTY_HOT and binds its
 * selection to AdvStrm_var2, the "Strid" parameter. The grid indexes its rows by the children
 * under DUTY_HOT.@Strid and names that index y. Each row of the nested template reads parallel
 * output vectors at @Strid.@y. Two logical tests, VOL2 and VOL, choose which list of views
 * Advcob_AdvCollection offers.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// View model for the Temperature-Duty Curve Result form.
    /// </summary>
    public class MMHeatx_TQCurve_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registration for the "AdvStrm_var1" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvStrm_var1_Property = CxvPropertyDeclaration.Register
        (
            "AdvStrm_var1"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvAdvCollectionProperty
            {
                DataPath = "@main.Output.DUTY_HOT",
                SelectedItemBinding = "AdvStrm_var2.Value"
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control AdvStrm_var1 on the form.
        /// </summary>
        public object AdvStrm_var1
        {
            // No setter is declared, so the form cannot write this property directly; the
            // declaration's SelectedItemBinding names AdvStrm_var2.Value as the place where the
            // chosen entry is bound.
            get
            {
                // GetValue is given the static declaration registered above, whose DataPath
                // @main.Output.DUTY_HOT is the source of the entries this stream selector lists.
                return GetValue(AdvStrm_var1_Property);
            }
        }

        /// <summary>
        /// Registration for the "AdvStrm_var2" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvStrm_var2_Property = CxvPropertyDeclaration.Register
        (
            "AdvStrm_var2"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvParameterProperty
            {
                Parameter = "Strid"
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control AdvStrm_var2 on the form.
        /// </summary>
        public object AdvStrm_var2
        {
            // AdvStrm_var2 links the selector to the grid: its declaration is a parameter property
            // named "Strid", and that name reappears as the @Strid step in the grid's index path
            // and in every row DataPath.
            get
            {
                // Example: picking an entry in AdvStrm_var1 binds it to AdvStrm_var2.Value, and
                // the @Strid step in a path such as @main.Output.TEMP_HOT.@Strid.@y names this
                // parameter.
                return GetValue(AdvStrm_var2_Property);
            }
        }

        /// <summary>
        /// Registration for the "grdTQProf_GridData" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTQProf_GridData_Property = CxvPropertyDeclaration.Register
        (
            "grdTQProf_GridData"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvVectorProperty
            {
                ItemType = typeof(grdTQProf_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Output.DUTY_HOT.@Strid",
                    UseChildId = true
                }
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control grdTQProf_GridData on the form.
        /// </summary>
        public object grdTQProf_GridData
        {
            // Row indexing uses CxvChildCountIndexBasis over @main.Output.DUTY_HOT.@Strid, so the
            // rows depend on the stream held in the Strid parameter; a different stream selection
            // gives a different path to index from.
            get
            {
                // The declaration sets ItemType to the nested grdTQProf_GridData_ItemTemplate and
                // names the index "y". Every row DataPath refers to it as @y, so the Name and
                // those paths must be renamed together.
                return GetValue(grdTQProf_GridData_Property);
            }
        }

        /// <summary>
        /// View model for the template of items in the grdTQProf_GridData vector property.
        /// </summary>
        public class grdTQProf_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Registration for the "txtHeatDuty_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHeatDuty_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtHeatDuty_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.DUTY_HOT.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtHeatDuty_var1 on the form.
            /// </summary>
            public object txtHeatDuty_var1
            {
                // The duty cell reads DUTY_HOT at @Strid.@y, the same vector whose children under
                // @Strid the grid indexes rows by.
                get
                {
                    // The getter does no conversion; it passes the declaration to GetValue and
                    // returns the resulting object unchanged.
                    return GetValue(txtHeatDuty_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtColdTemp_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtColdTemp_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtColdTemp_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.TEMP_CLD.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtColdTemp_var1 on the form.
            /// </summary>
            public object txtColdTemp_var1
            {
                // Cold-side temperature comes from TEMP_CLD at the same @Strid.@y position as the
                // duty cell, so the cells of one row line up by the shared index names, not by any
                // key stored in the data.
                get
                {
                    // Returns the looked-up object as is; callers get an object, not a typed
                    // number.
                    return GetValue(txtColdTemp_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtHotTemp_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHotTemp_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtHotTemp_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.TEMP_HOT.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtHotTemp_var1 on the form.
            /// </summary>
            public object txtHotTemp_var1
            {
                // Hot-side temperature mirrors the cold-side cell, reading TEMP_HOT instead of
                // TEMP_CLD at the same @Strid.@y position.
                get
                {
                    // Like every getter in this template, this only forwards its own declaration
                    // to GetValue.
                    return GetValue(txtHotTemp_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtColdPres_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtColdPres_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtColdPres_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.PRES_CLD.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtColdPres_var1 on the form.
            /// </summary>
            public object txtColdPres_var1
            {
                // Cold-side pressure is read from PRES_CLD; the path's @Strid and @y steps match
                // the duty and temperature cells of the same row.
                get
                {
                    // Returns GetValue for txtColdPres_var1_Property without further handling.
                    return GetValue(txtColdPres_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtHotPres_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHotPres_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtHotPres_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.PRES_HOT.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtHotPres_var1 on the form.
            /// </summary>
            public object txtHotPres_var1
            {
                // Hot-side pressure reads PRES_HOT at @Strid.@y, the counterpart of the cold-side
                // pressure cell.
                get
                {
                    // Returns GetValue for txtHotPres_var1_Property without further handling.
                    return GetValue(txtHotPres_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtColdVF_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtColdVF_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtColdVF_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.VFRAC_CLD.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtColdVF_var1 on the form.
            /// </summary>
            public object txtColdVF_var1
            {
                // Cold-side vapour fraction is taken from VFRAC_CLD, again indexed by the selected
                // stream and the row index y.
                get
                {
                    // Returns GetValue for txtColdVF_var1_Property without further handling.
                    return GetValue(txtColdVF_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtHotVF_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHotVF_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtHotVF_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.VFRAC_HOT.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtHotVF_var1 on the form.
            /// </summary>
            public object txtHotVF_var1
            {
                // Hot-side vapour fraction reads VFRAC_HOT at the same position as the other cells
                // of the row.
                get
                {
                    // Returns GetValue for txtHotVF_var1_Property without further handling.
                    return GetValue(txtHotVF_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "cboColdStatus_MultiMap" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboColdStatus_MultiMap_Property = CxvPropertyDeclaration.Register
            (
                "cboColdStatus_MultiMap"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The variable name cboColdStatus_var1 is local to this multimap; each
                            // option's CxvMultiMapValue refers back to it by the same string, so
                            // renaming it here means renaming it in all four options too.
                            Name = "cboColdStatus_var1",
                            DataPath = "@main.Output.ROWSTCLD.@Strid.@y"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Each option pairs a display text and resource key with the raw value
                            // of cboColdStatus_var1 it corresponds to; the four options list the
                            // stored values "0" through "3" and no others.
                            Display = "OK",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_OK",
                            Value = "cboColdStatus_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Example: a row whose ROWSTCLD entry at @Strid.@y holds "0"
                                    // corresponds to this OK option, whose own Value is
                                    // cboColdStatus_MultiMapOption_1.
                                    Variable = "cboColdStatus_var1",
                                    Value = "0"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Error",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_Error",
                            Value = "cboColdStatus_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Stored value "1" corresponds to the Error option.
                                    Variable = "cboColdStatus_var1",
                                    Value = "1"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Dew Pt.",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_Dew_Pt_",
                            Value = "cboColdStatus_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Stored value "2" corresponds to the Dew Pt. option,
                                    // cboColdStatus_MultiMapOption_3.
                                    Variable = "cboColdStatus_var1",
                                    Value = "2"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Bubble Pt.",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_Bubble_Pt_",
                            Value = "cboColdStatus_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Stored value "3" corresponds to Bubble Pt., the last value
                                    // this multimap lists.
                                    Variable = "cboColdStatus_var1",
                                    Value = "3"
                                }
                            }
                        }
                    }
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control cboColdStatus_MultiMap on the form.
            /// </summary>
            public object cboColdStatus_MultiMap
            {
                // The multimap declaration holds both the variable binding and the option table,
                // so this one property carries everything the cold-status combo box is configured
                // with.
                get
                {
                    // Returns GetValue for cboColdStatus_MultiMap_Property without further
                    // handling.
                    return GetValue(cboColdStatus_MultiMap_Property);
                }
            }

            /// <summary>
            /// Registration for the "cboHotStatus_MultiMap" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboHotStatus_MultiMap_Property = CxvPropertyDeclaration.Register
            (
                "cboHotStatus_MultiMap"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The hot-status multimap repeats the cold-side structure, but its
                            // single variable reads ROWSTHOT at @Strid.@y.
                            Name = "cboHotStatus_var1",
                            DataPath = "@main.Output.ROWSTHOT.@Strid.@y"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The options, display texts and resource keys are the same as on the
                            // cold side; only the option Values and the variable name carry the
                            // Hot prefix.
                            Display = "OK",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_OK",
                            Value = "cboHotStatus_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Example: ROWSTHOT holding "0" at the current row corresponds
                                    // to OK, option cboHotStatus_MultiMapOption_1.
                                    Variable = "cboHotStatus_var1",
                                    Value = "0"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Error",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_Error",
                            Value = "cboHotStatus_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Stored value "1" corresponds to Error on the hot side.
                                    Variable = "cboHotStatus_var1",
                                    Value = "1"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Dew Pt.",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_Dew_Pt_",
                            Value = "cboHotStatus_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Example: ROWSTHOT holding "2" corresponds to Dew Pt., option
                                    // cboHotStatus_MultiMapOption_3.
                                    Variable = "cboHotStatus_var1",
                                    Value = "2"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Bubble Pt.",
                            DisplayResourceKey = "MMGeneric_Hcurve_Result2_ViewModel__CxvMultiMapOption_Display_Bubble_Pt_",
                            Value = "cboHotStatus_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Stored value "3" corresponds to Bubble Pt.; no option lists
                                    // any other value.
                                    Variable = "cboHotStatus_var1",
                                    Value = "3"
                                }
                            }
                        }
                    }
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control cboHotStatus_MultiMap on the form.
            /// </summary>
            public object cboHotStatus_MultiMap
            {
                // Mirrors the cold-status combo box property, forwarding the hot-side multimap
                // declaration.
                get
                {
                    // Returns GetValue for cboHotStatus_MultiMap_Property without further
                    // handling.
                    return GetValue(cboHotStatus_MultiMap_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtColdStatus_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtColdStatus_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtColdStatus_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.ROWSTCLD.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtColdStatus_var1 on the form.
            /// </summary>
            public object txtColdStatus_var1
            {
                // txtColdStatus_var1 reads the same ROWSTCLD path as the cold-status multimap, but
                // as a plain variable, so it yields the stored code itself rather than a mapped
                // option.
                get
                {
                    // Returns GetValue for txtColdStatus_var1_Property without further handling.
                    return GetValue(txtColdStatus_var1_Property);
                }
            }

            /// <summary>
            /// Registration for the "txtHotStatus_var1" CXV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHotStatus_var1_Property = CxvPropertyDeclaration.Register
            (
                "txtHotStatus_var1"
                , typeof(grdTQProf_GridData_ItemTemplate)
                , new CxvVariableProperty
                {
                    DataPath = "@main.Output.ROWSTHOT.@Strid.@y"
                }
            );

            /// <summary>
            /// This property specifies the source object attribute for control txtHotStatus_var1 on the form.
            /// </summary>
            public object txtHotStatus_var1
            {
                // txtHotStatus_var1 is the plain-variable view of ROWSTHOT, sharing its path with
                // the hot-status multimap's variable.
                get
                {
                    // Returns GetValue for txtHotStatus_var1_Property without further handling.
                    return GetValue(txtHotStatus_var1_Property);
                }
            }

        }

        /// <summary>
        /// Registration for the "HeatDuty_Unit" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatDuty_Unit_Property = CxvPropertyDeclaration.Register
        (
            "HeatDuty_Unit"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Output.DUTY_HOT"
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control HeatDuty_Unit on the form.
        /// </summary>
        public object HeatDuty_Unit
        {
            // HeatDuty_Unit binds to @main.Output.DUTY_HOT as a whole, with no @Strid or @y step,
            // so it does not vary with the selected stream or row; it shares that path with the
            // AdvStrm_var1 collection.
            get
            {
                // Returns GetValue for HeatDuty_Unit_Property without further handling.
                return GetValue(HeatDuty_Unit_Property);
            }
        }

        /// <summary>
        /// Registration for the "ColdTemp_Unit" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ColdTemp_Unit_Property = CxvPropertyDeclaration.Register
        (
            "ColdTemp_Unit"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Output.TEMP_CLD"
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control ColdTemp_Unit on the form.
        /// </summary>
        public object ColdTemp_Unit
        {
            // ColdTemp_Unit binds the whole TEMP_CLD vector, the same vector the row cell
            // txtColdTemp_var1 indexes by @Strid.@y.
            get
            {
                // Returns GetValue for ColdTemp_Unit_Property without further handling.
                return GetValue(ColdTemp_Unit_Property);
            }
        }

        /// <summary>
        /// Registration for the "HotTemp_Unit" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HotTemp_Unit_Property = CxvPropertyDeclaration.Register
        (
            "HotTemp_Unit"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Output.TEMP_HOT"
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control HotTemp_Unit on the form.
        /// </summary>
        public object HotTemp_Unit
        {
            // HotTemp_Unit binds the whole TEMP_HOT vector, independent of the stream and row
            // selection.
            get
            {
                // Returns GetValue for HotTemp_Unit_Property without further handling.
                return GetValue(HotTemp_Unit_Property);
            }
        }

        /// <summary>
        /// Registration for the "ColdPres_Unit" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ColdPres_Unit_Property = CxvPropertyDeclaration.Register
        (
            "ColdPres_Unit"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Output.PRES_CLD"
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control ColdPres_Unit on the form.
        /// </summary>
        public object ColdPres_Unit
        {
            // ColdPres_Unit binds the whole PRES_CLD vector that the cold-pressure cells index
            // into.
            get
            {
                // Returns GetValue for ColdPres_Unit_Property without further handling.
                return GetValue(ColdPres_Unit_Property);
            }
        }

        /// <summary>
        /// Registration for the "HotPres_Unit" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HotPres_Unit_Property = CxvPropertyDeclaration.Register
        (
            "HotPres_Unit"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Output.PRES_HOT"
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control HotPres_Unit on the form.
        /// </summary>
        public object HotPres_Unit
        {
            // HotPres_Unit binds the whole PRES_HOT vector, the last of the five whole-vector
            // bindings. The two vapour-fraction and two status vectors have no such property.
            get
            {
                // Returns GetValue for HotPres_Unit_Property without further handling.
                return GetValue(HotPres_Unit_Property);
            }
        }

        /// <summary>
        /// Registration for the "VOL2" CXV property.
        /// </summary>
        public static CxvPropertyDeclaration VOL2_Property = CxvPropertyDeclaration.Register
        (
            "VOL2"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvLogicalProperty
            {
                DataPath = "@main.Input.SCUT_INTVLS"
                , DataAttribute = "value"
                , Operator = CxvLogicalOperator.Equal
                , Value = "YES"
            }
        );

        /// <summary>
        /// This property is used to choose the items offered by Advcob_AdvCollection.
        /// </summary>
        public object VOL2
        {
            // VOL2 compares the "value" attribute of @main.Input.SCUT_INTVLS with the text "YES"
            // using Equal; it is the only declaration here that reads from Input rather than
            // Output.
            get
            {
                // The selector reads this through the path VOL2.Value and compares it with true
                // and false, so its result is treated as a boolean there.
                return GetValue(VOL2_Property);
            }
        }

        /// <summary>
        /// Registration for the "VOL" CXV property.
        /// </summary>
        public static CxvPropertyDeclaration VOL_Property = CxvPropertyDeclaration.Register
        (
            "VOL"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvLogicalProperty
            {
                DataPath = "@main.Output.HX_PTNO3"
                , DataAttribute = "value"
                , Operator = CxvLogicalOperator.Equal
                , Value = "1"
            }
        );

        /// <summary>
        /// This property is used to choose the items offered by Advcob_AdvCollection.
        /// </summary>
        public object VOL
        {
            // VOL compares the "value" attribute of @main.Output.HX_PTNO3 with the text "1"; it
            // only matters to the selector when VOL2 is false.
            get
            {
                // Returns GetValue for VOL_Property; the selector reaches it through the path
                // VOL.Value.
                return GetValue(VOL_Property);
            }
        }

        /// <summary>
        /// Registration for the "Advcob_AdvCollection" CXV property.
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcob_AdvCollection_Property = CxvPropertyDeclaration.Register
        (
            "Advcob_AdvCollection"
            , typeof(MMHeatx_TQCurve_Result_ViewModel)
            , new CxvPropertySelector
            {
                Choices =
                {
                    new CxvPropertyChoice
                    {
                        // This first choice has no Conditions list and tests VOL2.Value against
                        // true directly, so it applies whenever VOL2 holds, whatever VOL holds.
                        // Example: SCUT_INTVLS value "YES" selects this four-item list.
                        PropertyPath = "VOL2.Value",
                        Operator = CxvLogicalOperator.Equal,
                        Value = true,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem
                                {
                                    // Only this list sets UseItemsCollection and IsCalculated; the
                                    // other two lists leave both unset.
                                    Display = "Hotside flash profile",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Hotside_flash_profile"
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Coldside flash profile",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Coldside_flash_profile"
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Exchangers analysis",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchangers_analysis"
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Exchanger zones analysis",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Exchanger_zones_analysis"
                                }
                            },
                            SelectedItemBinding = "Advcob_var1.Value",
                            IsCalculated = true
                        }
                    },
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                // The second and third choices both require VOL2 false and differ
                                // only in the VOL test, each joined with And. Together with the
                                // first choice, the three cases cover every true/false pair of
                                // VOL2 and VOL without overlap.
                                PropertyPath = "VOL2.Value",
                                Operator = CxvLogicalOperator.Equal,
                                Value = false
                            },
                            new CxvLogicalTest
                            {
                                PropertyPath = "VOL.Value",
                                Operator = CxvLogicalOperator.Equal,
                                Value = false
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvAdvCollectionProperty
                        {
                            Items =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display = "Zone summary",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_summary"
                                }
                            },
                            SelectedItemBinding = "Advcob_var1.Value"
                        }
                    },
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                // Example: an SCUT_INTVLS value other than "YES" with HX_PTNO3
                                // value "1" makes VOL2 false and VOL true, selecting this choice;
                                // any other HX_PTNO3 value makes VOL false and gives the one-item
                                // Zone summary list.
                                PropertyPath = "VOL2.Value",
                                Operator = CxvLogicalOperator.Equal,
                                Value = false
                            },
                            new CxvLogicalTest
                            {
                                PropertyPath = "VOL.Value",
                                Operator = CxvLogicalOperator.Equal,
                                Value = true
                            }
                        },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvAdvCollectionProperty
                        {
                            Items =
                            {
                                new CxvAdvCollectionItem
                                {
                                    // This choice offers five views and is the only one with a
                                    // CreateNewPrompt and its resource key. All three lists bind
                                    // their selection to Advcob_var1.Value, so the selection path
                                    // stays the same whichever list applies.
                                    Display = "Zone summary",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_summary"
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Zone profile",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Zone_profile"
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Shellside profile",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Shellside_profile"
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Tubeside profile",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Tubeside_profile"
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Temperature-Duty profile",
                                    DisplayResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionItem_Display_Temperature_Duty_profile"
                                }
                            },
                            SelectedItemBinding = "Advcob_var1.Value",
                            CreateNewPrompt = "View:",
                            CreateNewPromptResourceKey = "MMHeatx_result_zones_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"
                        }
                    }
                }
            }
        );

        /// <summary>
        /// This property specifies the source object attribute for control Advcob_AdvCollection on the form.
        /// </summary>
        public object Advcob_AdvCollection
        {
            // The selector declaration carries all three candidate collections and their
            // conditions, so this property alone covers every list the view combo box can offer.
            get
            {
                // Returns GetValue for Advcob_AdvCollection_Property; the choice among the three
                // lists depends on VOL2 and VOL, not on anything in this getter.
                return GetValue(Advcob_AdvCollection_Property);
            }
        }

    }
}
