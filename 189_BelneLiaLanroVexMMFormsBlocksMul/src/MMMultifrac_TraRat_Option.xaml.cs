/*
 * Declares the view model and code-behind for a tab page whose controls are described by
 * registered property declarations. Each static field calls CxvPropertyDeclaration.Register once,
 * pairing a data path under @main.Input with a property kind: plain variable, multi-map choice
 * list, yes/no boolean or group box. Some declarations add enable or visibility tests that read
 * paths under @main.CC Nodes. The instance properties return these registrations read-only through
 * the inherited GetValue, and the class keeps no fields of its own beyond the static declarations.
 * The page class ties itself to this view model by type in its constructor before its markup is
 * initialized.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// The string passed to each Register call is spelled exactly like the getter that reads that
    /// declaration, so a rename has to change both the string and the getter.
    /// </summary>
    public class MMMultifrac_TraRat_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// A bare variable property: it has only a data path, with no enable or visibility test, so
        /// nothing in this declaration ever disables or hides it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register(
                                                                "MMLBUText1_display",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvVariableProperty 
                                                                {
                                                                    DataPath = "@main.Input.AER_PARAM_M.@id"
                                                                });

        /// <summary>
        /// A choice list over a single variable, cboFldme2_display, stored at the TA_FLOOD_ME2
        /// path. Each option's Values list gives the text that variable takes when that option is
        /// picked. Visibility comes from the test at the GETRFLDME2 node path. The declaration has
        /// no enable test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFldme2_MultiMap_Property = CxvPropertyDeclaration.Register(
                                                                "cboFldme2_MultiMap",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvMultiMapProperty 
                                                                {
                                                                    Variables =
                                                                    {
                                                                        new CxvMultiMapVariable { Name = "cboFldme2_display", DataPath = "@main.Input.TA_FLOOD_ME2.@id" }
                                                                    },
                                                                    Options =
                                                                    {
                                                                        new CxvMultiMapOption
                                                                        {
                                                                            // Picking the first option shows "Bulletin 960", is
                                                                            // identified by cboFldme2_MultiMapOption_1 and pairs
                                                                            // cboFldme2_display with B960. The second option
                                                                            // shows "Bulletin 960-1" and pairs it with B960-1.
                                                                            // The option identifiers differ only by their
                                                                            // numeric suffix.
                                                                            Display = "Bulletin 960",
                                                                            DisplayResourceKey = "MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
                                                                            Value = "cboFldme2_MultiMapOption_1",
                                                                            Values =
                                                                            {
                                                                                new CxvMultiMapValue { Variable = "cboFldme2_display", Value = "B960" }
                                                                            }
                                                                        },
                                                                        new CxvMultiMapOption
                                                                        {
                                                                            Display = "Bulletin 960-1",
                                                                            DisplayResourceKey = "MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
                                                                            Value = "cboFldme2_MultiMapOption_2",
                                                                            Values =
                                                                            {
                                                                                new CxvMultiMapValue { Variable = "cboFldme2_display", Value = "B960-1" }
                                                                            }
                                                                        }
                                                                    },
                                                                    IsVisibleCondition = new CxvLogicalTest
                                                                    {
                                                                        DataPath = "@main.CC Nodes.GETRFLDME2.@id"
                                                                    }
                                                                });

        /// <summary>
        /// The only declaration here with ExposeAs, a Title displayed case and two conditions at
        /// once. Enable reads GETRFLDMETH and visibility reads SHTRFLDMETH. Because these are
        /// separate paths, the control can be shown while disabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Flood_Met_display_Property = CxvPropertyDeclaration.Register(
                                                                "cboTA_Flood_Met_display",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvVariableProperty 
                                                                {
                                                                    ExposeAs = CxvVariableTypeCode.Variable,
                                                                    DataPath = "@main.Input.TA_FLOOD_MET.@id",
                                                                    DisplayedCase = CxsDisplayedCase.Title,
                                                                    IsEnabledCondition = new CxvLogicalTest
                                                                    {
                                                                        DataPath = "@main.CC Nodes.GETRFLDMETH.@id"
                                                                    },
                                                                    IsVisibleCondition = new CxvLogicalTest
                                                                    {
                                                                        DataPath = "@main.CC Nodes.SHTRFLDMETH.@id"
                                                                    }
                                                                });

        /// <summary>
        /// The first of three parallel plain variables (TA_EFF, TA_OVER_DESI, TA_SYSFAC). They
        /// differ only in their name and data path, and none has a condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Eff_display_Property = CxvPropertyDeclaration.Register(
                                                                "lbtuTA_Eff_display",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvVariableProperty 
                                                                {
                                                                    DataPath = "@main.Input.TA_EFF.@id"
                                                                });

        /// <summary>
        /// Same shape as the entry above, pointing at the TA_OVER_DESI input path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Over_Desi_display_Property = CxvPropertyDeclaration.Register(
                                                                "lbtuTA_Over_Desi_display",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvVariableProperty 
                                                                {
                                                                    DataPath = "@main.Input.TA_OVER_DESI.@id"
                                                                });

        /// <summary>
        /// Same shape again, pointing at the TA_SYSFAC input path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Sysfac_display_Property = CxvPropertyDeclaration.Register(
                                                                "lbtuTA_Sysfac_display",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvVariableProperty 
                                                                {
                                                                    DataPath = "@main.Input.TA_SYSFAC.@id"
                                                                });

        /// <summary>
        /// Boolean mapped to text. True is stored as "YES" and false as "NO", so ticking the box
        /// corresponds to "YES" at the TA_P_UPDATE path. DefaultValue false gives the unticked
        /// state when no value is otherwise set.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkTA_P_Update_var1_Property = CxvPropertyDeclaration.Register(
                                                                "chkTA_P_Update_var1",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvBooleanProperty 
                                                                {
                                                                    DataPath = "@main.Input.TA_P_UPDATE.@id", 
                                                                    TrueValue = "YES",
                                                                    FalseValue = "NO",
                                                                    DefaultValue = false
                                                                });

        /// <summary>
        /// A two-option choice list over cboP_Fix_display at the P_FIX path. Unlike
        /// cboFldme2_MultiMap, it declares no visibility test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboP_Fix_MultiMap_Property = CxvPropertyDeclaration.Register(
                                                                "cboP_Fix_MultiMap",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvMultiMapProperty 
                                                                {
                                                                    Variables =
                                                                    {
                                                                        new CxvMultiMapVariable { Name = "cboP_Fix_display", DataPath = "@main.Input.P_FIX.@id" }
                                                                    },
                                                                    Options =
                                                                    {
                                                                        new CxvMultiMapOption
                                                                        {
                                                                            // "Top" pairs cboP_Fix_display with TOP and "Bottom"
                                                                            // pairs it with BOTTOM. Each option's Display text
                                                                            // is kept alongside its resource key.
                                                                            Display = "Top",
                                                                            DisplayResourceKey = "MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Top",
                                                                            Value = "cboP_Fix_MultiMapOption_1",
                                                                            Values =
                                                                            {
                                                                                new CxvMultiMapValue { Variable = "cboP_Fix_display", Value = "TOP" }
                                                                            }
                                                                        },
                                                                        new CxvMultiMapOption
                                                                        {
                                                                            Display = "Bottom",
                                                                            DisplayResourceKey = "MMMultifrac_TraRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom",
                                                                            Value = "cboP_Fix_MultiMapOption_2",
                                                                            Values =
                                                                            {
                                                                                new CxvMultiMapValue { Variable = "cboP_Fix_display", Value = "BOTTOM" }
                                                                            }
                                                                        }
                                                                    }
                                                                });

        /// <summary>
        /// A group box declared with only an enable test. Its path string, VFLDLIM, is exactly the
        /// one used by MMLBUText2_var1 below, so both share a single enabling condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraHydraulic_state_Property = CxvPropertyDeclaration.Register(
                                                                "fraHydraulic_state",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvGroupBoxProperty 
                                                                {
                                                                    IsEnabledCondition = new CxvLogicalTest
                                                                    {
                                                                        DataPath = "@main.CC Nodes.VFLDLIM"
                                                                    }
                                                                });

        /// <summary>
        /// A plain variable at the MAX_FLOOD path, enabled by the same VFLDLIM test as
        /// fraHydraulic_state. Changing that path in one declaration but not the other would let
        /// the box and this field disagree.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
                                                                "MMLBUText2_var1",
                                                                typeof(MMMultifrac_TraRat_Option_ViewModel),
                                                                new CxvVariableProperty 
                                                                {
                                                                    DataPath = "@main.Input.MAX_FLOOD.@id",
                                                                    IsEnabledCondition = new CxvLogicalTest
                                                                    {
                                                                        DataPath = "@main.CC Nodes.VFLDLIM"
                                                                    }
                                                                });

        /// <summary>
        /// Every getter is typed Object and has no setter, so callers cast the result, and this
        /// class offers no way to assign through these properties.
        /// </summary>
        public Object MMLBUText1_display
        {
            // Reads through the inherited GetValue with the matching static declaration. Passing
            // another field here would make this getter return a different control's value.
            get { return GetValue(MMLBUText1_display_Property); }
        }

        public Object cboFldme2_MultiMap
        {
            // Reads the multi-map declaration as a whole. Its inner variable is named
            // cboFldme2_display, separately from this property's name.
            get { return GetValue(cboFldme2_MultiMap_Property); }
        }

        public Object cboTA_Flood_Met_display
        {
            // Returns the title-cased, conditionally enabled declaration registered above.
            get { return GetValue(cboTA_Flood_Met_display_Property); }
        }

        public Object lbtuTA_Eff_display
        {
            // The three lbtu getters below follow the same one-to-one pattern with their own
            // declarations.
            get { return GetValue(lbtuTA_Eff_display_Property); }
        }

        public Object lbtuTA_Over_Desi_display
        {
            get { return GetValue(lbtuTA_Over_Desi_display_Property); }
        }

        public Object lbtuTA_Sysfac_display
        {
            get { return GetValue(lbtuTA_Sysfac_display_Property); }
        }

        public Object chkTA_P_Update_var1
        {
            // Typed Object even though the declaration is a boolean property, so callers cannot
            // assume a bool without casting.
            get { return GetValue(chkTA_P_Update_var1_Property); }
        }

        public Object cboP_Fix_MultiMap
        {
            // Reads the Top/Bottom multi-map declaration.
            get { return GetValue(cboP_Fix_MultiMap_Property); }
        }

        public Object fraHydraulic_state
        {
            // Exposes the group box declaration whose enablement depends on VFLDLIM.
            get { return GetValue(fraHydraulic_state_Property); }
        }

        public Object MMLBUText2_var1
        {
            // Last getter; each of the ten static declarations has exactly one getter like this.
            get { return GetValue(MMLBUText2_var1_Property); }
        }
    }

    [ProgId("MMMultifrac.MMMultifrac_TraRat_Option")]
    public partial class MMMultifrac_TraRat_Option : MMTabPage
    {
        /// <summary>
        /// The page itself holds no logic; it only names its view model type and builds its markup.
        /// </summary>
        public MMMultifrac_TraRat_Option()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // while the markup-generated components are being created.
            this.ViewModelType = typeof(MMMultifrac_TraRat_Option_ViewModel);
            // Generated from this partial class's XAML, as usual for WPF code-behind; it builds
            // the controls that the view model properties describe.
            InitializeComponent();
        }
    }
}
