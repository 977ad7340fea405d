/*
 * Defines a tab page and its view model, which exposes input settings as read-only properties. The
 * page's constructor names the view model type and then builds the XAML-defined content. Each view
 * model property pairs a static declaration with a getter. The declaration is registered under a
 * name, the owning type and a descriptor that points at a data path. The getter passes that
 * declaration to the inherited GetValue. The descriptors cover plain variables, a YES/NO boolean,
 * two option lists that turn a displayed choice into a stored code, and a group box; several also
 * carry enable or visibility conditions read from "CC Nodes" paths. In every registration, the
 * name string is spelled exactly like the getter's property name.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Interaction logic for MMPetrofrac_STrRat_Option.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_STrRat_Option")]
    public partial class MMPetrofrac_STrRat_Option : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMPetrofrac_STrRat_Option"/> class.
        /// </summary>
        public MMPetrofrac_STrRat_Option()
        {
            // The view model type is set before InitializeComponent, so it is already in place
            // while the markup is being built; keep this order if more setup is added.
            this.ViewModelType = typeof(MMPetrofrac_STrRat_Option_ViewModel);
            // InitializeComponent is generated from the partial class's XAML and creates the
            // page's visual content.
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// View Model for MMPetrofrac.MMPetrofrac_STrRat_Option
    /// </summary>
    public class MMPetrofrac_STrRat_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The MMLBUText1_display property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_display",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.STR_AER_PAR.@id.@id2" 
                });

        /// <summary>
        /// Gets the MMLBUText1_display.
        /// </summary>
        public object MMLBUText1_display
        {
            // Only a getter exists, so this value cannot be assigned through this property from
            // C#; the descriptor above binds it to the STR_AER_PAR input path with no enable or
            // visibility condition.
            get
            {
                // The value is looked up by passing the static declaration, not the name string,
                // to the base class's GetValue.
                return this.GetValue(MMLBUText1_display_Property);
            }
        }

        /// <summary>
        /// The cboFldMe2 MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFldMe2_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "cboFldMe2_MultiMap",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =                    {
                        new CxvMultiMapVariable()
                        {
                            // This Name is the key that each option's Values entries refer to
                            // through Variable; a mismatch in spelling would leave an option's
                            // value tied to no declared variable.
                            Name = "cboFldMe2_display",
                            DataPath = "@main.Input.STRFLOOD_ME2.@id.@id2"
                        }
                    },
                    Options =                    {
                        new CxvMultiMapOption()
                        {
                            // Display is the shown caption and DisplayResourceKey the resource key
                            // for it. Value identifies the option itself. Values lists the code
                            // stored when the option is chosen; here choosing "Bulletin 960"
                            // stores "B960" at the STRFLOOD_ME2 path.
                            Display = "Bulletin 960",
                            DisplayResourceKey = "MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
                            Value = "cboFldMe2_MultiMapOption_1",
                            Values =                            {
                                new CxvMultiMapValue()
                                {
                                    // Must equal the Name declared for the variable above,
                                    // "cboFldMe2_display".
                                    Variable = "cboFldMe2_display",
                                    Value = "B960"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Bulletin 960-1",
                            DisplayResourceKey = "MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
                            Value = "cboFldMe2_MultiMapOption_2",
                            Values =                            {
                                new CxvMultiMapValue()
                                {
                                    // The second option maps "Bulletin 960-1" to the stored code
                                    // "B960-1", through the same variable as the first option.
                                    Variable = "cboFldMe2_display",
                                    Value = "B960-1"
                                }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.GSTRFLDME2.@id.@id2"
                    }
                });

        /// <summary>
        /// Gets the cboFldMe2 MultiMap.
        /// </summary>
        public object cboFldMe2_MultiMap
        {
            // This option list declares a visibility condition (GSTRFLDME2) but no enable
            // condition, unlike the flood-method choice below.
            get
            {
                // Returns whatever the base class holds for the multi-map declaration.
                return this.GetValue(cboFldMe2_MultiMap_Property);
            }
        }

        /// <summary>
        /// The cboTA_Flood_Met_display property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Flood_Met_display_Property =
            CxvPropertyDeclaration.Register(
                "cboTA_Flood_Met_display",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsChoice,
                    DataPath = "@main.Input.STRFLOOD_MET.@id.@id2",
                    DisplayedCase = CxsDisplayedCase.Nominal,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.GSTRFLDMETH.@id.@id2"
                    },
                    IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SSTRFLDMETH.@id.@id2"
                    }
                });

        /// <summary>
        /// Gets the cboTA_Flood_Met_display.
        /// </summary>
        public object cboTA_Flood_Met_display
        {
            // Exposed as a choice with nominal displayed case. Enabling reads GSTRFLDMETH while
            // visibility reads SSTRFLDMETH, so the two states come from separate nodes and the
            // control can be shown yet disabled.
            get
            {
                // The enable and visibility conditions are part of the declaration, not of this
                // getter; the getter only fetches the value.
                return this.GetValue(cboTA_Flood_Met_display_Property);
            }
        }

        /// <summary>
        /// The lbtuTA_Eff_display property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Eff_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTA_Eff_display",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.STREFF.@id.@id2" 
                });

        /// <summary>
        /// Gets the lbtuTA_Eff_display.
        /// </summary>
        public object lbtuTA_Eff_display
        {
            // Bound to the STREFF input path, with no conditions, so it has no enable or
            // visibility rule of its own.
            get
            {
                // Same lookup pattern as the other getters: the static declaration is the key.
                return this.GetValue(lbtuTA_Eff_display_Property);
            }
        }

        /// <summary>
        /// The lbtuTA_Over_Desi_display property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Over_Desi_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTA_Over_Desi_display",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.STROVERDSGN.@id.@id2" 
                });

        /// <summary>
        /// Gets the lbtuTA_Over_Desi_display.
        /// </summary>
        public object lbtuTA_Over_Desi_display
        {
            // Bound to the STROVERDSGN input path; like the efficiency value, it has no enable or
            // visibility condition.
            get
            {
                // Adding a property requires both a registered declaration and a getter like this
                // one that passes that declaration.
                return this.GetValue(lbtuTA_Over_Desi_display_Property);
            }
        }

        /// <summary>
        /// The lbtuTA_Sysfac_display property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Sysfac_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuTA_Sysfac_display",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.STRSYSFAC.@id.@id2" 
                });

        /// <summary>
        /// Gets the lbtuTA_Sysfac_display.
        /// </summary>
        public object lbtuTA_Sysfac_display
        {
            // Bound to the STRSYSFAC input path, with no conditions.
            get
            {
                // Reads through the declaration registered for this property.
                return this.GetValue(lbtuTA_Sysfac_display_Property);
            }
        }

        /// <summary>
        /// The chkTA_P_Update_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkTA_P_Update_var1_Property =
            CxvPropertyDeclaration.Register(
                "chkTA_P_Update_var1",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.STRP_UPDATE.@id.@id2", 
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false
                });

        /// <summary>
        /// Gets the chkTA_P_Update_var1.
        /// </summary>
        public object chkTA_P_Update_var1
        {
            // Declared as a boolean over the STRP_UPDATE path. True is stored as "YES" and false
            // as "NO", and DefaultValue is declared as false.
            get
            {
                // Returns the value held for the boolean declaration; the property type is object,
                // so callers must not assume a bool.
                return this.GetValue(chkTA_P_Update_var1_Property);
            }
        }

        /// <summary>
        /// The cboP_Fix MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboP_Fix_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "cboP_Fix_MultiMap",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =                    {
                        new CxvMultiMapVariable()
                        {
                            // Unlike the other data paths, this path and the VFLDLIM condition
                            // paths carry no "@id.@id2" suffix.
                            Name = "cboP_Fix_display",
                            DataPath = "@main.Input.P_FIX"
                        }
                    },
                    Options =                    {
                        new CxvMultiMapOption()
                        {
                            // Choosing "Top" stores "TOP" at the P_FIX path, through the variable
                            // named cboP_Fix_display.
                            Display = "Top",
                            DisplayResourceKey = "MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Top",
                            Value = "cboP_Fix_MultiMapOption_1",
                            Values =                            {
                                new CxvMultiMapValue()
                                {
                                    // Refers back to the variable Name "cboP_Fix_display"; both
                                    // strings must stay identical.
                                    Variable = "cboP_Fix_display",
                                    Value = "TOP"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Bottom",
                            DisplayResourceKey = "MMPetrofrac_STrRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom",
                            Value = "cboP_Fix_MultiMapOption_2",
                            Values =                            {
                                new CxvMultiMapValue()
                                {
                                    // Choosing "Bottom" stores "BOTTOM"; this list declares no
                                    // enable or visibility condition.
                                    Variable = "cboP_Fix_display",
                                    Value = "BOTTOM"
                                }
                            }
                        }
                    }
                });

        /// <summary>
        /// Gets the cboP_Fix MultiMap.
        /// </summary>
        public object cboP_Fix_MultiMap
        {
            // Unlike the flood-method option list, this one declares no visibility condition.
            get
            {
                // Returns the value held for the P_FIX option list declaration.
                return this.GetValue(cboP_Fix_MultiMap_Property);
            }
        }

        /// <summary>
        /// The fraHydraulic_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraHydraulic_state_Property =
            CxvPropertyDeclaration.Register(
                "fraHydraulic_state",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.VFLDLIM"
                    }
                });

        /// <summary>
        /// Gets the fraHydraulic_state.
        /// </summary>
        public object fraHydraulic_state
        {
            // The group box declares only an enable condition, VFLDLIM. The maximum-flood value
            // below reads the same path, so editing one condition without the other would let the
            // two drift apart.
            get
            {
                // Returns the group box state held for its declaration.
                return this.GetValue(fraHydraulic_state_Property);
            }
        }

        /// <summary>
        /// The MMLBUText2_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText2_var1",
                typeof(MMPetrofrac_STrRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.STR_MAX_FLD.@id.@id2",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.VFLDLIM"
                    }
                });

        /// <summary>
        /// Gets the MMLBUText2_var1.
        /// </summary>
        public object MMLBUText2_var1
        {
            // Bound to STR_MAX_FLD and enabled by the same VFLDLIM test as the group box above.
            get
            {
                // Like every other getter in this class, it passes its own static declaration to
                // GetValue.
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }

    }
}
