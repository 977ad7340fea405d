/*
 * Declares the view model behind a column-internals design-parameters tab. Each setting is a
 * static CxvPropertyDeclaration registered against this type, pairing a path under @main with
 * rules for visibility, enablement, read-only state and display, plus a read-only getter that
 * returns GetValue for it. Group-box declarations carry only conditions, variable and Boolean
 * declarations bind one input path, and multi-map declarations link each listed option to a value
 * of a named variable. Once OnViewChanged has set _hasLoaded, sub-property data changes queue one
 * deferred UpdateDefaultValues call on the dispatcher, and _isUpdatingDefaultValues keeps further
 * changes from queuing more until that call has run.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.ColumnAnalysisIntegration;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Properties;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows.Threading;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Relies on inherited members (GetValue, ExpandDataPath, ResolveParameter, IsUnloaded and the
    /// OnSubPropertyDataChanged, OnViewChanged and OnViewClosed hooks). Almost all of its surface
    /// is static declarations; the only instance state is the two flags that govern default-value
    /// refreshes.
    /// </summary>
    public class MMRadfrac_ColumnInternals_DesignParameters_ViewModel : MMTabPageViewModel
    {
        #region Field/Property Declaration

        /// <summary>
        /// Every declaration in this region follows the same pattern: Register takes the public
        /// name, this view model's type as owner, and a metadata object. This one is a group box
        /// whose visibility depends only on the value at the CATRAY option path; a single
        /// CxvLogicalTest with just a DataPath has no operator or comparison value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMExpander_Tray_var1_Property = CxvPropertyDeclaration.Register(
            "MMExpander_Tray_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CATRAY.@option_id.@id" }
            });

        /// <summary>
        /// Each getter is read-only and returns GetValue for its declaration, so the registered
        /// metadata, not this class, determines what the view receives. A rename has to keep the
        /// getter name and the string passed to Register in step.
        /// </summary>
        public object MMExpander_Tray_var1 { get { return GetValue(MMExpander_Tray_var1_Property); } }

        /// <summary>
        /// Counterpart of the tray expander: the same pattern, but visibility follows the CAPACK
        /// option path instead of CATRAY.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMExpander_Packing_var1_Property = CxvPropertyDeclaration.Register(
            "MMExpander_Packing_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAPACK.@option_id.@id" }
            });

        public object MMExpander_Packing_var1 { get { return GetValue(MMExpander_Packing_var1_Property); } }

        public static readonly CxvPropertyDeclaration SectionName_var1_Property = CxvPropertyDeclaration.Register(
            "SectionName_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main",
                ExposeAs = CxvVariableTypeCode.ColumnSection,
                IsReadOnly = true
            });

        public object SectionName_var1 { get { return GetValue(SectionName_var1_Property); } }

        /// <summary>
        /// The start stage is shown read-only from the CA_STAGE1 input; EndStage_var1 below does
        /// the same for CA_STAGE2.
        /// </summary>
        public static readonly CxvPropertyDeclaration StartStage_var1_Property = CxvPropertyDeclaration.Register(
            "StartStage_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_STAGE1.@option_id.@id",
                IsReadOnly = true
            });

        public object StartStage_var1 { get { return GetValue(StartStage_var1_Property); } }

        public static readonly CxvPropertyDeclaration EndStage_var1_Property = CxvPropertyDeclaration.Register(
            "EndStage_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_STAGE2.@option_id.@id",
                IsReadOnly = true
            });

        public object EndStage_var1 { get { return GetValue(EndStage_var1_Property); } }

        public static readonly CxvPropertyDeclaration OptionStatus_MultipMap_Property = CxvPropertyDeclaration.Register(
            "OptionStatus_MultipMap",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // This Name is a local key; the Variable field of each CxvMultiMapValue
                        // below has to match it exactly, or the option refers to no bound
                        // variable.
                        Name = "optionStatus_var1",
                        DataPath = "@main.Input.CA_ACTIVE1.@option_id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Carries both a literal Display text and a DisplayResourceKey. The Active
                        // option pairs with the value YES, and Inactive below pairs with NO.
                        Display = "Active",
                        DisplayResourceKey = "MMRadfrac_ColumnInternals_Option_OptionStatus_Active",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // With two options over one variable, the variable value YES
                                // corresponds to Active and NO to Inactive.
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
                                // Must stay spelled identically to the variable Name declared
                                // above.
                                Variable = "optionStatus_var1",
                                Value = "NO"
                            }
                        }
                    }
                }
            });

        public object OptionStatus_MultipMap { get { return GetValue(OptionStatus_MultipMap_Property); } }

        /// <summary>
        /// This group box is never hidden by its own metadata; it is only enabled or disabled, by
        /// the CATRAYSIZ option path.
        /// </summary>
        public static readonly CxvPropertyDeclaration frm_SizingCriterion_State_Property = CxvPropertyDeclaration.Register(
            "frm_SizingCriterion_State",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CATRAYSIZ.@option_id.@id" }
            });

        public object frm_SizingCriterion_State { get { return GetValue(frm_SizingCriterion_State_Property); } }

        /// <summary>
        /// A plain editable input with no visibility or enablement condition, so it stays enabled
        /// regardless of the other settings on this tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration maxiaccept_Pdrop_var1_Property = CxvPropertyDeclaration.Register(
            "maxiaccept_Pdrop_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_ACC_DP.@option_id.@id"
            });

        public object maxiaccept_Pdrop_var1 { get { return GetValue(maxiaccept_Pdrop_var1_Property); } }

        /// <summary>
        /// The enabled test combines two sub-conditions with Or. Example: tray type CUSTOM and
        /// CA_HAS_DC NO makes both sub-tests false, so the field is disabled and carries the
        /// DisabledPrompt text. Any tray type other than CUSTOM, or CA_HAS_DC equal to YES, enables
        /// it.
        /// </summary>
        public static readonly CxvPropertyDeclaration maxipercent_Downcomer_var1_Property = CxvPropertyDeclaration.Register(
            "maxipercent_Downcomer_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_PCT_DCB.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id", Operator = CxvLogicalOperator.NotEquals, Value = "CUSTOM" },
                        new CxvLogicalTest { DataPath = "@main.Input.CA_HAS_DC.@option_id.@id", Operator = CxvLogicalOperator.Equals, Value = "YES" }
                    },
                    Operator = CxvLogicalOperator.Or
                },
                DisabledPrompt = Resources.MaximumPercentDowncomerBackupDisabledPrompt
            });

        /// <summary>
        /// Getter for the downcomer-backup limit whose enablement follows the Or test above.
        /// </summary>
        public object maxipercent_Downcomer_var1 { get { return GetValue(maxipercent_Downcomer_var1_Property); } }

        /// <summary>
        /// An unconditional editable input, like maxiaccept_Pdrop_var1; perJetflood_design_var1
        /// below follows the same shape for PCT_FLOOD_FA.
        /// </summary>
        public static readonly CxvPropertyDeclaration maxiper_Jetflood_var1_Property = CxvPropertyDeclaration.Register(
            "maxiper_Jetflood_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_PCT_JET.@option_id.@id"
            });

        public object maxiper_Jetflood_var1 { get { return GetValue(maxiper_Jetflood_var1_Property); } }

        public static readonly CxvPropertyDeclaration perJetflood_design_var1_Property = CxvPropertyDeclaration.Register(
            "perJetflood_design_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PCT_FLOOD_FA.@option_id.@id"
            });

        public object perJetflood_design_var1 { get { return GetValue(perJetflood_design_var1_Property); } }

        /// <summary>
        /// Unlike the other declarations this field is private, so outside code reaches it only
        /// through the public DowncomerDesignBasis getter, not through the declaration object.
        /// </summary>
        private static readonly CxvPropertyDeclaration DowncomerDesignBasis_Property = CxvPropertyDeclaration.Register(
            "DowncomerDesignBasis",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The bound variable name is reused by both options below; each option
                        // writes a different code into the CA_TS_BASIS path.
                        Name = "DowncomerDesignBasisVariable",
                        DataPath = "@main.Input.CA_TS_BASIS.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display and Prompt come directly from localized resource properties
                        // instead of a literal text plus resource key as in the Active/Inactive
                        // map.
                        Display = BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualFlowPath_Display,
                        Prompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualFlowPath_Prompt,
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Option for the EQ-FLOW value of the design-basis variable.
                                Variable = "DowncomerDesignBasisVariable",
                                Value = "EQ-FLOW"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualBubblingArea_Display,
                        Prompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_ColumnInternals_DesignParameters_ViewModel_EqualBubblingArea_Prompt,
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Option for the EQ-AREA value; the list as a whole is enabled or
                                // disabled by the DBASIS option path set on the property.
                                Variable = "DowncomerDesignBasisVariable",
                                Value = "EQ-AREA"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DBASIS.@option_id.@id" }
            });

        /// <summary>
        /// Public access to the privately declared design-basis multi-map.
        /// </summary>
        public object DowncomerDesignBasis { get { return GetValue(DowncomerDesignBasis_Property); } }

        /// <summary>
        /// Enabled by the same GECAFLDMETH path that controls visibility of the CalcMethod_var1
        /// group and the flooding-method list, so these settings switch together.
        /// </summary>
        public static readonly CxvPropertyDeclaration maxiper_liquidEntrain_var1_Property = CxvPropertyDeclaration.Register(
            "maxiper_liquidEntrain_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_PCT_ENT.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GECAFLDMETH.@option_id.@id" }
            });

        public object maxiper_liquidEntrain_var1 { get { return GetValue(maxiper_liquidEntrain_var1_Property); } }

        /// <summary>
        /// Uses the same two-part Or test as the downcomer-backup limit: enabled unless the tray
        /// type is CUSTOM and CA_HAS_DC is not YES.
        /// </summary>
        public static readonly CxvPropertyDeclaration weirloading_Minimum_var1_Property = CxvPropertyDeclaration.Register(
            "weirloading_Minimum_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MIN_WEIR_LD.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id", Operator = CxvLogicalOperator.NotEquals, Value = "CUSTOM" },
                        new CxvLogicalTest { DataPath = "@main.Input.CA_HAS_DC.@option_id.@id", Operator = CxvLogicalOperator.Equals, Value = "YES" }
                    },
                    Operator = CxvLogicalOperator.Or
                },
                DisabledPrompt = Resources.MinimumWeirLoadingDisabledPrompt
            });

        public object weirloading_Minimum_var1 { get { return GetValue(weirloading_Minimum_var1_Property); } }

        /// <summary>
        /// The maximum weir loading repeats the minimum's condition exactly; if one changes, the
        /// other normally needs the same change to keep the pair consistent.
        /// </summary>
        public static readonly CxvPropertyDeclaration weirloading_Maximum_var1_Property = CxvPropertyDeclaration.Register(
            "weirloading_Maximum_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_WEIR_LD.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest { DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id", Operator = CxvLogicalOperator.NotEquals, Value = "CUSTOM" },
                        new CxvLogicalTest { DataPath = "@main.Input.CA_HAS_DC.@option_id.@id", Operator = CxvLogicalOperator.Equals, Value = "YES" }
                    },
                    Operator = CxvLogicalOperator.Or
                },
                DisabledPrompt = Resources.MaximumWeirLoadingDisabledPrompt
            });

        public object weirloading_Maximum_var1 { get { return GetValue(weirloading_Maximum_var1_Property); } }

        /// <summary>
        /// CA_SYSFAC is also bound by lbtuPR_SYSFAC_var1 further down, so two controls on this tab
        /// show and edit the same input.
        /// </summary>
        public static readonly CxvPropertyDeclaration system_Formingfactor_var1_Property = CxvPropertyDeclaration.Register(
            "system_Formingfactor_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_SYSFAC.@option_id.@id"
            });

        public object system_Formingfactor_var1 { get { return GetValue(system_Formingfactor_var1_Property); } }

        /// <summary>
        /// The outer test holds one sub-condition and sets no operator of its own; the inner test
        /// is the same Or pair used for the weir-loading fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration aeration_Factormultiplier_var1_Property = CxvPropertyDeclaration.Register(
            "aeration_Factormultiplier_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_AER_MULT.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    SubConditions =
                    {
                        new CxvLogicalTest
                        {
                            // Inner Or: a tray type other than CUSTOM, or CA_HAS_DC equal to YES.
                            SubConditions =
                            {
                                new CxvLogicalTest { DataPath = "@main.Input.CA_TRAYTYPE.@option_id.@id", Operator = CxvLogicalOperator.NotEquals, Value = "CUSTOM" },
                                new CxvLogicalTest { DataPath = "@main.Input.CA_HAS_DC.@option_id.@id", Operator = CxvLogicalOperator.Equals, Value = "YES" }
                            },
                            Operator = CxvLogicalOperator.Or
                        }
                    }
                },
                DisabledPrompt = Resources.AerationFactorMultiplierDisabledPrompt
            });

        public object aeration_Factormultiplier_var1 { get { return GetValue(aeration_Factormultiplier_var1_Property); } }

        /// <summary>
        /// CA_OVER_DSGN is also bound by lbtuPR_OVER_DSGN_var1, with the same CAPUPDATE enable
        /// test, so both copies are enabled and disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration over_designFactor_var1_Property = CxvPropertyDeclaration.Register(
            "over_designFactor_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_OVER_DSGN.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAPUPDATE.@option_id.@id" }
            });

        public object over_designFactor_var1 { get { return GetValue(over_designFactor_var1_Property); } }

        /// <summary>
        /// Hidden rather than disabled when the CATRAY path tests false, matching the tray
        /// expander's visibility rule.
        /// </summary>
        public static readonly CxvPropertyDeclaration overallEfficiency_var1_Property = CxvPropertyDeclaration.Register(
            "overallEfficiency_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_EFF.@option_id.@id",
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CATRAY.@option_id.@id" }
            });

        public object overallEfficiency_var1 { get { return GetValue(overallEfficiency_var1_Property); } }

        /// <summary>
        /// An unconditional input for MIN_PCT_DCA.
        /// </summary>
        public static readonly CxvPropertyDeclaration minimumdcarea_Totaltrayerea_var1_Property = CxvPropertyDeclaration.Register(
            "minimumdcarea_Totaltrayerea_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MIN_PCT_DCA.@option_id.@id"
            });

        public object minimumdcarea_Totaltrayerea_var1 { get { return GetValue(minimumdcarea_Totaltrayerea_var1_Property); } }

        /// <summary>
        /// Enabled by the NOTPRUSER option path, the same test and prompt used by the lbtuPR_*
        /// hydraulic-limit inputs below.
        /// </summary>
        public static readonly CxvPropertyDeclaration warning_Status_var1_Property = CxvPropertyDeclaration.Register(
            "warning_Status_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_WARNING.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOTPRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisablePRHydraulicLimits
            });

        public object warning_Status_var1 { get { return GetValue(warning_Status_var1_Property); } }

        /// <summary>
        /// A Boolean property maps the check state to text: checked corresponds to YES and
        /// unchecked to NO in CA_CHK_FRDEN. Its enabled test reads a path spelled with an
        /// underscore, CC_Nodes, not the CC Nodes form used by most other tests in this file.
        /// </summary>
        public static readonly CxvPropertyDeclaration Check_forth_density_Property = CxvPropertyDeclaration.Register(
            "Check_forth_density",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.CA_CHK_FRDEN.@option_id.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC_Nodes.NOTTRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisableOverrideDCfroth
            });

        public object Check_forth_density { get { return GetValue(Check_forth_density_Property); } }

        /// <summary>
        /// The value input itself is governed separately, by the CAFROTHDEN option path, not by the
        /// check box above.
        /// </summary>
        public static readonly CxvPropertyDeclaration forth_density_var1_Property = CxvPropertyDeclaration.Register(
            "forth_density_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_DC_FR_DEN.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAFROTHDEN.@option_id.@id" }
            });

        public object forth_density_var1 { get { return GetValue(forth_density_var1_Property); } }

        /// <summary>
        /// An unconditional input for CA_DRYDP_MLT.
        /// </summary>
        public static readonly CxvPropertyDeclaration dpdm_var1_Property = CxvPropertyDeclaration.Register(
            "dpdm_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_DRYDP_MLT.@option_id.@id"
            });

        public object dpdm_var1 { get { return GetValue(dpdm_var1_Property); } }

        /// <summary>
        /// Another YES/NO Boolean mapping, but this one is shown or hidden by CATRVALS1 rather than
        /// enabled or disabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration Check_old_corr_Property = CxvPropertyDeclaration.Register(
            "Check_old_corr",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.CA_OLD_CORR.@option_id.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CATRVALS1.@option_id.@id" }
            });

        public object Check_old_corr { get { return GetValue(Check_old_corr_Property); } }

        /// <summary>
        /// A group box with visibility only, tied to the same GECAFLDMETH path as the entrainment
        /// limit and the flooding- and downcomer-loading method lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration CalcMethod_var1_Property = CxvPropertyDeclaration.Register(
            "CalcMethod_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GECAFLDMETH.@option_id.@id" }
            });

        public object CalcMethod_var1 { get { return GetValue(CalcMethod_var1_Property); } }

        /// <summary>
        /// Each option here also has an option Value string that is separate from the data value it
        /// maps to. The list can be hidden via GECAWEPMETH and disabled via NOTTRUSER, so both
        /// tests must pass for it to be usable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboweep_Method_display_Property = CxvPropertyDeclaration.Register(
            "cboweep_Method_display",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The variable bound to WEEP_METHOD; both options below refer to it by
                        // this name.
                        Name = "cboweep_Method_var1",
                        DataPath = "@main.Input.WEEP_METHOD.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The Hsieh option corresponds to HSIEH and the Lockett option to LOCKETT
                        // in WEEP_METHOD.
                        Display = "Hsieh",
                        DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cboweep_Method_1",
                        Value = "cboweep_MethodOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboweep_Method_var1",
                                Value = "HSIEH"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Lockett",
                        DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cboweep_Method_2",
                        Value = "cboweep_MethodOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cboweep_Method_var1",
                                Value = "LOCKETT"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GECAWEPMETH.@option_id.@id" },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC_Nodes.NOTTRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisableWeepMethod
            });

        public object cboweep_Method_display { get { return GetValue(cboweep_Method_display_Property); } }

        /// <summary>
        /// The property name and its variable name differ; the options match on the variable name,
        /// so that name is the one that has to stay in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboflocal_Method_display_Property = CxvPropertyDeclaration.Register(
        "cboflocal_Method_display",
        typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
        new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // Binds CA_FLOOD_MET; five options below map to it, and the list has a
                    // visibility test but no enable test.
                    Name = "cbomaxPdropreport_Method_var1",
                    DataPath = "@main.Input.CA_FLOOD_MET.@option_id.@id"
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Each option pairs a display text, a resource key, an option Value and one
                    // data value; here Glitsch6 corresponds to GLITSCH6.
                    Display = "Glitsch6",
                    DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_4",
                    Value = "cbomaxPdropreport_Method_4",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "cbomaxPdropreport_Method_var1",
                            Value = "GLITSCH6"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Kister",
                    DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_5",
                    Value = "cbomaxPdropreport_Method_5",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "cbomaxPdropreport_Method_var1",
                            Value = "KISTER"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Fair72",
                    DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_6",
                    Value = "cbomaxPdropreport_Method_6",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "cbomaxPdropreport_Method_var1",
                            Value = "FAIR72"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Sdo72",
                    DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_7",
                    Value = "cbomaxPdropreport_Method_7",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "cbomaxPdropreport_Method_var1",
                            Value = "SDO72"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "User",
                    DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_3",
                    Value = "cbomaxPdropreport_Method_3",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // The User option corresponds to USER; it is listed last, though its
                            // resource key and option Value end in 3 rather than 8.
                            Variable = "cbomaxPdropreport_Method_var1",
                            Value = "USER"
                        }
                    }
                }
            },
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GECAFLDMETH.@option_id.@id" }
        });

        public object cboflocal_Method_display { get { return GetValue(cboflocal_Method_display_Property); } }

        /// <summary>
        /// The three options correspond to GLITSCH, KOCH and NUTTER in MAX_DC_LOAD. Like the
        /// weep-method list, it needs both the GECAFLDMETH visibility test and the NOTTRUSER enable
        /// test to be usable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cbomaxDclaodingmethod_Method_display_Property = CxvPropertyDeclaration.Register(
            "cbomaxDclaodingmethod_Method_display",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The variable name is the one referenced by the three option values
                        // below.
                        Name = "cbomaxDclaodingmethod_var1",
                        DataPath = "@main.Input.MAX_DC_LOAD.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Glitsch",
                        DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_1",
                        Value = "cbomaxDclaodingmethod_Method_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cbomaxDclaodingmethod_var1",
                                Value = "GLITSCH"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Koch",
                        DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_2",
                        Value = "cbomaxDclaodingmethod_Method_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cbomaxDclaodingmethod_var1",
                                Value = "KOCH"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Nutter",
                        DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_3",
                        Value = "cbomaxDclaodingmethod_Method_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "cbomaxDclaodingmethod_var1",
                                Value = "NUTTER"
                            }
                        }
                    }
                },
                IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GECAFLDMETH.@option_id.@id" },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC_Nodes.NOTTRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisableMaxDCLoading
            });

        public object cbomaxDclaodingmethod_Method_display { get { return GetValue(cbomaxDclaodingmethod_Method_display_Property); } }

        /// <summary>
        /// CA_MAX_FLD_F is also bound by txtFloodingLimitPack at the end of this region, but each
        /// copy has its own enable test: CAVFLDLIM here, CAVFLDLIMP there.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtFloodingLimit_Property = CxvPropertyDeclaration.Register(
            "txtFloodingLimit",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_MAX_FLD_F.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAVFLDLIM.@option_id.@id" }
            });

        public object txtFloodingLimit { get { return GetValue(txtFloodingLimit_Property); } }

        /// <summary>
        /// The group box enablement uses the NOTTRUSER test spelled with a space, CC Nodes,
        /// together with its own prompt resource.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_HydraulicPlotsLimits_Property = CxvPropertyDeclaration.Register(
            "MMGroupBox_HydraulicPlotsLimits",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOTTRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisableTRHydraulicLimits
            });

        public object MMGroupBox_HydraulicPlotsLimits { get { return GetValue(MMGroupBox_HydraulicPlotsLimits_Property); } }

        /// <summary>
        /// The two options correspond to FLOOD and CAPFAC in CA_OPT_FLD, with display texts taken
        /// from TormedorResources. The CAPACKSIZ path enables or disables the whole choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_PS_FLOOD_MultiMap_Property = CxvPropertyDeclaration.Register(
            "ogrOPT_PS_FLOOD_MultiMap",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // The variable name is shared by both options below.
                        Name = "ogrOPT_PS_FLOOD_display",
                        DataPath = "@main.Input.CA_OPT_FLD.@option_id.@id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Unlike the other maps, this option sets no DisplayResourceKey; its text
                        // comes only from the resource property.
                        Display = TormedorResources.MMRadfrac_Paksiz_Option_MMF_Content5,
                        Value = "ogrOPT_PS_FLOOD_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ogrOPT_PS_FLOOD_display",
                                Value = "FLOOD"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = TormedorResources.MMRadfrac_Paksiz_Option_MMF_Content1,
                        Value = "ogrOPT_PS_FLOOD_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ogrOPT_PS_FLOOD_display",
                                Value = "CAPFAC"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAPACKSIZ.@option_id.@id" }
            });

        public object ogrOPT_PS_FLOOD_MultiMap { get { return GetValue(ogrOPT_PS_FLOOD_MultiMap_Property); } }

        /// <summary>
        /// Enabled by the CAPSFA option path; the next input uses CAPSFB, so the two are switched
        /// by different tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPS_Cs_App_display_Property = CxvPropertyDeclaration.Register(
            "txtPS_Cs_App_display",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_CS_PCT_AP.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAPSFA.@option_id.@id" }
            });

        public object txtPS_Cs_App_display { get { return GetValue(txtPS_Cs_App_display_Property); } }

        public static readonly CxvPropertyDeclaration lbtuCS_DESIGN_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuCS_DESIGN_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_CS_DSGN.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAPSFB.@option_id.@id" }
            });

        public object lbtuCS_DESIGN_var1 { get { return GetValue(lbtuCS_DESIGN_var1_Property); } }

        /// <summary>
        /// An unconditional input for CA_CS_FLOOD.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_CS_FLOOD_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_CS_FLOOD_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_CS_FLOOD.@option_id.@id"
            });

        public object lbtuPR_CS_FLOOD_var1 { get { return GetValue(lbtuPR_CS_FLOOD_var1_Property); } }

        /// <summary>
        /// This and the next four lbtuPR_* inputs share the NOTPRUSER test and the same
        /// DisabledPrompt resource, so one path controls the whole set.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_MinLiqFlow_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_MinLiqFlow_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_MINDWNCOM.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOTPRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisablePRHydraulicLimits
            });

        public object lbtuPR_MinLiqFlow_var1 { get { return GetValue(lbtuPR_MinLiqFlow_var1_Property); } }

        /// <summary>
        /// Marked read-only and also subject to the NOTPRUSER enable test, so its disabled state
        /// and prompt can change even though it is never editable here.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_PDrop_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_PDrop_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_PD_FLOOD.@option_id.@id",
                IsReadOnly = true,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOTPRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisablePRHydraulicLimits
            });

        public object lbtuPR_PDrop_var1 { get { return GetValue(lbtuPR_PDrop_var1_Property); } }

        /// <summary>
        /// Shares the NOTPRUSER enable test and prompt with the other packing hydraulic-limit
        /// inputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_MaxPDrop_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_MaxPDrop_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_DPMAX_PAC.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOTPRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisablePRHydraulicLimits
            });

        public object lbtuPR_MaxPDrop_var1 { get { return GetValue(lbtuPR_MaxPDrop_var1_Property); } }

        public static readonly CxvPropertyDeclaration lbtuPR_MinPDropPerHeight_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_MinPDropPerHeight_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_MINPDROP.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOTPRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisablePRHydraulicLimits
            });

        public object lbtuPR_MinPDropPerHeight_var1 { get { return GetValue(lbtuPR_MinPDropPerHeight_var1_Property); } }

        /// <summary>
        /// The curve count input; same NOTPRUSER enable test and prompt as the inputs above it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_CurveNo_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_CurveNo_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_NCURVES.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOTPRUSER.@option_id.@id"
                },
                DisabledPrompt = Resources.UserDisablePRHydraulicLimits
            });

        public object lbtuPR_CurveNo_var1 { get { return GetValue(lbtuPR_CurveNo_var1_Property); } }

        /// <summary>
        /// Second binding of CA_SYSFAC, without the conditions carried by the other inputs in this
        /// group.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_SYSFAC_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_SYSFAC_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_SYSFAC.@option_id.@id"
            });

        public object lbtuPR_SYSFAC_var1 { get { return GetValue(lbtuPR_SYSFAC_var1_Property); } }

        /// <summary>
        /// Second binding of CA_OVER_DSGN, with the same CAPUPDATE enable test as
        /// over_designFactor_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_OVER_DSGN_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_OVER_DSGN_var1",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_OVER_DSGN.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAPUPDATE.@option_id.@id" }
            });

        public object lbtuPR_OVER_DSGN_var1 { get { return GetValue(lbtuPR_OVER_DSGN_var1_Property); } }

        /// <summary>
        /// Exposed as a string list instead of a number, shown in lower case and sorted; the
        /// CAPDMETH option path enables or disables it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property = CxvPropertyDeclaration.Register(
            "cboPR_Dpmeth_display",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StringList,
                DataPath = "@main.Input.CA_DPMETH.@option_id.@id",
                DisplayedCase = CxsDisplayedCase.Lower,
                Sorted = true,
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAPDMETH.@option_id.@id" }
            });

        public object cboPR_Dpmeth_display { get { return GetValue(cboPR_Dpmeth_display_Property); } }

        /// <summary>
        /// Same data path as txtFloodingLimit; only the enable path differs, CAVFLDLIMP instead of
        /// CAVFLDLIM.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtFloodingLimitPack_Property = CxvPropertyDeclaration.Register(
            "txtFloodingLimitPack",
            typeof(MMRadfrac_ColumnInternals_DesignParameters_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_MAX_FLD_F.@option_id.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CAVFLDLIMP.@option_id.@id" }
            });

        public object txtFloodingLimitPack { get { return GetValue(txtFloodingLimitPack_Property); } }

        #endregion Field/Property Declaration

        /// <summary>
        /// True from the moment a default-value refresh is queued until UpdateDefaultValues runs,
        /// so a burst of data changes queues at most one refresh.
        /// </summary>
        private bool _isUpdatingDefaultValues;
        /// <summary>
        /// Stays false until the first OnViewChanged, so data changes that happen while the view is
        /// being set up do not schedule refreshes. Nothing shown here resets it to false.
        /// </summary>
        private bool _hasLoaded;

        /// <summary>
        /// Called for every sub-property data change on any declaration; the pd and subPropertyName
        /// arguments are not used to filter which changes trigger a refresh.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Example: three changes in a row before the dispatcher runs. The first sees the flag
            // false, sets it and queues; the next two see it true and only call base.
            if (_hasLoaded && !_isUpdatingDefaultValues)
            {
                // Set before queuing, so a change raised during the same dispatch cannot queue a
                // second UpdateDefaultValues.
                _isUpdatingDefaultValues = true;
                // Dispatcher.CurrentDispatcher is the dispatcher of the calling thread, and
                // BeginInvoke returns at once; the refresh runs later at Input priority, after the
                // current change handling has finished.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(UpdateDefaultValues), DispatcherPriority.Input, new object[] { });
            }

            // Runs for every change, whether or not a refresh was queued, so the base processing
            // never waits on the default-value update.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// The deferred half of the refresh cycle; it is only ever queued from
        /// OnSubPropertyDataChanged.
        /// </summary>
        private void UpdateDefaultValues()
        {
            // The view may have been unloaded between queuing and execution; in that case the
            // provider is skipped.
            if (!IsUnloaded)
            {
                // Hands the whole view model to the provider rather than the single property that
                // changed, so one call can update every default on the tab.
                SimulatorCADataProvider.UpdateDefaultValues(this);
            }

            // Cleared outside the IsUnloaded check, so a skipped refresh still re-arms the guard;
            // without this, no later change could ever queue another refresh.
            _isUpdatingDefaultValues = false;
        }

        /// <summary>
        /// Marks the view as loaded before calling base, which turns on the refresh scheduling in
        /// OnSubPropertyDataChanged.
        /// </summary>
        protected override void OnViewChanged()
        {
            // From here on any data change may queue UpdateDefaultValues.
            _hasLoaded = true;

            GetLastBlockID();
            CxsConverter.ValueToString(ResolveParameter("option_id"));
            CxsConverter.ValueToString(ResolveParameter("id"));

            // Base processing runs last, after the loaded flag is set.
            base.OnViewChanged();
        }

        private string GetLastBlockID()
        {
            // ExpandDataPath turns the @main alias into its full path text, which the string
            // arithmetic below works on.
            string data = ExpandDataPath("@main");
            // Removes every occurrence of the prefix, not only a leading one, before the block
            // segment is located.
            data = data.Replace("Top.appModelV8.", string.Empty);

            // The search runs backwards from the last character with a case-insensitive
            // comparison, so the last Blocks. wins for nested paths. Adding 7, the length of
            // Blocks., moves the index to the first character of the name. If Blocks. is missing,
            // -1 + 7 gives 6.
            int iBlocksIdx = data.LastIndexOf("Blocks.", data.Length - 1, StringComparison.InvariantCultureIgnoreCase) + 7;
            // Finds the dot that ends the block name, searching only from the name's first
            // character onward.
            int iSubBlockIdx = data.IndexOf(".", iBlocksIdx);
            // No further dot means the block name runs to the end of the string.
            if (iSubBlockIdx == -1)
            {
                // Example: Blocks.B1 has its name start at 7 and no dot after it, so the end
                // becomes the length 9 and the result is B1.
                iSubBlockIdx = data.Length;
            }
            // Length of the name, which is zero when a dot immediately follows Blocks.
            int iBlockLen = iSubBlockIdx - iBlocksIdx;
            // Substring of the computed start and length. In the Blocks.B1.Input example this is
            // characters 7 to 8, giving B1.
            return data.Substring(iBlocksIdx, iBlockLen);
        }

        /// <summary>
        /// Runs when the view closes; _hasLoaded is not cleared, so a later data change can still
        /// queue UpdateDefaultValues, which then relies on IsUnloaded.
        /// </summary>
        public override void OnViewClosed()
        {
            GetLastBlockID();
            CxsConverter.ValueToString(ResolveParameter("option_id"));
            CxsConverter.ValueToString(ResolveParameter("id"));

            // Base close handling runs last, after the block-ID lookup and parameter resolution
            // above.
            base.OnViewClosed();
        }
    }
}
