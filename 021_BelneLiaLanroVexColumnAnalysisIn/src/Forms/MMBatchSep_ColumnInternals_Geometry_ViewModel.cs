/*
 * View model for a page that edits one section of column internals, trayed or packed, including
 * vendor variants. Its static Cxv declarations bind view fields to "@main.Input" data paths, and
 * it also drives two pairs of tray diagrams: standard trayed and vendor trayed. OnViewChanged
 * wires context menus and drag handlers on each diagram once, then calls UpdateCAValues, which
 * refreshes defaults and may call UpdateDiagram. UpdateDiagram copies model values, units and
 * user-entered flags into a TrayGeometryData shared by the active pair, and rebuilds the _diaWatch
 * property watch. Diagram edits go back to the model through GeometryData_SubPropertyChanged, and
 * watched model changes come in through _diaWatch_PropertyDependencyChanged. The
 * _isUpdatingDefaultValues, _isAssigningGeometryValue and _inPropertyDependencyChanged flags stop
 * these two directions from re-triggering each other.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
    using BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.WpfControls;
    using BelneLia.LanroVex.Localization;
    /// <summary>
    /// A view model for the MMBatchSep_ColumnInternals_Geometry view.
    /// </summary>
    public class MMBatchSep_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
    {
        #region Declare CxsProperty
        /// <summary>
        /// Identifies the SectionName_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration SectionName_var1_Property = CxvPropertyDeclaration.Register(
            "SectionName_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main",
                ExposeAs = CxvVariableTypeCode.Status,
                IsReadOnly = true
            });

        /// <summary>
        /// Identifies the StartStage_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration StartStage_var1_Property = CxvPropertyDeclaration.Register(
            "StartStage_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_STAGE1.@option_id.@id",
                IsReadOnly = true
            });

        /// <summary>
        /// Identifies the EndStage_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration EndStage_var1_Property = CxvPropertyDeclaration.Register(
            "EndStage_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_STAGE2.@option_id.@id",
                IsReadOnly = true
            });

        /// <summary>
        /// Identifies the OptionStatus_MultipMap CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration OptionStatus_MultipMap_Property = CxvPropertyDeclaration.Register(
            "OptionStatus_MultipMap",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Internal name of the single variable in this multi-map; each option's
                        // Values entry refers to it by this exact string, so renaming it here
                        // requires renaming it in both options below.
                        Name = "optionStatus_var1",
                        DataPath = "@main.Input.CA_ACTIVE1.@option_id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Choosing this option writes "YES" to the CA_ACTIVE1 node's option_id
                        // child; the Inactive option writes "NO" to the same node, so the two are
                        // mutually exclusive states of one variable.
                        Display = "Active",
                        DisplayResourceKey = "MMRadfrac_ColumnInternals_Option_OptionStatus_Active",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Must equal the Name declared above, otherwise the option maps to
                                // no variable.
                                Variable = "optionStatus_var1",
                                Value = "YES"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Inactive",
                        DisplayResourceKey = "MMRadfrac_ColumnInternals_Option_OptionStatus_Inactive",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Same variable as the Active option; only the written value
                                // differs ("NO" instead of "YES").
                                Variable = "optionStatus_var1",
                                Value = "NO"
                            }
                        }
                    },
                }
            });

        /// <summary>
        /// Identifies the SectionType_MultipMap CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration SectionType_MultipMap_Property = CxvPropertyDeclaration.Register(
            "SectionType_MultipMap",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Selecting an option of this four-way map writes one of TRAY, PACKING,
                        // VENDOR-TRAY or VENDOR-PACK to CA_INTERNAL. OnSubPropertyDataChanged
                        // watches this property's SelectedItem and calls UpdateCAValues, so a
                        // change here re-selects which tray diagram pair UpdateDiagram fills.
                        Name = "SectionType_var",
                        DataPath = "@main.Input.CA_INTERNAL.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The Value string identifies the option within the map, while the
                        // DisplayResourceKey supplies the localized text; the plain Display text
                        // sits alongside it.
                        Display = "Trayed",
                        DisplayResourceKey = "MMBatchSep_ColumnInternals_Section_Type_Trayed",
                        Value = "SectionType_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // TRAY is the string GetActiveTrayedAndTrayedTypeDiagram compares
                                // against to choose _trayediagram and _trayedTypeDiagram.
                                Variable = "SectionType_var",
                                Value = "TRAY"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Packed",
                        DisplayResourceKey = "MMBatchSep_ColumnInternals_Section_Type_Packed",
                        Value = "SectionType_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // PACKING is neither TRAY nor VENDOR-TRAY, so when it is selected
                                // UpdateDiagram and GeometryData_SubPropertyChanged return early
                                // and no tray diagram is refreshed.
                                Variable = "SectionType_var",
                                Value = "PACKING"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Trayed (Vendor)",
                        DisplayResourceKey = "MMBatchSep_ColumnInternals_Section_Type_Trayed_Vendor",
                        Value = "SectionType_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // VENDOR-TRAY selects the vendor diagram pair, shows the side
                                // downcomer clearance and enables the vendor tray-type mapping in
                                // UpdateDiagram.
                                Variable = "SectionType_var",
                                Value = "VENDOR-TRAY"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Packed (Vendor)",
                        DisplayResourceKey = "MMBatchSep_ColumnInternals_Section_Type_Packed_Vendor",
                        Value = "SectionType_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // VENDOR-PACK, like PACKING, leaves both tray diagram pairs
                                // untouched.
                                Variable = "SectionType_var",
                                Value = "VENDOR-PACK"
                            }
                        }
                    },
                }
            });

        /// <summary>
        /// Identifies the MMOptionGroup_SectionType_MultiMap CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup_SectionType_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMOptionGroup_SectionType_MultiMap",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // This second map binds the same CA_INTERNAL path as SectionType_MultipMap
                        // but offers only the TRAY and PACKING choices, under its own variable
                        // name.
                        Name = "sectionType_var1",
                        DataPath = "@main.Input.CA_INTERNAL.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Has no DisplayResourceKey, unlike the SectionType_MultipMap options, so
                        // only the literal Display text is supplied here.
                        Display = "Trayed",
                        Value = "MMOptionGroup_SectionType_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Refers to the variable name declared in this map,
                                // "sectionType_var1", which differs in case from "SectionType_var"
                                // in the other map; each map resolves its own names.
                                Variable = "sectionType_var1",
                                Value = "TRAY"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Packed",
                        Value = "MMOptionGroup_SectionType_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Writes PACKING to CA_INTERNAL, the same value the Packed option
                                // of SectionType_MultipMap writes.
                                Variable = "sectionType_var1",
                                Value = "PACKING"
                            }
                        }
                    },
                }
            });

        /// <summary>
        /// Identifies the MMGroupBox_Tray_state CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_Tray_state_Property = CxvPropertyDeclaration.Register(
            "MMGroupBox_Tray_state",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CATRAY1.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the ActiveArea_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ActiveArea_var_Property = CxvPropertyDeclaration.Register(
            "ActiveArea_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TRAY_ACTIVE.@option_id.@id"
            });

        /// <summary>
        /// Identifies the HoleArea_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration HoleArea_var_Property = CxvPropertyDeclaration.Register(
            "HoleArea_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TRAY_PCTHOLE.@option_id.@id"
            });

        /// <summary>
        /// Identifies the DisCoeff_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration DisCoeff_var_Property = CxvPropertyDeclaration.Register(
            "DisCoeff_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TRAY_CD.@option_id.@id"
            });

        /// <summary>
        /// Identifies the chkFloodingCalc_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkFloodingCalc_var_Property = CxvPropertyDeclaration.Register(
            "chkFloodingCalc_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.INT_FLD_CALC.@option_id.@id",
                TrueValue = "YES",
                FalseValue = "NO"
            });

        /// <summary>
        /// Identifies the MMGroupBox_TrayVendor_state CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_TrayVendor_state_Property = CxvPropertyDeclaration.Register(
            "MMGroupBox_TrayVendor_state",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CATRAY2.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the TrayType_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration TrayType_var1_Property = CxvPropertyDeclaration.Register(
            "TrayType_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id"
            });

        /// <summary>
        /// Identifies the NumOfPasses_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumOfPasses_var1_Property = CxvPropertyDeclaration.Register(
            "NumOfPasses_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_NPASS.@option_id.@id"
            });

        /// <summary>
        /// Identifies the ActiveArea_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ActiveArea_var1_Property = CxvPropertyDeclaration.Register(
            "ActiveArea_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_HOLE_AREA.@option_id.@id",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CAHOLE1.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the NumOfCaps_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumOfCaps_var1_Property = CxvPropertyDeclaration.Register(
            "NumOfCaps_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_NCAPS.@option_id.@id",
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CACAPNUM.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the ogrValvesoption_MultiMap CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrValvesoption_MultiMap_Property = CxvPropertyDeclaration.Register(
            "ogrValvesoption_MultiMap",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Variable for the valve-count mode written to CA_VALVE_OPT; the whole
                        // option group is shown only when the CATRVALVS logical test below holds.
                        Name = "ogrValvesoption_var1",
                        DataPath = "@main.Input.CA_VALVE_OPT.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display text here comes directly from the localization resources at
                        // registration time rather than through a DisplayResourceKey.
                        Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_NumOfValvesPerArea,
                        Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_op1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // VALVEDENSI selects the per-area valve count mode; the matching
                                // input field NumOfValvesPerArea_var1 has its own enable test on
                                // CAVALPER.
                                Variable = "ogrValvesoption_var1",
                                Value = "VALVEDENSI"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = TormedorResources.MMRadfrac_ColumnInternals_Geometry_NumOfValves,
                        Value = "MMRadfrac_ColumnInternals_Geometry_ViewModel_ogrValvesoption_MultiMap_op2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // VALVENUMB selects the absolute valve count mode, paired with
                                // NumOfValves_var1, which is enabled by the CAVALNUM test.
                                Variable = "ogrValvesoption_var1",
                                Value = "VALVENUMB"
                            }
                        }
                    },
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CATRVALVS.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the NumOfValvesPerArea_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumOfValvesPerArea_var1_Property = CxvPropertyDeclaration.Register(
            "NumOfValvesPerArea_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_VALVE_DEN.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CAVALPER.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the NumOfValves_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumOfValves_var1_Property = CxvPropertyDeclaration.Register(
            "NumOfValves_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_NVALVES.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CAVALNUM.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the DeckThickness_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration DeckThickness_var1_Property = CxvPropertyDeclaration.Register(
            "DeckThickness_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_DECK_TCK.@option_id.@id",
                ExposeAs = CxvVariableTypeCode.StringAsString
            });

        /// <summary>
        /// Identifies the DeckThickness_var2 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration DeckThickness_var2_Property = CxvPropertyDeclaration.Register(
            "DeckThickness_var2",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_DECK_TCK2.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CADTCK.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the MMGroupBox_Packed_state CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_Packed_state_Property = CxvPropertyDeclaration.Register(
            "MMGroupBox_Packed_state",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CAPACK1.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the lbtuDiamter_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDiamter_var_Property = CxvPropertyDeclaration.Register(
            "lbtuDiamter_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_DIAM.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuHETP_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHETP_var_Property = CxvPropertyDeclaration.Register(
            "lbtuHETP_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_HETP.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuVoidage_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVoidage_var_Property = CxvPropertyDeclaration.Register(
            "lbtuVoidage_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.VOIDFR.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuSpSurf_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSpSurf_var_Property = CxvPropertyDeclaration.Register(
            "lbtuSpSurf_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SPAREA.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuC2_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuC2_var_Property = CxvPropertyDeclaration.Register(
            "lbtuC2_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PACK_C2_LEVA.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuC3_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuC3_var_Property = CxvPropertyDeclaration.Register(
            "lbtuC3_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PACK_C3_LEVA.@option_id.@id"
            });

        /// <summary>
        /// Identifies the MMGroupBox_PackVendor_state CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_PackVendor_state_Property = CxvPropertyDeclaration.Register(
            "MMGroupBox_PackVendor_state",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CAPACK2.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the PackType_var1 CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration PackType_var1_Property = CxvPropertyDeclaration.Register(
            "PackType_var1",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_PACKTYPE.@option_id.@id",
                Sorted = true
            });

        /// <summary>
        /// Identifies the cboPR_Vendor_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_Vendor_var_Property = CxvPropertyDeclaration.Register(
            "cboPR_Vendor_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StringAsString,
                DataPath = "@main.Input.CA_VENDOR.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuPR_DIAM_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_DIAM_var_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_DIAM_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_DIAM.@option_id.@id"
            });

        /// <summary>
        /// Identifies the cboPR_Pack_Mat_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_Pack_Mat_var_Property = CxvPropertyDeclaration.Register(
            "cboPR_Pack_Mat_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StringAsString,
                DataPath = "@main.Input.CA_PACK_MAT.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuPR_PackSize_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_PackSize_var_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_PackSize_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_PCKNG_SIZ.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CASIZELK.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the cboPR_PackDimension_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_PackDimension_var_Property = CxvPropertyDeclaration.Register(
            "cboPR_PackDimension_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StringAsString,
                DataPath = "@main.Input.CA_PACK_SIZE.@option_id.@id"
            });

        /// <summary>
        /// Identifies the lbtuPR_PACK_FAC_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_PACK_FAC_var_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_PACK_FAC_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_PACK_FAC.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CAFCTR.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the MMOptionPackingHeight_MultiMap CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionPackingHeight_MultiMap_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMOptionPackingHeight_MultiMap",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Variable for the packed-height mode stored in OPT_CA_HETP; the two
                        // options choose between HETP and HEIGHT.
                        Name = "MMOptionPackingHeight_var",
                        DataPath = "@main.Input.OPT_CA_HETP.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Selecting this option writes HETP, the mode in which the per-stage
                        // height field lbtuPRHETP_var is the one meant to be entered.
                        Display = "Packed height per stage (HETP)",
                        DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_HETP_",
                        Value = "MMOptionPackingHeight_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Must match the variable name declared above for the write to
                                // reach OPT_CA_HETP.
                                Variable = "MMOptionPackingHeight_var",
                                Value = "HETP"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Section packed height",
                        DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height__1",
                        Value = "MMOptionPackingHeight_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // HEIGHT selects a total section packed height, entered through
                                // lbtuPRPackHeight_var on CA_PACK_HT.
                                Variable = "MMOptionPackingHeight_var",
                                Value = "HEIGHT"
                            }
                        }
                    },
                }
            });

        /// <summary>
        /// Identifies the lbtuPRHETP_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPRHETP_var_Property = CxvPropertyDeclaration.Register(
            "lbtuPRHETP_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_HETP.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC_Nodes.CAPHA.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the lbtuPRPackHeight_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPRPackHeight_var_Property = CxvPropertyDeclaration.Register(
            "lbtuPRPackHeight_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_PACK_HT.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC_Nodes.CAPHB.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        /// <summary>
        /// Identifies the cmdDataBase_var CxsProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdDataBase_var_Property = CxvPropertyDeclaration.Register(
            "cmdDataBase_var",
            typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel),
            new CxvCmdButtonProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC_Nodes.CASPC4.@option_id.@id" // option_id will be resolved at UI layer.
                }
            });

        #endregion

        #region CxsProperty values
        /// <summary>
        /// Gets the value of SectionName_var1.
        /// </summary>
        public object SectionName_var1 { get { return GetValue(SectionName_var1_Property); } }

        /// <summary>
        /// Gets the value of StartStage_var1.
        /// </summary>
        public object StartStage_var1 { get { return GetValue(StartStage_var1_Property); } }

        /// <summary>
        /// Gets the value of EndStage_var1.
        /// </summary>
        public object EndStage_var1 { get { return GetValue(EndStage_var1_Property); } }

        /// <summary>
        /// Gets the value of OptionStatus_MultipMap.
        /// </summary>
        public object OptionStatus_MultipMap { get { return GetValue(OptionStatus_MultipMap_Property); } }

        /// <summary>
        /// Gets the value of SectionType_MultipMap.
        /// </summary>
        public object SectionType_MultipMap { get { return GetValue(SectionType_MultipMap_Property); } }

        /// <summary>
        /// Gets the value of MMOptionGroup_SectionType_MultiMap.
        /// </summary>
        public object MMOptionGroup_SectionType_MultiMap { get { return GetValue(MMOptionGroup_SectionType_MultiMap_Property); } }

        /// <summary>
        /// Gets the value of MMGroupBox_Tray_state.
        /// </summary>
        public object MMGroupBox_Tray_state { get { return GetValue(MMGroupBox_Tray_state_Property); } }

        /// <summary>
        /// Gets the value of ActiveArea_var.
        /// </summary>
        public object ActiveArea_var { get { return GetValue(ActiveArea_var_Property); } }

        /// <summary>
        /// Gets the value of HoleArea_var.
        /// </summary>
        public object HoleArea_var { get { return GetValue(HoleArea_var_Property); } }

        /// <summary>
        /// Gets the value of DisCoeff_var.
        /// </summary>
        public object DisCoeff_var { get { return GetValue(DisCoeff_var_Property); } }

        /// <summary>
        /// Gets the value of chkFloodingCalc_var.
        /// </summary>
        public object chkFloodingCalc_var { get { return GetValue(chkFloodingCalc_var_Property); } }

        /// <summary>
        /// Gets the value of MMGroupBox_TrayVendor_state.
        /// </summary>
        public object MMGroupBox_TrayVendor_state { get { return GetValue(MMGroupBox_TrayVendor_state_Property); } }

        /// <summary>
        /// Gets the value of TrayType_var1.
        /// </summary>
        public object TrayType_var1 { get { return GetValue(TrayType_var1_Property); } }

        /// <summary>
        /// Gets the value of NumOfPasses_var1.
        /// </summary>
        public object NumOfPasses_var1 { get { return GetValue(NumOfPasses_var1_Property); } }

        /// <summary>
        /// Gets the value of ActiveArea_var1.
        /// </summary>
        public object ActiveArea_var1 { get { return GetValue(ActiveArea_var1_Property); } }

        /// <summary>
        /// Gets the value of NumOfCaps_var1.
        /// </summary>
        public object NumOfCaps_var1 { get { return GetValue(NumOfCaps_var1_Property); } }

        /// <summary>
        /// Gets the value of ogrValvesoption_MultiMap.
        /// </summary>
        public object ogrValvesoption_MultiMap { get { return GetValue(ogrValvesoption_MultiMap_Property); } }

        /// <summary>
        /// Gets the value of NumOfValvesPerArea_var1.
        /// </summary>
        public object NumOfValvesPerArea_var1 { get { return GetValue(NumOfValvesPerArea_var1_Property); } }

        /// <summary>
        /// Gets the value of NumOfValves_var1.
        /// </summary>
        public object NumOfValves_var1 { get { return GetValue(NumOfValves_var1_Property); } }

        /// <summary>
        /// Gets the value of DeckThickness_var1.
        /// </summary>
        public object DeckThickness_var1 { get { return GetValue(DeckThickness_var1_Property); } }

        /// <summary>
        /// Gets the value of DeckThickness_var2.
        /// </summary>
        public object DeckThickness_var2 { get { return GetValue(DeckThickness_var2_Property); } }

        /// <summary>
        /// Gets the value of MMGroupBox_Packed_state.
        /// </summary>
        public object MMGroupBox_Packed_state { get { return GetValue(MMGroupBox_Packed_state_Property); } }

        /// <summary>
        /// Gets the value of lbtuDiamter_var.
        /// </summary>
        public object lbtuDiamter_var { get { return GetValue(lbtuDiamter_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuHETP_var.
        /// </summary>
        public object lbtuHETP_var { get { return GetValue(lbtuHETP_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuVoidage_var.
        /// </summary>
        public object lbtuVoidage_var { get { return GetValue(lbtuVoidage_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuSpSurf_var.
        /// </summary>
        public object lbtuSpSurf_var { get { return GetValue(lbtuSpSurf_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuC2_var.
        /// </summary>
        public object lbtuC2_var { get { return GetValue(lbtuC2_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuC3_var.
        /// </summary>
        public object lbtuC3_var { get { return GetValue(lbtuC3_var_Property); } }

        /// <summary>
        /// Gets the value of MMGroupBox_PackVendor_state.
        /// </summary>
        public object MMGroupBox_PackVendor_state { get { return GetValue(MMGroupBox_PackVendor_state_Property); } }

        /// <summary>
        /// Gets the value of PackType_var1.
        /// </summary>
        public object PackType_var1 { get { return GetValue(PackType_var1_Property); } }

        /// <summary>
        /// Gets the value of cboPR_Vendor_var.
        /// </summary>
        public object cboPR_Vendor_var { get { return GetValue(cboPR_Vendor_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuPR_DIAM_var.
        /// </summary>
        public object lbtuPR_DIAM_var { get { return GetValue(lbtuPR_DIAM_var_Property); } }

        /// <summary>
        /// Gets the value of cboPR_Pack_Mat_var.
        /// </summary>
        public object cboPR_Pack_Mat_var { get { return GetValue(cboPR_Pack_Mat_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuPR_PackSize_var.
        /// </summary>
        public object lbtuPR_PackSize_var { get { return GetValue(lbtuPR_PackSize_var_Property); } }

        /// <summary>
        /// Gets the value of cboPR_PackDimension_var.
        /// </summary>
        public object cboPR_PackDimension_var { get { return GetValue(cboPR_PackDimension_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuPR_PACK_FAC_var.
        /// </summary>
        public object lbtuPR_PACK_FAC_var { get { return GetValue(lbtuPR_PACK_FAC_var_Property); } }

        /// <summary>
        /// Gets the value of MMOptionPackingHeight_MultiMap.
        /// </summary>
        public object MMOptionPackingHeight_MultiMap { get { return GetValue(MMOptionPackingHeight_MultiMap_MultiMap_Property); } }

        /// <summary>
        /// Gets the value of lbtuPRHETP_var.
        /// </summary>
        public object lbtuPRHETP_var { get { return GetValue(lbtuPRHETP_var_Property); } }

        /// <summary>
        /// Gets the value of lbtuPRPackHeight_var.
        /// </summary>
        public object lbtuPRPackHeight_var { get { return GetValue(lbtuPRPackHeight_var_Property); } }
        #endregion

        //used in the cmdDataBase_Command to open packing parameter update
        /// <summary>
        /// Gets the value of cmdDataBase_var.
        /// </summary>
        public object cmdDataBase_var { get { return GetValue(cmdDataBase_var_Property); } }
        /// <summary>
        /// Backing field for cmdDataBase_Command; it stays null until the getter first runs.
        /// </summary>
        private ICommand _cmdDataBase_Command;

        /// <summary>
        /// Gets the command for cmdDataBase_var.
        /// </summary>
        public ICommand cmdDataBase_Command
        {
            // Creates the command lazily on first access and returns the same instance afterwards,
            // so bindings that read the property repeatedly share one command object.
            get
            {
                if (_cmdDataBase_Command == null)
                {
                    _cmdDataBase_Command = new CxvDelegateCommand<object>(cmdDataBase_CommandExecute);
                }

                return _cmdDataBase_Command;
            }
        }

        /// <summary>
        /// Asks the host to open the MMRadfrac_ColumnInternals_DataBa form. Its parameters tag the
        /// request with RECORDTYPE "BATCHSEP" and TYPE "PACKVENDOR" and pass this page's resolved
        /// option_id, so the opened form works on the same section. The button is enabled only when
        /// the CASPC4 test on cmdDataBase_var holds.
        /// </summary>
        private void cmdDataBase_CommandExecute(object parameter)
        {
            var displayFormEventArgs = new DisplayFormEventArgs();
            displayFormEventArgs.FormType = typeof(MMRadfrac_ColumnInternals_DataBa);
            displayFormEventArgs.LegacyFlags = 0;
            displayFormEventArgs.HelpId = 200;
            displayFormEventArgs.HelpFile = "Radfrac.hlp";
            displayFormEventArgs.ShowPrompts = false;
            displayFormEventArgs.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters;
            displayFormEventArgs.Parameters.Add("RECORDTYPE", "BATCHSEP");
            displayFormEventArgs.Parameters.Add("TYPE", "PACKVENDOR");
            // ResolveParameter returns the page's option_id as an object; it is passed through
            // unconverted, unlike UpdateCAValues, which converts it to a string first.
            displayFormEventArgs.Parameters.Add("option_id", ResolveParameter("option_id"));
            DisplayForm(displayFormEventArgs);
        }

        #region Diagram data drag and drop event handling
        /// <summary>
        /// Trayed diagram object.
        /// </summary>
        private TrayDiagram _trayediagram;

        /// <summary>
        /// Trayed Type diagram object.
        /// </summary>
        private TrayTypeDiagram _trayedTypeDiagram;

        /// <summary>
        /// Vendor Trayed diagram object.
        /// </summary>
        private TrayDiagram _vendorTrayediagram;

        /// <summary>
        /// Vendor Trayed Type diagram object.
        /// </summary>
        private TrayTypeDiagram _vendorTrayedTypeDiagram;

        /// <summary>
        /// Event handling for Data drag and drop event for Trayed diagrame and 
        /// Vendor Traye diagram.
        /// </summary>
        private void _diagram_DataDragStarting(object sender, DataDragStartingEventArgs e)
        {
            // Marking the event handled tells the diagram that this handler performs the drag
            // itself; the drag is started explicitly by DoDragDrop at the end.
            e.Handled = true;
            string casePath = this.ResolvedCxsProvider.Case.CaseFullFilePath;
            var dragDropData = e.DataObject;

            // The data object carries up to three formats: a file-level XML stream for the case, a
            // selection XML naming the dragged variable, and plain text of its value. The two XML
            // formats are added only when ClipboardHelper returns non-null.
            var stream = ClipboardHelper.GetZaldetiaFileXml(casePath, GetProductName());
            if (null != stream)
            {
                dragDropData.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, stream);
            }

            // Builds the moniker by mapping the diagram variable name to its CA_ node through
            // DiagramVariables, for example "Diameter" to "@main.Input.CA_DIAM.@option_id.@id",
            // then expanding it and prefixing "cxs:".
            string zaldetiaSelectionData = ClipboardHelper.GetZaldetiaSelectionXml(new Collection<string>() { GetCxsItemMoniker(GetVariablePath(e.LengthVariable.Name)) }, casePath, GetProductName());
            if (null != zaldetiaSelectionData)
            {
                dragDropData.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaSelectionData);
            }

            double? value = e.LengthVariable.Value;
            // A length with no value is dragged as an empty string; otherwise it is formatted with
            // double.ToString, which uses the current culture's number format.
            dragDropData.SetData(DataFormats.Text, value.HasValue ? value.Value.ToString() : string.Empty);

            // Only Copy is offered as an effect, so a drop target cannot move or clear the source
            // value.
            DragDrop.DoDragDrop(sender as DependencyObject, dragDropData, DragDropEffects.Copy);

        }

        /// <summary>
        /// Event handling for Data drag and drop event for Trayed Type diagrame and 
        /// Vendor Traye Type diagram.
        /// </summary>
        private void _trayTypeDiagram_ComBoEditorDataDragStarting(object sender, ComBoEditorDataDragStartingEventArgs e)
        {
            // Handles the drag for the combo-box editors of the tray-type diagrams; it mirrors
            // _diagram_DataDragStarting but takes a StringVariable instead of a LengthVariable.
            e.Handled = true;
            string casePath = this.ResolvedCxsProvider.Case.CaseFullFilePath;
            var dragDropData = e.DataObject;

            var stream = ClipboardHelper.GetZaldetiaFileXml(casePath, GetProductName());
            if (null != stream)
            {
                dragDropData.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, stream);
            }

            // The StringVariable name is looked up in DiagramVariables as well, for example
            // "ValveMaterial" to CA_VALVE_MAT, so only names in that dictionary get a full data
            // path.
            string zaldetiaSelectionData = ClipboardHelper.GetZaldetiaSelectionXml(new Collection<string>() { GetCxsItemMoniker(GetVariablePath(e.StringVariable.Name)) }, casePath, GetProductName());
            if (null != zaldetiaSelectionData)
            {
                dragDropData.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, zaldetiaSelectionData);
            }

            string value = e.StringVariable.Value;
            // A string variable with no value is dragged as an empty string.
            dragDropData.SetData(DataFormats.Text, value ?? string.Empty);

            DragDrop.DoDragDrop(sender as DependencyObject, dragDropData, DragDropEffects.Copy);

        }

        /// <summary>
        /// Initialize context menu for the TrayDiagram and its editable controls.
        /// </summary>
        /// <param name="td">A TrayDiagram</param>
        private void InitializeContextMenu(TrayDiagram td)
        {
            // Clearing first means calling this again on the same diagram replaces the three items
            // instead of appending duplicates.
            td.InputBoxContextMenu.Items.Clear();

            // Each menu item carries its own CommandBinding, so the Copy command routed from this
            // item is handled by Copy_Executed and Copy_CanExecute. Those handlers read the target
            // variable from the item's CommandParameter.
            MenuItem copyMenuItem = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = ApplicationCommands.Copy,
                Header = BelneLia.LanroVex.MMControls.Properties.Resources.strCopy,
                CommandBindings =
                {
                    new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute)
                }
            };

            td.InputBoxContextMenu.Items.Add(copyMenuItem);
            
            MenuItem pasteMenuItem = new MenuItem
            {
                Icon = GetContextItemIcon("Paste16.ico"),
                Command = ApplicationCommands.Paste,
                Header = BelneLia.LanroVex.MMControls.Properties.Resources.strPaste,
                CommandBindings =
                {
                    new CommandBinding(ApplicationCommands.Paste, Paste_Executed, Paste_CanExecute)
                }
            };

            td.InputBoxContextMenu.Items.Add(pasteMenuItem);

            // The Clear item has no Header set here; its text comes from ClearCommand, which is
            // created with the localized strClear text.
            MenuItem clearMenuItem = new MenuItem
            {
                Icon = GetContextItemIcon("Clear16.ico"),
                Command = ClearCommand,
                CommandBindings =
                {
                    new CommandBinding(ClearCommand, Clear_Executed, Clear_CanExecute)
                }
            };

            td.InputBoxContextMenu.Items.Add(clearMenuItem);

        }

        /// <summary>
        /// Gets icons with the specified string resource for ContextMenuItem.
        /// </summary>
        private static Image GetContextItemIcon(string strImage)
        {
            var image = new Image();
            string imagepath = "pack://application:,,,/" + typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel).Assembly.FullName + ";component/Images/";
            image.Source = new BitmapImage(new Uri(imagepath + strImage));
            return image;
        }

        private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy is allowed only when the item targets a LengthVariable that currently has a
            // value; for any other parameter the as-cast yields null and CanExecute stays false.
            LengthVariable lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            e.CanExecute = lengthVariable != null && lengthVariable.Value.HasValue;
        }

        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            LengthVariable lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            // The clipboard gets both a moniker for the variable's data path and the value as
            // text, so a paste target can use either form.
            Collection<string> monikers = new Collection<string>() { GetCxsItemMoniker(GetVariablePath(lengthVariable.Name)) };
            ClipboardHelper.CreateClipboard(monikers, lengthVariable.Value.ToString(), this.ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
        }

        /// <summary>
        /// Initialize context menu for the TrayTypeDiagram and its editable controls.
        /// </summary>
        /// <param name="ttd">A TrayTypeDiagram</param>
        private void InitializeContextMenuForTrayTypeDiagram(TrayTypeDiagram ttd)
        {
            // Same layout as InitializeContextMenu, but the bindings point to the TrayTypeDiagram
            // handlers, which dispatch on whether the parameter is a StringVariable or a
            // LengthVariable.
            ttd.InputBoxContextMenu.Items.Clear();

            MenuItem copyMenuItem = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = ApplicationCommands.Copy,
                Header = BelneLia.LanroVex.MMControls.Properties.Resources.strCopy,
                CommandBindings =
                {
                    new CommandBinding(ApplicationCommands.Copy, TrayTypeDiagramCopy_Executed, TrayTypeDiagramCopy_CanExecute)
                }
            };

            ttd.InputBoxContextMenu.Items.Add(copyMenuItem);

            MenuItem pasteMenuItem = new MenuItem
            {
                Icon = GetContextItemIcon("Paste16.ico"),
                Command = ApplicationCommands.Paste,
                Header = BelneLia.LanroVex.MMControls.Properties.Resources.strPaste,
                CommandBindings =
                {
                    new CommandBinding(ApplicationCommands.Paste, TrayTypeDiagramPaste_Executed, TrayTypeDiagramPaste_CanExecute)
                }
            };

            ttd.InputBoxContextMenu.Items.Add(pasteMenuItem);

            MenuItem clearMenuItem = new MenuItem
            {
                Icon = GetContextItemIcon("Clear16.ico"),
                Command = ClearCommand,
                CommandBindings =
                {
                    new CommandBinding(ClearCommand, TrayTypeDiagramClear_Executed, TrayTypeDiagramClear_CanExecute)
                }
            };

            ttd.InputBoxContextMenu.Items.Add(clearMenuItem);
        }

        private void TrayTypeDiagramCopy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // A StringVariable can be copied only when its value is non-blank. A LengthVariable is
            // delegated to Copy_CanExecute. Any other parameter sets nothing, so CanExecute stays
            // at its default of false.
            var ctlMenuItem = sender as MenuItem;
            if (ctlMenuItem.CommandParameter is StringVariable)
            {
                StringVariable stringVariable = ctlMenuItem.CommandParameter as StringVariable;
                e.CanExecute = stringVariable != null && !string.IsNullOrEmpty(stringVariable.Value) && !string.IsNullOrWhiteSpace(stringVariable.Value);
            }
            else if (ctlMenuItem.CommandParameter is LengthVariable)
            {
                this.Copy_CanExecute(sender, e);
            }
        }

        private void TrayTypeDiagramCopy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var ctlMenuItem = sender as MenuItem;
            // String values are copied as they are; LengthVariable copies go through
            // Copy_Executed, which formats the double value.
            if (ctlMenuItem.CommandParameter is StringVariable)
            {
                StringVariable stringVariable = ctlMenuItem.CommandParameter as StringVariable;
                Collection<string> monikers = new Collection<string>() { GetCxsItemMoniker(GetVariablePath(stringVariable.Name)) };
                ClipboardHelper.CreateClipboard(monikers, stringVariable.Value, this.ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
            }
            else if (ctlMenuItem.CommandParameter is LengthVariable)
            {
                this.Copy_Executed(sender, e);
            }
        }

        private void TrayTypeDiagramPaste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var ctlMenuItem = sender as MenuItem;
            // For a StringVariable, paste is enabled only when the clipboard holds non-empty text
            // and the variable is not read-only. The text is cached in comBoEditorValueToPaste,
            // and TrayTypeDiagramPaste_Executed writes that cached string rather than parsing
            // anything.
            if (ctlMenuItem.CommandParameter is StringVariable)
            {
                try
                {
                    // Clipboard access can throw, for example when another process holds the
                    // clipboard; the catch below swallows this and leaves CanExecute false.
                    string strData = ClipboardWrapper.GetData(DataFormats.Text) as string;
                    if (!string.IsNullOrEmpty(strData) && !(ctlMenuItem.CommandParameter as StringVariable).IsReadOnly)
                    {
                        comBoEditorValueToPaste = strData;
                        e.CanExecute = true;
                    }
                }
                catch (Exception)
                {
                    //ignore exception
                }
            } 
            else if (ctlMenuItem.CommandParameter is LengthVariable)
            {
                this.Paste_CanExecute(sender, e);
            }
        }

        private void TrayTypeDiagramPaste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var ctlMenuItem = sender as MenuItem;
            // The value written is the one cached by TrayTypeDiagramPaste_CanExecute, so the order
            // CanExecute then Executed matters: the string written is the clipboard text seen at
            // the last CanExecute query.
            if (ctlMenuItem.CommandParameter is StringVariable)
            {
                StringVariable stringVariable = ctlMenuItem.CommandParameter as StringVariable;
                string strData = ClipboardWrapper.GetData(DataFormats.Text) as string;
                ////This extra line of code is used to make it a two-way binding.
                ////Because the ComboBoxEditor does not update from combo box string to value type when user select item in combo box.
                ////It will only update value when finish paste from context menu.
                stringVariable.Value = comBoEditorValueToPaste;
            }
            else if (ctlMenuItem.CommandParameter is LengthVariable)
            {
                this.Paste_Executed(sender, e);
            }
        }

        private string GetVariablePath(string propName)
        {
            if (DiagramVariables.ContainsKey(propName))
            {
                return string.Format("@main.Input.{0}.@option_id.@id", DiagramVariables[propName]);
            }
            return null;
        }

        /// <summary>
        /// Define the 'CanExecute' processing behavior for the 'Paste' context menu item.
        /// </summary>
        /// <param name="sender">Context menu item.</param>
        /// <param name="e">A CanExecuteRoutedEventArgs</param>
        private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // A menu item whose CommandParameter is not a LengthVariable returns immediately,
                // leaving CanExecute false.
                LengthVariable lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
                if (null == lengthVariable)
                {
                    return;
                }

                string strData = ClipboardWrapper.GetData(DataFormats.Text) as string;
                double valueData;
                // The clipboard text must parse as a double with double.TryParse, which uses the
                // current culture; for example "0.75" becomes 0.75 under a culture that uses a dot
                // as decimal separator. The parsed number is cached in valueToPaste for
                // Paste_Executed.
                if (!string.IsNullOrEmpty(strData) && null != lengthVariable && !lengthVariable.IsReadOnly && double.TryParse(strData, out valueData))
                {
                    valueToPaste = valueData;
                    e.CanExecute = true;
                }
            }
            catch (Exception)
            {
                //ignore exception
            }
        }

        /// <summary>
        /// Define the 'Executed' processing behavior for the 'Paste' context menu item.
        /// </summary>
        /// <param name="sender">Context menu item.</param>
        /// <param name="e">A ExecutedRoutedEventArgs</param>
        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Writes the number cached by Paste_CanExecute into the LengthVariable; the diagram's
            // change event then carries it to the model through GeometryData_SubPropertyChanged.
            LengthVariable lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            string strData = ClipboardWrapper.GetData(DataFormats.Text) as string;
            ////This extra line of code is used to make it a two-way binding.
            ////It will only update value when finish paste from context menu.
            lengthVariable.Value = valueToPaste;
        }

        private void Clear_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            LengthVariable lengthVariable = (sender as MenuItem).CommandParameter as LengthVariable;
            // Clear is offered only for a writable length that has a value and is not
            // default-valued. UpdateDiagram sets IsDefaultValued from the model's user_entered
            // flag, so in practice only user-entered values can be cleared.
            e.CanExecute = lengthVariable != null && lengthVariable.Value.HasValue && !lengthVariable.IsReadOnly && !lengthVariable.IsDefaultValued;
        }

        private void Clear_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var variables = (sender as MenuItem).CommandParameter as LengthVariable;
            // Each listed variable name maps to its CA_ node, and the value is reset by writing
            // null to it in the model. A name not in this switch, such as CenterWeirLength,
            // changes nothing but still reaches UpdateDiagram below.
            switch (variables.Name)
            {
                case "Diameter":
                    ExpandDataPathAndSet("@main.Input.CA_DIAM.@option_id.@id", "value", null, null);
                    break;
                case "TraySpacing":
                    ExpandDataPathAndSet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", null, null);
                    break;
                case "SideWeirLength":
                    ExpandDataPathAndSet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value", null, null);
                    break;
                case "SideWeirHeight":
                    ExpandDataPathAndSet("@main.Input.CA_WEIR_HT.@option_id.@id", "value", null, null);
                    break;
                case "SideDowncomerClearance":
                    ExpandDataPathAndSet("@main.Input.CA_DC_CLEAR.@option_id.@id", "value", null, null);
                    break;
                case "SideDowncomerTopWidth":
                    ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "value", null, null);
                    break;
                case "SideDowncomerBottomWidth":
                    ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value", null, null);
                    break;
                case "OffCenterDowncomerTopWidth":
                    ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "value", null, null);
                    break;
                case "OffCenterDowncomerBottomWidth":
                    ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value", null, null);
                    break;
                case "CenterDowncomerTopWidth":
                    ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "value", null, null);
                    break;
                case "CenterDowncomerBottomWidth":
                    ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value", null, null);
                    break;
                case "OffCenterDowncomerLocation":
                    ExpandDataPathAndSet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "value", null, null);
                    break;
                case "HoleDiameter":
                    ExpandDataPathAndSet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", null, null);
                    break;
                default:
                    break;
            }

            // Reloads the diagram from the model so the cleared field shows whatever value the
            // model now reports instead of the old number.
            UpdateDiagram();
        }

        private void TrayTypeDiagramClear_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // String variables follow the same rule as lengths: a non-blank value that is writable
            // and not default-valued. Any parameter that is neither a string nor a length variable
            // is explicitly disabled.
            var ctlMenuItem = sender as MenuItem;
            if (ctlMenuItem.CommandParameter is StringVariable)
            {
                StringVariable stringVariable = ctlMenuItem.CommandParameter as StringVariable;
                e.CanExecute = stringVariable != null && !string.IsNullOrEmpty(stringVariable.Value) && !string.IsNullOrWhiteSpace(stringVariable.Value) && !stringVariable.IsReadOnly && !stringVariable.IsDefaultValued;
            }
            else if (ctlMenuItem.CommandParameter is LengthVariable)
            {
                this.Clear_CanExecute(sender, e);
            }
            else
            {
                e.CanExecute = false;
            }
        }

        private void TrayTypeDiagramClear_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var ctlMenuItem = sender as MenuItem;
            // A string variable is cleared by setting its value to null in the diagram, which
            // reaches the model through the GeometryData change handler; lengths are cleared in
            // the model directly by Clear_Executed.
            if (ctlMenuItem.CommandParameter is StringVariable)
            {
                StringVariable stringVariable = ctlMenuItem.CommandParameter as StringVariable;
                stringVariable.Value = null;
            }
            else if (ctlMenuItem.CommandParameter is LengthVariable)
            {
                this.Clear_Executed(sender, e);
            }

            // Refreshes the active diagram after either kind of clear.
            UpdateDiagram();
        }

        private string GetCxsItemMoniker(string dataPath)
        {
            // Expands the page-relative path and rewrites "appModelV8" to "appModel" before adding
            // the "cxs:" prefix, so the moniker uses the shorter model name wherever it appears in
            // the expanded path.
            return "cxs:" + this.ExpandDataPath(dataPath).Replace("appModelV8", "appModel");
        }

        #endregion

        /// <summary>
        /// Called when the sub-property data was changed.
        /// </summary>
        /// <param name="pd">The property declaration.</param>
        /// <param name="subPropertyName">Name of the sub-property.</param>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // A change in the section type selection can switch between trayed, vendor-trayed and
            // packed layouts, so defaults and the diagram are recomputed before the base handler
            // runs.
            if ((pd.Name == "SectionType_MultipMap") && (subPropertyName == "SelectedItem"))
            {
                UpdateCAValues();
            }

            // Always call the base method (this is required).
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Called when the view changed.
        /// </summary>
        protected override void OnViewChanged()
        {
            // Diagram wiring needs the concrete view type; for any other view the diagram fields
            // stay as they are and only UpdateCAValues runs.
            MMBatchSep_ColumnInternals_Geometry columnGeometry = this.View as MMBatchSep_ColumnInternals_Geometry;
            if (columnGeometry != null)
            {
                // Each diagram is captured and wired only while its field is still null, so
                // repeated view changes do not add the same event handler twice.
                if (this._trayediagram == null)
                {
                    this._trayediagram = columnGeometry.trayedDiagram;
                    this.InitializeContextMenu(this._trayediagram);
                    this._trayediagram.DataDragStarting += this._diagram_DataDragStarting;
                }

                if (this._trayedTypeDiagram == null)
                {
                    // Tray-type diagrams also raise ComBoEditorDataDragStarting for their string
                    // editors, so they get both drag handlers, while the plain tray diagrams get
                    // only the length drag handler.
                    this._trayedTypeDiagram = columnGeometry.trayedTypeDiagram;
                    this.InitializeContextMenuForTrayTypeDiagram(this._trayedTypeDiagram);
                    this._trayedTypeDiagram.DataDragStarting += this._diagram_DataDragStarting;
                    this._trayedTypeDiagram.ComBoEditorDataDragStarting += this._trayTypeDiagram_ComBoEditorDataDragStarting;
                }

                if (this._vendorTrayediagram == null)
                {
                    this._vendorTrayediagram = columnGeometry.vendorTrayedDiagram;
                    this.InitializeContextMenu(this._vendorTrayediagram);
                    this._vendorTrayediagram.DataDragStarting += this._diagram_DataDragStarting;
                }

                if (this._vendorTrayedTypeDiagram == null)
                {
                    this._vendorTrayedTypeDiagram = columnGeometry.vendorTrayedTypeDiagram;
                    this.InitializeContextMenuForTrayTypeDiagram(this._vendorTrayedTypeDiagram);
                    this._vendorTrayedTypeDiagram.DataDragStarting += this._diagram_DataDragStarting;
                    this._vendorTrayedTypeDiagram.ComBoEditorDataDragStarting += this._trayTypeDiagram_ComBoEditorDataDragStarting;
                }
            }

            // Runs after wiring so that UpdateDiagram, if it is reached, finds the diagram fields
            // already set.
            this.UpdateCAValues();

            // Always call the base method (this is required).
            base.OnViewChanged();
        }

        /// <summary>
        /// Update the default value of all component in this page.
        /// </summary>
        private void UpdateCAValues()
        {
            // While the flag is set, UpdateDiagram and _diaWatch_PropertyDependencyChanged both
            // return early, so the bulk default update does not redraw or re-enter for every value
            // it writes.
            this._isUpdatingDefaultValues = true;
            SimulatorCADataProvider.UpdateDefaultValues(this);
            this._isUpdatingDefaultValues = false;

            // The diagram is refreshed only when the page has an option_id parameter and CA_ACTIVE
            // has a value; on a page where either is empty the diagrams keep their previous data.
            string optionID = CxsConverter.ValueToString(ResolveParameter("option_id"));
            string activeID = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_ACTIVE.@option_id.@id"));
            if (!string.IsNullOrEmpty(optionID) && !string.IsNullOrEmpty(activeID))
            {
                UpdateDiagram();
            }
        }

        /// <summary>
        /// Gets the active trayed and trayed type diagram.
        /// </summary>
        private Tuple<string, TrayDiagram, TrayTypeDiagram> GetActiveTrayedAndTrayedTypeDiagram()
        {
            // Returns the internal type together with the diagram pair for it. TRAY and
            // VENDOR-TRAY get their own pairs; any other type, including PACKING or an empty
            // value, comes back with both diagrams null.
            string internal_type = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_INTERNAL.@option_id.@id"));
            if (internal_type == "TRAY")
            {
                return new Tuple<string, TrayDiagram, TrayTypeDiagram>("TRAY", this._trayediagram, this._trayedTypeDiagram);
            }
            else if (internal_type == "VENDOR-TRAY")
            {
                return new Tuple<string, TrayDiagram, TrayTypeDiagram>("VENDOR-TRAY", this._vendorTrayediagram, this._vendorTrayedTypeDiagram);
            }

            return new Tuple<string, TrayDiagram, TrayTypeDiagram>(internal_type, null, null);
        }

        /// <summary>
        /// Update the data of Tray diagram and Tray Type diagram.
        /// </summary>
        private void UpdateDiagram()
        {
            // Skipped while defaults are being written; UpdateCAValues calls this method itself
            // once the flag is cleared.
            if (_isUpdatingDefaultValues)
            {
                return;
            }

            Tuple<string, TrayDiagram, TrayTypeDiagram> details = GetActiveTrayedAndTrayedTypeDiagram();
            if (details.Item1 != "TRAY" && details.Item1 != "VENDOR-TRAY")
            {
                return;
            }

            TrayDiagram trayDiagram = details.Item2;
            TrayTypeDiagram trayTypeDiagram = details.Item3;
            // Covers the case where the view has not been wired yet, so the diagram fields are
            // still null for the active type.
            if (trayDiagram == null || trayTypeDiagram == null)
            {
                return;
            }

            // The handler is detached before the watch is cleared and repopulated, and attached
            // again at the end only if the watch has dependencies; this keeps exactly one
            // subscription per rebuild.
            if (this._diaWatch != null)
            {
                this._diaWatch.PropertyDependencyChanged -= this._diaWatch_PropertyDependencyChanged;
            }

            if (this._diaWatch != null)
            {
                this._diaWatch.Clear();
            }
            else
            {
                this._diaWatch = new CxvPropertyWatch();
            }

            // Variables that may impact the diagram layout data:
            ResolveViewPropertyPath("TrayType_var1.Value", this._diaWatch);
            // These view properties are registered on the watch so a change in tray type, passes,
            // deck thickness, areas, caps or valves triggers a refresh even though their values
            // are not written into the diagram here.
            ResolveViewPropertyPath("NumOfPasses_var1.Value", this._diaWatch);
            ResolveViewPropertyPath("DeckThickness_var1.Value", this._diaWatch);
            ResolveViewPropertyPath("DeckThickness_var2.Value", this._diaWatch);
            ResolveViewPropertyPath("ActiveArea_var1.Value", this._diaWatch);
            ResolveViewPropertyPath("NumOfCaps_var1.Value", this._diaWatch);
            ResolveViewPropertyPath("NumOfValvesPerArea_var1.Value", this._diaWatch);
            ResolveViewPropertyPath("NumOfValves_var1.Value", this._diaWatch);

            var blockID = this.GetLastBlockID();
            string optionID = CxsConverter.ValueToString(ResolveParameter("option_id"));
            string intTrayID = CxsConverter.ValueToString(ResolveParameter("id"));
            string internalType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_INTERNAL.@option_id.@id", "value", null, this._diaWatch));

            // Reads passed with _diaWatch are registered as dependencies of the diagram; the later
            // reads of "user_entered" and "description" are made without the watch.
            int? numPasses = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.CA_NPASS.@option_id.@id", "value", null, this._diaWatch));
            if (numPasses.HasValue && trayDiagram != null)
            {
                // The stored pass count is shown for VENDOR-TRAY, but for TRAY it is overwritten
                // with 1, so a model value of 2 still draws a single-pass tray. Nothing changes
                // when CA_NPASS has no value.
                trayDiagram.PassesCount = numPasses.Value;
                if (details.Item1 == "TRAY")
                {
                    trayDiagram.PassesCount = 1;
                }
            }

            // The existing GeometryData object is reused, so its SubPropertyChanged subscription
            // survives refreshes. A new object is created only on the first call and gets
            // LengthConverter for unit changes inside the diagram.
            TrayGeometryData trayData = trayDiagram.GeometryData ?? new TrayGeometryData
            {
                LengthConverter = LengthConverter
            };

            // The side downcomer clearance field is visible only for vendor trays and collapsed
            // for standard trays.
            if (details.Item1 == "VENDOR-TRAY")
            {
                trayData.SideDowncomerClearance.Visibility = Visibility.Visible;
            }
            else
            {
                trayData.SideDowncomerClearance.Visibility = Visibility.Collapsed;
            }

            bool isFlexFlowReadOnly = false;
            if (details.Item1 == "VENDOR-TRAY" && trayTypeDiagram != null)
            {
               // Maps the vendor tray type string to the diagram's TrayTypeEnum. Several strings
               // share an enum, for example BALLAST-V1, BALLAST-V4 and FLEX-AO all draw
               // BALLAST_TYPE. An unlisted string leaves the previous TrayType unchanged.
               switch ((CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_TRAYTYPE.@option_id.@id", "value", null, this._diaWatch))))
                {
                    case "SIEVE":
                        trayTypeDiagram.TrayType = TrayTypeEnum.SIEVE;
                        break;
                    case "BUBBLE-CAP":
                    case "CAPS":
                        trayTypeDiagram.TrayType = TrayTypeEnum.CAPS;
                        break;
                    case "NUTTER-BDP":
                        trayTypeDiagram.TrayType = TrayTypeEnum.NUTTER_BDP;
                        break;
                    case "NUTTER-BDH":
                        trayTypeDiagram.TrayType = TrayTypeEnum.NUTTER_BDH;
                        break;
                    case "BALLAST-V1":
                        trayTypeDiagram.TrayType = TrayTypeEnum.BALLAST_TYPE;
                        break;
                    case "BALLAST-V4":
                        trayTypeDiagram.TrayType = TrayTypeEnum.BALLAST_TYPE;
                        break;
                    case "FLEX-AO":
                        trayTypeDiagram.TrayType = TrayTypeEnum.BALLAST_TYPE;
                        break;
                    case "FLEX-A14":
                        trayTypeDiagram.TrayType = TrayTypeEnum.BALLAST_TYPE;
                        // For the FLEX types with a number suffix the flag is set, and it later
                        // makes ValveThickness read-only in the diagram.
                        isFlexFlowReadOnly = true;
                        break;
                    case "FLEX-A16":
                        trayTypeDiagram.TrayType = TrayTypeEnum.BALLAST_TYPE;
                        isFlexFlowReadOnly = true;
                        break;
                    case "FLEX-A18":
                        trayTypeDiagram.TrayType = TrayTypeEnum.BALLAST_TYPE;
                        isFlexFlowReadOnly = true;
                        break;
                    case "FLEX-TO":
                        trayTypeDiagram.TrayType = TrayTypeEnum.FLEXI_TYPE;
                        break;
                    case "FLEX-T14":
                        trayTypeDiagram.TrayType = TrayTypeEnum.FLEXI_TYPE;
                        isFlexFlowReadOnly = true;
                        break;
                    case "FLEX-T16":
                        trayTypeDiagram.TrayType = TrayTypeEnum.FLEXI_TYPE;
                        isFlexFlowReadOnly = true;
                        break;
                    case "FLEX-T18":
                        trayTypeDiagram.TrayType = TrayTypeEnum.FLEXI_TYPE;
                        isFlexFlowReadOnly = true;
                        break;
                    case "FLEX-S":
                        trayTypeDiagram.TrayType = TrayTypeEnum.FLEXS;
                        break;
                    default:
                        break;
                }
            }

            // Marks that the diagram is being filled from the model;
            // GeometryData_SubPropertyChanged returns early while it is set. The finally block
            // clears it even if a read throws.
            this._isAssigningGeometryValue = true;
            try
            {
                // Tray dimensions
                trayData.UnitsSource = FilteredUnitList;
                double? diameterValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "value", null, this._diaWatch));
                string diameterUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "uom", null, this._diaWatch));
                // IsDefaultValued is the inverse of the model's user_entered flag, with a missing
                // flag treated as not entered: user_entered true gives false, while false or null
                // gives true. The same pattern repeats for each field below; the variable is
                // reused for all of them despite its name.
                bool? diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "user_entered"));
                trayData.Diameter.Value = diameterValue;
                trayData.Diameter.Units = diameterUnit;
                trayData.Diameter.IsDefaultValued = (diameterDefault ?? false) == false;

                double? traySpacingValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", null, this._diaWatch));
                string traySpacingUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "uom", null, this._diaWatch));
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "user_entered"));
                trayData.TraySpacing.Value = traySpacingValue;
                trayData.TraySpacing.Units = traySpacingUnit;
                trayData.TraySpacing.IsDefaultValued = (diameterDefault ?? false) == false;

                //Center Segment
                double? centerDowncomerTopWidthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "value", null, this._diaWatch));
                string centerDowncomerTopWidthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "uom", null, this._diaWatch));
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "user_entered"));
                trayData.CenterDowncomerTopWidth.Value = centerDowncomerTopWidthValue;
                trayData.CenterDowncomerTopWidth.Units = centerDowncomerTopWidthUnit;
                trayData.CenterDowncomerTopWidth.IsDefaultValued = (diameterDefault ?? false) == false;

                double? centerDowncomerBottomWidthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value", null, this._diaWatch));
                string centerDowncomerBottomWidthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "uom", null, this._diaWatch));
                trayData.CenterDowncomerBottomWidth.Value = centerDowncomerBottomWidthValue;
                trayData.CenterDowncomerBottomWidth.Units = centerDowncomerBottomWidthUnit;
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "user_entered"));
                trayData.CenterDowncomerBottomWidth.IsDefaultValued = (diameterDefault ?? false) == false;

                //Center off Segment
                double? offCenterDowncomerTopWidthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "value", null, this._diaWatch));
                string offCenterDowncomerTopWidthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "uom", null, this._diaWatch));
                trayData.OffCenterDowncomerTopWidth.Value = offCenterDowncomerTopWidthValue;
                trayData.OffCenterDowncomerTopWidth.Units = offCenterDowncomerTopWidthUnit;
                bool? offCenterDowncomerTopWidthnEditable = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "user_entered"));
                trayData.OffCenterDowncomerTopWidth.IsDefaultValued = (offCenterDowncomerTopWidthnEditable ?? false) == false;

                double? offCenterDowncomerBottomWidthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value", null, this._diaWatch));
                string offCenterDowncomerBottomWidthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "uom", null, this._diaWatch));
                trayData.OffCenterDowncomerBottomWidth.Value = offCenterDowncomerBottomWidthValue;
                trayData.OffCenterDowncomerBottomWidth.Units = offCenterDowncomerBottomWidthUnit;
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "user_entered"));
                trayData.OffCenterDowncomerBottomWidth.IsDefaultValued = (diameterDefault ?? false) == false;

                //Side segment
                double? sideDowncomerTopWidthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "value", null, this._diaWatch));
                string sideDowncomerTopWidthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "uom", null, this._diaWatch));
                trayData.SideDowncomerTopWidth.Value = sideDowncomerTopWidthValue;
                trayData.SideDowncomerTopWidth.Units = sideDowncomerTopWidthUnit;
                // For TRAY the side downcomer top and bottom widths are read-only and their
                // default flag is not refreshed. For VENDOR-TRAY they follow user_entered like the
                // other fields.
                if (details.Item1 == "TRAY")
                {
                    trayData.SideDowncomerTopWidth.IsReadOnly = true;
                }
                else
                {
                    bool? sideDowncomerTopWidthEditable;
                    sideDowncomerTopWidthEditable = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "user_entered"));
                    trayData.SideDowncomerTopWidth.IsDefaultValued = (sideDowncomerTopWidthEditable ?? false) == false;
                }
                double? sideWeirLengthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value", null, this._diaWatch));
                string sideWeirLengthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "uom", null, this._diaWatch));
                trayData.SideWeirLength.Value = sideWeirLengthValue;
                trayData.SideWeirLength.Units = sideWeirLengthUnit;
                // Side weir length has a constant false flag, so it is always shown as
                // default-valued, and for vendor trays it is also read-only.
                bool? sideWeirLengthEditable = false;
                trayData.SideWeirLength.IsDefaultValued = (sideWeirLengthEditable ?? false) == false;
                if (details.Item1 == "VENDOR-TRAY")
                {
                    trayData.SideWeirLength.IsReadOnly = true;
                }

                // The bottom width value is assigned after its read-only and default state, unlike
                // the other fields, which assign the value first.
                string sideDowncomerBottomWidthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "uom", null, this._diaWatch));
                double? sideDowncomerBottomWidthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value", null, this._diaWatch));
                trayData.SideDowncomerBottomWidth.Units = sideDowncomerBottomWidthUnit;
                if (details.Item1 == "TRAY")
                {
                    trayData.SideDowncomerBottomWidth.IsReadOnly = true;
                }
                else
                {
                    bool? sideDowncomerBottomWidthEditable;
                    sideDowncomerBottomWidthEditable = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "user_entered"));
                    trayData.SideDowncomerBottomWidth.IsDefaultValued = (sideDowncomerBottomWidthEditable ?? false) == false;
                }
                trayData.SideDowncomerBottomWidth.Value = sideDowncomerBottomWidthValue;

                // The center and off-center weir lengths are always displayed as default-valued
                // and read-only; their flags are constants, not values read from the model.
                double? centerWeirLengthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "value", null, this._diaWatch));
                string centerWeirLengthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "uom", null, this._diaWatch));
                trayData.CenterWeirLength.Value = centerWeirLengthValue;
                trayData.CenterWeirLength.Units = centerWeirLengthUnit;
                bool? centerWeirLengthEditable = false;
                trayData.CenterWeirLength.IsDefaultValued = (centerWeirLengthEditable ?? false) == false;
                trayData.CenterWeirLength.IsReadOnly = true;

                double? offCenterInsideWeirLengthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "value", null, this._diaWatch));
                string offCenterInsideWeirLengthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "uom", null, this._diaWatch));
                trayData.OffCenterInsideWeirLength.Value = offCenterInsideWeirLengthValue;
                trayData.OffCenterInsideWeirLength.Units = offCenterInsideWeirLengthUnit;
                bool? offCenterInsideWeirLengthEditable = false;
                trayData.OffCenterInsideWeirLength.IsDefaultValued = (offCenterInsideWeirLengthEditable ?? false) == false;
                trayData.OffCenterInsideWeirLength.IsReadOnly = true;

                double? offCenterOutsideWeirLengthValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "value", null, this._diaWatch));
                string offCenterOutsideWeirLengthUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "uom", null, this._diaWatch));
                trayData.OffCenterOutsideWeirLength.Value = offCenterOutsideWeirLengthValue;
                trayData.OffCenterOutsideWeirLength.Units = offCenterOutsideWeirLengthUnit;
                bool? offCenterOutsideWeirLengthEditable = false;
                trayData.OffCenterOutsideWeirLength.IsDefaultValued = (offCenterOutsideWeirLengthEditable ?? false) == false;
                trayData.OffCenterOutsideWeirLength.IsReadOnly = true;

                //Weir height
                double? weirHeightValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "value", null, this._diaWatch));
                string weirHeightUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "uom", null, this._diaWatch));
                trayData.SideWeirHeight.Value = weirHeightValue;
                trayData.SideWeirHeight.Units = weirHeightUnit;
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "user_entered"));
                trayData.SideWeirHeight.IsDefaultValued = (diameterDefault ?? false) == false;

                //Downcomer clearance
                double? downcomerClearanceValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "value", null, this._diaWatch));
                string downcomerClearanceunit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "uom", null, this._diaWatch));
                // The clearance value is always filled in, even for TRAY where the field was
                // collapsed above, so switching to VENDOR-TRAY shows current data.
                trayData.SideDowncomerClearance.Value = downcomerClearanceValue;
                trayData.SideDowncomerClearance.Units = downcomerClearanceunit;
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "user_entered"));
                trayData.SideDowncomerClearance.IsDefaultValued = (diameterDefault ?? false) == false;

                double? offCenterDowncomerLocationValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "value", null, this._diaWatch));
                string offCenterDowncomerLocationUnit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "uom", null, this._diaWatch));
                trayData.OffCenterDowncomerLocation.Value = offCenterDowncomerLocationValue;
                trayData.OffCenterDowncomerLocation.Units = offCenterDowncomerLocationUnit;
                bool? offCenterDowncomerLocationEditable = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "user_entered"));
                trayData.OffCenterDowncomerLocation.IsDefaultValued = (offCenterDowncomerLocationEditable ?? false) == false;

                string holeDiameterunit = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "uom", null, this._diaWatch));
                double? holeDiameterValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", null, this._diaWatch));
                trayData.HoleDiameter.Value = holeDiameterValue;
                trayData.HoleDiameter.Units = holeDiameterunit;
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "user_entered"));
                trayData.HoleDiameter.IsDefaultValued = (diameterDefault ?? false) == false;

                string capDiameterValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_CAP_DIAM.@option_id.@id", "value", null, this._diaWatch));
                ReadOnlyCollection<string> list_capDiameter = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_CAP_DIAM.@option_id.@id", "option_list", null, this._diaWatch));
                // Combo fields keep their previous value when the model value is empty, and keep
                // their previous option list when the model returns null or an empty list, rather
                // than blanking them.
                if (!string.IsNullOrEmpty(capDiameterValue))
                {
                    trayData.CapDiameter.Value = capDiameterValue;
                }

                if (list_capDiameter != null && list_capDiameter.Count > 0)
                {
                    trayData.CapDiameters = list_capDiameter;
                }

                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_CAP_DIAM.@option_id.@id", "user_entered"));
                trayData.CapDiameter.IsDefaultValued = (diameterDefault ?? false) == false;

                string skirtHeightValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SKIRT_HT.@option_id.@id", "value", null, this._diaWatch));
                ReadOnlyCollection<string> listSkirtHeight = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_SKIRT_HT.@option_id.@id", "option_list", null, this._diaWatch));
                if (!string.IsNullOrEmpty(skirtHeightValue))
                {
                    trayData.SkirtHeight.Value = skirtHeightValue;
                }

                if (listSkirtHeight != null && listSkirtHeight.Count > 0)
                {
                    trayData.SkirtHeights = listSkirtHeight;
                }

                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_SKIRT_HT.@option_id.@id", "user_entered"));
                trayData.SkirtHeight.IsDefaultValued = (diameterDefault ?? false) == false;

                string valveMaterialValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "value", null, this._diaWatch));
                ReadOnlyCollection<string> listValveMaterial = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "option_list", null, this._diaWatch));
                if (!string.IsNullOrEmpty(valveMaterialValue))
                {
                    trayData.ValveMaterial.Value = valveMaterialValue;
                }

                if (listValveMaterial != null && listValveMaterial.Count > 0)
                {
                    trayData.ValveMaterials = listValveMaterial;
                }

                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "user_entered"));
                trayData.ValveMaterial.IsDefaultValued = (diameterDefault ?? false) == false;
                // Combo tooltips come from the model's "description" attribute of the same node.
                trayData.ValveMaterial.ToolTip = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_MAT.@option_id.@id", "description"));

                string valveLiftValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "value", null, this._diaWatch));
                ReadOnlyCollection<string> listValveLift = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "option_list", null, this._diaWatch));
                if (!string.IsNullOrEmpty(valveLiftValue))
                {
                    trayData.ValveLift.Value = valveLiftValue;
                }

                if (listValveLift != null && listValveLift.Count > 0)
                {
                    trayData.ValveLifts = listValveLift;
                }

                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "user_entered"));
                trayData.ValveLift.IsDefaultValued = (diameterDefault ?? false) == false;
                trayData.ValveLift.ToolTip = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_LFT.@option_id.@id", "description"));

                string valveThicknessValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "value", null, this._diaWatch));
                ReadOnlyCollection<string> listValveThickness = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "option_list", null, this._diaWatch));
                if (!string.IsNullOrEmpty(valveThicknessValue))
                {
                    trayData.ValveThickness.Value = valveThicknessValue;
                }

                if (listValveThickness != null && listValveThickness.Count > 0)
                {
                    trayData.ValveThicknesses = listValveThickness;
                }

                // Set on every refresh, so choosing a FLEX type without a number suffix after a
                // suffixed one makes the thickness editable again.
                trayData.ValveThickness.IsReadOnly = isFlexFlowReadOnly;
                diameterDefault = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "user_entered"));
                trayData.ValveThickness.IsDefaultValued = (diameterDefault ?? false) == false;
                trayData.ValveThickness.ToolTip = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_VALVE_TCK.@option_id.@id", "description"));

                // Counts how many of the four off-center flags are true. The two weir-length flags
                // are the constants false set above, so the count depends only on downcomer
                // location and top width: both user-entered gives 2, and both ternaries then give
                // IsReadOnly false. One or none gives the else branch, which also leaves both
                // editable. The weir lengths stay read-only in every branch.
                if (trayData.Diameter.Value != null && offCenterInsideWeirLengthEditable != null && offCenterOutsideWeirLengthEditable != null && offCenterDowncomerLocationEditable != null && offCenterDowncomerTopWidthnEditable != null)
                {
                    int paraNumInEdit = 0;
                    if ((bool)offCenterInsideWeirLengthEditable)
                    {
                        paraNumInEdit = paraNumInEdit + 1;
                    }

                    if ((bool)offCenterOutsideWeirLengthEditable)
                    {
                        paraNumInEdit = paraNumInEdit + 1;
                    }

                    if ((bool)offCenterDowncomerLocationEditable)
                    {
                        paraNumInEdit = paraNumInEdit + 1;
                    }

                    if ((bool)offCenterDowncomerTopWidthnEditable)
                    {
                        paraNumInEdit = paraNumInEdit + 1;
                    }

                    if (paraNumInEdit >= 2)
                    {
                        trayData.OffCenterInsideWeirLength.IsReadOnly = true;
                        trayData.OffCenterOutsideWeirLength.IsReadOnly = true;
                        trayData.OffCenterDowncomerLocation.IsReadOnly = ((bool)offCenterDowncomerLocationEditable) ? false : true;
                        trayData.OffCenterDowncomerTopWidth.IsReadOnly = ((bool)offCenterDowncomerTopWidthnEditable) ? false : true;
                    }
                    else
                    {
                        trayData.OffCenterInsideWeirLength.IsReadOnly = true;
                        trayData.OffCenterOutsideWeirLength.IsReadOnly = true;
                        trayData.OffCenterDowncomerLocation.IsReadOnly = false;
                        trayData.OffCenterDowncomerTopWidth.IsReadOnly = false;
                    }
                }
                else
                {
                    // Also reached when the diameter has no value or either model flag is null.
                    trayData.OffCenterInsideWeirLength.IsReadOnly = true;
                    trayData.OffCenterOutsideWeirLength.IsReadOnly = true;
                    trayData.OffCenterDowncomerLocation.IsReadOnly = false;
                    trayData.OffCenterDowncomerTopWidth.IsReadOnly = false;
                }
            }
            finally
            {
                this._isAssigningGeometryValue = false;
            }

            // Attached only once, while the diagram has no data yet; later refreshes update the
            // same object in place.
            if (trayDiagram.GeometryData == null)
            {
                trayDiagram.GeometryData = trayData;
                trayDiagram.GeometryData.SubPropertyChanged += this.GeometryData_SubPropertyChanged;
            }

            // trayTypeDiagram, like trayDiagram, was checked for null at the top.
            if (trayTypeDiagram.GeometryData == null)
            {
                // The type diagram receives the same TrayGeometryData instance as the tray
                // diagram, so both show and edit one set of values.
                trayTypeDiagram.GeometryData = trayData;
                trayTypeDiagram.GeometryData.SubPropertyChanged += this.GeometryData_SubPropertyChanged;
            }

            // A watch with no dependencies is dropped, and the next UpdateDiagram call creates a
            // new one.
            if (!this._diaWatch.IsEmpty)
            {
                this._diaWatch.PropertyDependencyChanged += this._diaWatch_PropertyDependencyChanged;
            }
            else
            {
                this._diaWatch = null;
            }
        }

        /// <summary>
        /// Gets parent or top id of current selected block
        /// </summary>
        /// <returns>string</returns>
        private string GetLastBlockID()
        {
            // Returns the block path without its "Blocks." segments. For a path such as
            // "Data.Blocks.B1.Data.Blocks.C2.Input", the last "Blocks." starts at index 20 and the
            // next "." after it is at 29, so strlength is 29 - 20 - 7 = 2. The substring is
            // "Data.Blocks.B1.Data.Blocks.C2", which becomes "B1.C2" once "Data.Blocks." is
            // removed.
            string path = this.ExpandDataPath("@main");
            path = path.Replace("Top.appModelV8.", string.Empty);
            int strStartIndex = path.LastIndexOf("Blocks.", path.Length - 1, StringComparison.InvariantCultureIgnoreCase);
            // If no "." follows the block name, the name runs to the end of the path.
            int strEndIndex = path.IndexOf(".", strStartIndex + 7);
            if (strEndIndex == -1)
            {
                strEndIndex = path.Length;
            }

            int strlength = strEndIndex - strStartIndex - 7;
            return path.Substring(0, strStartIndex + 7 + strlength).Replace("Data.Blocks.", string.Empty).Replace("Blocks.", string.Empty);
        }

        /// <summary>
        /// A flag that records whether the view model is updating diagram data (in case a read only view update triggers other events).
        /// </summary>
        private bool _isAssigningGeometryValue = false;

        private void GeometryData_SubPropertyChanged(object sender, SubPropertyChangedEventArgs e)
        {
            // Ignores changes caused by UpdateDiagram filling the data, so model values are not
            // written back to the model.
            if (this._isAssigningGeometryValue)
            {
                return;
            }

            // Only Value and Units changes are written back; other sub-property changes such as
            // IsReadOnly or Visibility are ignored.
            if (!string.Equals(e.SubPropertyName, "Value", StringComparison.InvariantCulture) &&
                !string.Equals(e.SubPropertyName, "Units", StringComparison.InvariantCulture))
            {
                return;
            }

            Tuple<string, TrayDiagram, TrayTypeDiagram> details = GetActiveTrayedAndTrayedTypeDiagram();
            if (details.Item1 != "TRAY" && details.Item1 != "VENDOR-TRAY")
            {
                return;
            }

            var trayDiagram = details.Item2;
            var trayTypeDiagram = details.Item3;
            double? paraCalcValue = null;
            bool validValues = true;
            bool needRefreshDiagram = false;
            var propertyName = e.PropertyName;
            // For most lengths, the model value is read in the unit the diagram shows and written
            // back only if the numbers differ. For example, a diagram showing 1.2 in meter is
            // compared with the model read in meter. The write's result becomes validValues, and a
            // false result triggers a full reload at the end.
            switch (propertyName)
            {
                case "Diameter":
                    {
                        double? uiValue = trayDiagram.GeometryData.Diameter.Value;
                        string unit = trayDiagram.GeometryData.Diameter.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DIAM.@option_id.@id", "value", unit));

                        // A cleared diameter forces a reload after the write, so the diagram shows
                        // whatever value the model reports instead of an empty box.
                        if (uiValue == null)
                        {
                            needRefreshDiagram = true;
                        }

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DIAM.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "TraySpacing":
                    {
                        double? uiValue;
                        string unit = trayDiagram.GeometryData.TraySpacing.Units;
                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", unit));
                        // Tray spacing handles Value and Units separately. A Value change is
                        // written and, if the write fails or the value was cleared, the type
                        // diagram is reset to the previous model value. The non-short-circuit "|"
                        // means the write still runs when needRefreshDiagram is already true.
                        if (string.Equals(e.SubPropertyName, "Value", StringComparison.InvariantCulture))
                        {
                            uiValue = trayDiagram.GeometryData.TraySpacing.Value;
                            if (uiValue == null)
                            {
                                needRefreshDiagram = true;
                            }

                            if (uiValue != paraCalcValue && (!ExpandDataPathAndSet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", unit, uiValue) | needRefreshDiagram))
                            {
                                trayTypeDiagram.GeometryData.TraySpacing.Value = paraCalcValue;
                            }
                        }
                        else if (string.Equals(e.SubPropertyName, "Units", StringComparison.InvariantCulture))
                        {
                            // On a unit change the model value is re-read in the new unit and put
                            // back into the diagram, so the number shown matches the new unit
                            // instead of keeping the old figure.
                            uiValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_TRAY_SPC.@option_id.@id", "value", unit));
                            if (uiValue != null)
                            {
                                trayDiagram.GeometryData.TraySpacing.Value = uiValue.Value;
                            }
                        }

                        break;
                    }

                case "CenterDowncomerTopWidth":
                    {
                        double? uiValue = trayDiagram.GeometryData.CenterDowncomerTopWidth.Value;
                        string unit = trayDiagram.GeometryData.CenterDowncomerTopWidth.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_C.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "CenterDowncomerBottomWidth":
                    {
                        double? uiValue = trayDiagram.GeometryData.CenterDowncomerBottomWidth.Value;
                        string unit = trayDiagram.GeometryData.CenterDowncomerBottomWidth.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_C.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "OffCenterDowncomerTopWidth":
                    {
                        double? uiValue = trayDiagram.GeometryData.OffCenterDowncomerTopWidth.Value;
                        string unit = trayDiagram.GeometryData.OffCenterDowncomerTopWidth.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_O.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "OffCenterDowncomerBottomWidth":
                    {
                        double? uiValue = trayDiagram.GeometryData.OffCenterDowncomerBottomWidth.Value;
                        string unit = trayDiagram.GeometryData.OffCenterDowncomerBottomWidth.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_O.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "SideDowncomerTopWidth":
                    {
                        double? uiValue = trayDiagram.GeometryData.SideDowncomerTopWidth.Value;
                        string unit = trayDiagram.GeometryData.SideDowncomerTopWidth.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DC_WTOP_S.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "SideDowncomerBottomWidth":
                    {
                        double? uiValue = trayDiagram.GeometryData.SideDowncomerBottomWidth.Value;
                        string unit = trayDiagram.GeometryData.SideDowncomerBottomWidth.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DC_WBOT_S.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "SideWeirLength":
                    {
                        double? uiValue = trayDiagram.GeometryData.SideWeirLength.Value;
                        string unit = trayDiagram.GeometryData.SideWeirLength.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value", unit));

                        if (uiValue == null)
                        {
                            needRefreshDiagram = true;
                        }

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_SD.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "CenterWeirLength":
                    {
                        double? uiValue = trayDiagram.GeometryData.CenterWeirLength.Value;
                        string unit = trayDiagram.GeometryData.CenterWeirLength.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_CT.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "OffCenterInsideWeirLength":
                    {
                        double? uiValue = trayDiagram.GeometryData.OffCenterInsideWeirLength.Value;
                        string unit = trayDiagram.GeometryData.OffCenterInsideWeirLength.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_OC.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "OffCenterOutsideWeirLength":
                    {
                        double? uiValue = trayDiagram.GeometryData.OffCenterOutsideWeirLength.Value;
                        string unit = trayDiagram.GeometryData.OffCenterOutsideWeirLength.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_WEIRLN_OS.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "SideWeirHeight":
                    {
                        double? uiValue = trayDiagram.GeometryData.SideWeirHeight.Value;
                        string unit = trayDiagram.GeometryData.SideWeirHeight.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_WEIR_HT.@option_id.@id", "value", unit));

                        if (uiValue == null)
                        {
                            needRefreshDiagram = true;
                        }

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_WEIR_HT.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "SideDowncomerClearance":
                    {
                        double? uiValue = trayDiagram.GeometryData.SideDowncomerClearance.Value;
                        string unit = trayDiagram.GeometryData.SideDowncomerClearance.Units;
                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_CLEAR.@option_id.@id", "value", unit));
                        // Unlike the other lengths, the clearance is written without comparing it
                        // with the model value first.
                        validValues = ExpandDataPathAndSet("@main.Input.CA_DC_CLEAR.@option_id.@id", "value", unit, uiValue);
                        break;
                    }

                case "OffCenterDowncomerLocation":
                    {
                        double? uiValue = trayDiagram.GeometryData.OffCenterDowncomerLocation.Value;
                        string unit = trayDiagram.GeometryData.OffCenterDowncomerLocation.Units;

                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "value", unit));

                        if (uiValue != paraCalcValue)
                        {
                            validValues = ExpandDataPathAndSet("@main.Input.CA_DC_OFC_LC.@option_id.@id", "value", unit, uiValue);
                        }

                        break;
                    }

                case "HoleDiameter":
                    {
                        // Hole diameter is read from the type diagram, but both diagrams share one
                        // GeometryData, so the values are the same.
                        string unit = trayTypeDiagram.GeometryData.HoleDiameter.Units;

                        double? uiValue = trayTypeDiagram.GeometryData.HoleDiameter.Value;

                        // The model value is read in the diagram's current unit, so the comparison
                        // below is done in the same unit.
                        paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", unit));
                        if (string.Equals(e.SubPropertyName, "Value", StringComparison.InvariantCulture))
                        {
                            if (uiValue == null)
                            {
                                needRefreshDiagram = true;
                            }

                            if (uiValue != paraCalcValue)
                            {
                                var validHoleDia = ExpandDataPathAndSet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", unit, uiValue);
                                // After the write, needRefreshDiagram is recomputed to mean only
                                // "the value was cleared", and the field is reset to the old model
                                // value if the write failed or the value was cleared.
                                needRefreshDiagram = uiValue == null;

                                if (!validHoleDia || needRefreshDiagram)
                                {
                                    trayTypeDiagram.GeometryData.HoleDiameter.Value = paraCalcValue;
                                }
                            }
                        }
                        else if (string.Equals(e.SubPropertyName, "Units", StringComparison.InvariantCulture))
                        {
                            // A unit change re-reads the model value in the new unit, passing the
                            // watch, and puts it into the diagram; a null model value leaves the
                            // field as it is.
                            paraCalcValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.CA_HOLE_DIAM.@option_id.@id", "value", unit, this._diaWatch));
                            if (paraCalcValue != null)
                            {
                                trayTypeDiagram.GeometryData.HoleDiameter.Value = paraCalcValue.Value;
                            }
                        }

                        break;
                    }

                case "CapDiameter":
                    {
                        // Combo-box fields are strings and are written straight through with the
                        // three-argument ExpandDataPathAndSet, without unit handling or
                        // comparison.
                        string value = trayTypeDiagram.GeometryData.CapDiameter.Value;
                        validValues = ExpandDataPathAndSet("@main.Input.CA_CAP_DIAM.@option_id.@id", "value", value);
                        break;
                    }

                case "SkirtHeight":
                    {
                        string value = trayTypeDiagram.GeometryData.SkirtHeight.Value;
                        validValues = ExpandDataPathAndSet("@main.Input.CA_SKIRT_HT.@option_id.@id", "value", value);
                        break;
                    }

                case "ValveMaterial":
                    {
                        string value = trayTypeDiagram.GeometryData.ValveMaterial.Value;
                        validValues = ExpandDataPathAndSet("@main.Input.CA_VALVE_MAT.@option_id.@id", "value", value);
                        break;
                    }

                case "ValveLift":
                    {
                        string value = trayTypeDiagram.GeometryData.ValveLift.Value;
                        validValues = ExpandDataPathAndSet("@main.Input.CA_VALVE_LFT.@option_id.@id", "value", value);
                        break;
                    }

                case "ValveThickness":
                    {
                        string value = trayTypeDiagram.GeometryData.ValveThickness.Value;
                        validValues = ExpandDataPathAndSet("@main.Input.CA_VALVE_TCK.@option_id.@id", "value", value);
                        break;
                    }

                default:
                    break;
            }

            // A rejected write or a cleared field reloads the whole diagram from the model, which
            // also rebuilds the watch.
            if (!validValues || needRefreshDiagram)
            {
                UpdateDiagram();
            }
        }

        /// <summary>
        /// Watch variable changed
        /// </summary>
        private void _diaWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            // Ignores notifications raised during default or unit updates and any that arrive
            // while a previous notification is still being handled, since UpdateCAValues can
            // rebuild the watch and raise further changes.
            if (this._isUpdatingUnits || this._isUpdatingDefaultValues || this._inPropertyDependencyChanged)
            {
                return;
            }

            this._inPropertyDependencyChanged = true;
            // Recomputes defaults and the diagram first, then refreshes the rest of the page
            // through the base class's UpdateDisplay and UpdateAll.
            UpdateCAValues();
            UpdateDisplay();
            UpdateAll();
            this._inPropertyDependencyChanged = false;
        }

        /// <summary>
        /// A event handling for LengthConverter.
        /// </summary>
        /// <param name="srcLength">Length value that needs to converter.</param>
        /// <param name="srcUnits">Source unit.</param>
        /// <param name="destUnits">Target unit that needs to covert to.</param>
        private double LengthConverter(double srcLength, string srcUnits, string destUnits)
        {
            // Converts through meters using the factors in UnitsDict: value times source factor
            // divided by target factor. For example, 1 ft becomes 1 * 0.3048 / 0.0254 = 12 in. If
            // either unit is missing from the dictionary, the value is returned unchanged.
            double desLength = srcLength;
            if (UnitsDict.ContainsKey(srcUnits) && UnitsDict.ContainsKey(destUnits))
            {
                desLength = srcLength * UnitsDict[srcUnits] / UnitsDict[destUnits];
            }

            return desLength;
        }

        /// <summary>
        /// The ClearCommand that was used by context menu.
        /// </summary>
        public static RoutedUICommand ClearCommand = new RoutedUICommand(BelneLia.LanroVex.MMControls.Properties.Resources.strClear, "Clear", typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel));
        /// <summary>
        /// A pasted value.
        /// </summary>
        private double? valueToPaste;

        /// <summary>
        /// A pasted value.
        /// </summary>
        private string comBoEditorValueToPaste;

        /// <summary>
        /// A flag recording whether the view model is updating default values (in case a read only view update triggers other events).
        /// </summary>
        private bool _isUpdatingDefaultValues;

        /// <summary>
        /// A flag recording whether the view model is updating unit  (in case a read only view update triggers other events).
        /// </summary>
        private bool _isUpdatingUnits;

        /// <summary>
        /// The CxvPropertyWatch Clase
        /// </summary>
        private CxvPropertyWatch _diaWatch;

        /// <summary>
        /// The property dependency changed flag.
        /// </summary>
        private bool _inPropertyDependencyChanged = false;

        /// <summary>
        /// The dic of unit in diagram.
        /// </summary>
        public static readonly List<string> FilteredUnitList = new List<string>() { "meter", "ft", "cm", "in", "mm" };

        /// <summary>
        /// The dic of unit in diagram.
        /// </summary>
        public static readonly Dictionary<string, double> UnitsDict = new Dictionary<string, double>()
        {
            { "meter", 1 },
            { "ft", 0.3048 },
            { "cm", 0.01 },
            { "in", 0.0254 },
            { "mu", 0.000001 },
            { "mm", 0.001 }
        };

       /// <summary>
        /// The dic of variable names in diagram.
        /// </summary>
        public static readonly Dictionary<string, string> DiagramVariables = new Dictionary<string, string>()
        {
            { "Diameter", "CA_DIAM" },
            { "TraySpacing", "CA_TRAY_SPC" },
            { "SideDowncomerTopWidth", "CA_DC_WTOP_S" },
            { "SideDowncomerBottomWidth", "CA_DC_WBOT_S" },
            { "SideWeirLength", "CA_WEIRLN_SD" },
            { "SideWeirHeight", "CA_WEIR_HT" },
            { "SideDowncomerClearance", "CA_DC_CLEAR" },
            { "HoleDiameter", "CA_HOLE_DIAM" },
            { "CenterDowncomerTopWidth", "CA_DC_WTOP_C" },
            { "CenterDowncomerBottomWidth", "CA_DC_WBOT_C" },
            { "OffCenterDowncomerTopWidth", "CA_DC_WTOP_O" },
            { "OffCenterDowncomerBottomWidth", "CA_DC_WBOT_O" },
            { "CenterWeirLength", "CA_WEIRLN_CT" },
            { "OffCenterInsideWeirLength", "CA_WEIRLN_OC" },
            { "OffCenterOutsideWeirLength", "CA_WEIRLN_OS" },
            { "OffCenterDowncomerLocation", "CA_DC_OFC_LC" },
            { "CapDiameter", "CA_CAP_DIAM" },
            { "SkirtHeight", "CA_SKIRT_HT" },
            { "ValveMaterial", "CA_VALVE_MAT" },
            { "ValveThickness", "CA_VALVE_TCK" },
            { "ValveLift", "CA_VALVE_LFT" }
        };
    }
}
