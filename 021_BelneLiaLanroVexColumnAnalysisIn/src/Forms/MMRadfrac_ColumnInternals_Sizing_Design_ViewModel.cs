/*
 * Declares a tab page's bindable properties once per type, each tied to a path in a data tree
 * under @main, and reads them back through instance getters. The static constructor builds every
 * property description and hands it to Register, which records it against this view model type.
 * The static readonly fields hold the returned declarations, and each getter passes its field to
 * GetValue. Plain value bindings go through RegisterVariable, which can attach an enabling test,
 * while choice groups are built with CreateMultiMap and filled with AddOption before they are
 * registered. Two flags return a constant false.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Page model named by MMRadfrac_ColumnInternals_Sizing_Design through ViewModelType; its
    /// values come from GetValue, which is inherited from its base classes.
    /// </summary>
    public class MMRadfrac_ColumnInternals_Sizing_Design_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is assigned only in the static constructor; being static readonly, none
        /// can be reassigned later, and the language runs that constructor before any getter can
        /// read them.
        /// </summary>
        public static readonly CxvPropertyDeclaration SectionName_var1_Property;
        public static readonly CxvPropertyDeclaration StartStage_var1_Property;
        public static readonly CxvPropertyDeclaration EndStage_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_0_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_2_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_1_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_6_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_OVER_DSGN_var1_Property;
        public static readonly CxvPropertyDeclaration ogrOPT_PS_FLOOD_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuCS_FLOOD_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_SYSFAC_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_CS_FLOOD_var1_Property;
        public static readonly CxvPropertyDeclaration txtTS_Float_Met_display_Property;
        public static readonly CxvPropertyDeclaration fraHydraulic_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public static readonly CxvPropertyDeclaration chkPR_P_FIX_var1_Property;
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property;
        public static readonly CxvPropertyDeclaration cboPR_P_Update_MultiMap_Property;
        public static readonly CxvPropertyDeclaration ogrP_FIX_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_DPMX_SEC_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_DPMX_PACK_var1_Property;

        /// <summary>
        /// Each getter returns object straight from GetValue with its matching declaration, so
        /// callers get whatever the binding yields for that path and no conversion happens here.
        /// </summary>
        public object SectionName_var1
        {
            get { return GetValue(SectionName_var1_Property); }
        }

        public object StartStage_var1
        {
            get { return GetValue(StartStage_var1_Property); }
        }

        public object EndStage_var1
        {
            get { return GetValue(EndStage_var1_Property); }
        }

        public object lbtuSCDUTYu_0_var1
        {
            get { return GetValue(lbtuSCDUTYu_0_var1_Property); }
        }

        public object lbtuSCDUTYu_2_var1
        {
            get { return GetValue(lbtuSCDUTYu_2_var1_Property); }
        }

        public object lbtuSCDUTYu_1_var1
        {
            get { return GetValue(lbtuSCDUTYu_1_var1_Property); }
        }

        public object lbtuSCDUTYu_6_var1
        {
            get { return GetValue(lbtuSCDUTYu_6_var1_Property); }
        }

        public object lbtuPR_OVER_DSGN_var1
        {
            get { return GetValue(lbtuPR_OVER_DSGN_var1_Property); }
        }

        public object ogrOPT_PS_FLOOD_MultiMap
        {
            get { return GetValue(ogrOPT_PS_FLOOD_MultiMap_Property); }
        }

        public object lbtuCS_FLOOD_var1
        {
            get { return GetValue(lbtuCS_FLOOD_var1_Property); }
        }

        public object lbtuPR_SYSFAC_var1
        {
            get { return GetValue(lbtuPR_SYSFAC_var1_Property); }
        }

        public object lbtuPR_CS_FLOOD_var1
        {
            get { return GetValue(lbtuPR_CS_FLOOD_var1_Property); }
        }

        public object txtTS_Float_Met_display
        {
            get { return GetValue(txtTS_Float_Met_display_Property); }
        }

        public object fraHydraulic_state
        {
            get { return GetValue(fraHydraulic_state_Property); }
        }

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        public object chkPR_P_FIX_var1
        {
            get { return GetValue(chkPR_P_FIX_var1_Property); }
        }

        public object cboPR_Dpmeth_display
        {
            get { return GetValue(cboPR_Dpmeth_display_Property); }
        }

        public object cboPR_P_Update_MultiMap
        {
            get { return GetValue(cboPR_P_Update_MultiMap_Property); }
        }

        public object ogrP_FIX_MultiMap
        {
            get { return GetValue(ogrP_FIX_MultiMap_Property); }
        }

        public object lbtuPS_DPMX_SEC_var1
        {
            get { return GetValue(lbtuPS_DPMX_SEC_var1_Property); }
        }

        public object lbtuPS_DPMX_PACK_var1
        {
            get { return GetValue(lbtuPS_DPMX_PACK_var1_Property); }
        }

        /// <summary>
        /// Always false and backed by no data path, so anything bound to it sees a constant;
        /// IsPackSizing below behaves the same way.
        /// </summary>
        public object IsTraySizing
        {
            get { return false; }
        }

        public object IsPackSizing
        {
            get { return false; }
        }

        /// <summary>
        /// The instance constructor does nothing; all per-type setup lives in the static
        /// constructor.
        /// </summary>
        public MMRadfrac_ColumnInternals_Sizing_Design_ViewModel()
        {
        }

        static MMRadfrac_ColumnInternals_Sizing_Design_ViewModel()
        {
            // Binds @main itself, exposed with the Name type code and read-only, so the page can
            // show it but not edit it.
            SectionName_var1_Property = Register("SectionName_var1", new CxvVariableProperty
            {
                DataPath = "@main",
                ExposeAs = CxvVariableTypeCode.Name,
                IsReadOnly = true
            });
            // Both stage bindings are read-only, so they are built directly rather than through
            // RegisterVariable, which has no way to set IsReadOnly.
            StartStage_var1_Property = Register("StartStage_var1", new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_STAGE1.@option_id.@id",
                IsReadOnly = true
            });
            EndStage_var1_Property = Register("EndStage_var1", new CxvVariableProperty
            {
                DataPath = "@main.Input.CA_STAGE2.@option_id.@id",
                IsReadOnly = true
            });
            // Passing null as the third argument leaves these bindings without an enabling test.
            lbtuSCDUTYu_0_var1_Property = RegisterVariable("lbtuSCDUTYu_0_var1", "@main.Input.CA_FLOOD_FAC.@option_id.@id", null);
            lbtuSCDUTYu_2_var1_Property = RegisterVariable("lbtuSCDUTYu_2_var1", "@main.Input.CA_MIN_DCAR.@option_id.@id", null);
            lbtuSCDUTYu_1_var1_Property = RegisterVariable("lbtuSCDUTYu_1_var1", "@main.Input.CA_SYSFAC.@option_id.@id", null);
            lbtuSCDUTYu_6_var1_Property = RegisterVariable("lbtuSCDUTYu_6_var1", "@main.Input.CA_OVER_DSGN.@option_id.@id", null);
            // This binds the same CA_OVER_DSGN path as lbtuSCDUTYu_6_var1, so both declarations
            // read one value; lbtuSCDUTYu_1_var1 and lbtuPR_SYSFAC_var1 likewise share CA_SYSFAC.
            lbtuPR_OVER_DSGN_var1_Property = RegisterVariable("lbtuPR_OVER_DSGN_var1", "@main.Input.CA_OVER_DSGN.@option_id.@id", null);

            // The map's single variable, named ogrOPT_PS_FLOOD_display, is bound to CA_OPT_FLD;
            // each option below names that same variable so its value goes to this path.
            CxvMultiMapProperty floodOption = CreateMultiMap("ogrOPT_PS_FLOOD_display", "@main.Input.CA_OPT_FLD.@option_id.@id");
            // Choosing this option sets the variable to FLOOD; the fourth text argument is the
            // resource key for the display text, and the fifth identifies the option itself.
            AddOption(floodOption, "ogrOPT_PS_FLOOD_display", "Approach to maximum capacity:",
                "MMRadfrac_ColumnInternals_Sizing_Design_ViewModel__CxvMultiMapOption_Display_ApproachToMaxCapacity",
                "ogrOPT_PS_FLOOD_MultiMapOption_1", "FLOOD");
            AddOption(floodOption, "ogrOPT_PS_FLOOD_display", "Design capacity factor:",
                "MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_",
                "ogrOPT_PS_FLOOD_MultiMapOption_2", "CAPFAC");
            // Registered only after both options are added, so the declaration holds the complete
            // option list in the order the options were added.
            ogrOPT_PS_FLOOD_MultiMap_Property = Register("ogrOPT_PS_FLOOD_MultiMap", floodOption);

            lbtuCS_FLOOD_var1_Property = RegisterVariable("lbtuCS_FLOOD_var1", "@main.Input.CA_CS_FLOOD.@option_id.@id", null);
            lbtuPR_SYSFAC_var1_Property = RegisterVariable("lbtuPR_SYSFAC_var1", "@main.Input.CA_SYSFAC.@option_id.@id", null);
            // Gated by the logical test at the CAPFACT path, so this binding is enabled only when
            // that test passes, while lbtuCS_FLOOD_var1 on the same CA_CS_FLOOD path has no test.
            lbtuPR_CS_FLOOD_var1_Property = RegisterVariable("lbtuPR_CS_FLOOD_var1", "@main.Input.CA_CS_FLOOD.@option_id.@id", "@main.CC Nodes.CAPFACT.@option_id.@id");
            // Exposed as a string and shown in upper case, so a stored value such as abc is
            // displayed as ABC.
            txtTS_Float_Met_display_Property = Register("txtTS_Float_Met_display", new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.NUTTER_CORR",
                DisplayedCase = CxsDisplayedCase.Upper
            });

            // The group box has no data path of its own; only its enabled state is bound, through
            // the VFLDLIM test.
            CxvGroupBoxProperty hydraulicGroup = new CxvGroupBoxProperty();
            hydraulicGroup.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VFLDLIM" };
            fraHydraulic_state_Property = Register("fraHydraulic_state", hydraulicGroup);

            // This uses the same VFLDLIM test path as fraHydraulic_state, so this value and the
            // group are enabled and disabled together.
            MMLBUText2_var1_Property = RegisterVariable("MMLBUText2_var1", "@main.Input.CA_MAX_FLD_F.@option_id.@id", "@main.CC Nodes.VFLDLIM");
            // Checking the box writes YES to CA_P_UPDATE and clearing it writes NO; its
            // DefaultValue is false.
            chkPR_P_FIX_var1_Property = Register("chkPR_P_FIX_var1", new CxvBooleanProperty
            {
                DataPath = "@main.Input.CA_P_UPDATE.@option_id.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
            // Uses the same string, upper-case display as txtTS_Float_Met_display, but bound to
            // the option value of CA_DPMETH.
            cboPR_Dpmeth_display_Property = Register("cboPR_Dpmeth_display", new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.CA_DPMETH.@option_id.@id",
                DisplayedCase = CxsDisplayedCase.Upper
            });

            // This path ends at @option_id.@id like the other multi-maps, so it addresses the
            // value of the CA_P_FIX node.
            CxvMultiMapProperty pressureUpdate = CreateMultiMap("cboPR_P_Update_display", "@main.Input.CA_P_FIX.@option_id.@id");
            // Options keep the order they are added in: NOUPDATE, then TOP, then BOTTOM.
            AddOption(pressureUpdate, "cboPR_P_Update_display", "Noupdate",
                "MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Noupdate",
                "cboPR_P_Update_MultiMapOption_0", "NOUPDATE");
            AddOption(pressureUpdate, "cboPR_P_Update_display", "Top",
                "MMRadfrac_ColumnInternals_Sizing_Design_ViewModel__CxvMultiMapOption_Display_Top",
                "cboPR_P_Update_MultiMapOption_1", "TOP");
            AddOption(pressureUpdate, "cboPR_P_Update_display", "Bottom",
                "MMRadfrac_ColumnInternals_Sizing_Design_ViewModel__CxvMultiMapOption_Display_Bottom",
                "cboPR_P_Update_MultiMapOption_2", "BOTTOM");
            cboPR_P_Update_MultiMap_Property = Register("cboPR_P_Update_MultiMap", pressureUpdate);

            // Selecting For section: writes SECTION and Per unit height: writes HEIGHT to the
            // OPT_CA_PDRP path.
            CxvMultiMapProperty pressureDropBasis = CreateMultiMap("ogrP_FIX_var1", "@main.Input.OPT_CA_PDRP.@option_id.@id");
            AddOption(pressureDropBasis, "ogrP_FIX_var1", "For section:",
                "MMRadfrac_ColumnInternals_Sizing_PressureDrop_ViewModel__CxvMultiMapOption_Display_For_section_",
                "ogrP_FIX_MultiMapOption_1", "SECTION");
            AddOption(pressureDropBasis, "ogrP_FIX_var1", "Per unit height:",
                "MMRadfrac_ColumnInternals_Sizing_PressureDrop_ViewModel__CxvMultiMapOption_Display_Per_unit_height_",
                "ogrP_FIX_MultiMapOption_2", "HEIGHT");
            ogrP_FIX_MultiMap_Property = Register("ogrP_FIX_MultiMap", pressureDropBasis);

            // lbtuPS_DPMX_SEC_var1 is enabled by the CAPDA test and lbtuPS_DPMX_PACK_var1 by the
            // CAPDB test, so each can be enabled independently of the other.
            lbtuPS_DPMX_SEC_var1_Property = RegisterVariable("lbtuPS_DPMX_SEC_var1", "@main.Input.CA_DPMAX_SEC.@option_id.@id", "@main.CC Nodes.CAPDA.@option_id.@id");
            lbtuPS_DPMX_PACK_var1_Property = RegisterVariable("lbtuPS_DPMX_PACK_var1", "@main.Input.CA_DPMAX_PAC.@option_id.@id", "@main.CC Nodes.CAPDB.@option_id.@id");
        }

        /// <summary>
        /// Every registration goes through here so each declaration is recorded against this view
        /// model type; what happens on a repeated name is up to CxvPropertyDeclaration.Register.
        /// </summary>
        private static CxvPropertyDeclaration Register(string name, CxvPropertyBase property)
        {
            return CxvPropertyDeclaration.Register(name, typeof(MMRadfrac_ColumnInternals_Sizing_Design_ViewModel), property);
        }

        /// <summary>
        /// Builds a plain variable binding; enabledWhen, when given, is a path evaluated as a
        /// logical test that decides whether the bound value is enabled.
        /// </summary>
        private static CxvPropertyDeclaration RegisterVariable(string name, string dataPath, string enabledWhen)
        {
            CxvVariableProperty property = new CxvVariableProperty { DataPath = dataPath };
            // A null path skips the test, so RegisterVariable(name, path, null) yields a binding
            // whose IsEnabledCondition is left unset.
            if (enabledWhen != null)
            {
                property.IsEnabledCondition = new CxvLogicalTest { DataPath = enabledWhen };
            }
            return Register(name, property);
        }

        /// <summary>
        /// Creates a map with exactly one variable; callers must pass that same variable name to
        /// AddOption, because each option's value is keyed by the variable name.
        /// </summary>
        private static CxvMultiMapProperty CreateMultiMap(string variable, string dataPath)
        {
            CxvMultiMapProperty map = new CxvMultiMapProperty();
            map.Variables.Add(new CxvMultiMapVariable { Name = variable, DataPath = dataPath });
            return map;
        }

        /// <summary>
        /// Each option carries display text, its resource key and its own identifier in Value, plus
        /// one variable and value pair applied when that option is chosen.
        /// </summary>
        private static void AddOption(CxvMultiMapProperty map, string variable, string display, string resourceKey, string optionValue, string value)
        {
            CxvMultiMapOption option = new CxvMultiMapOption
            {
                Display = display,
                DisplayResourceKey = resourceKey,
                Value = optionValue
            };
            // For example, AddOption(floodOption, "ogrOPT_PS_FLOOD_display", ..., "CAPFAC") adds
            // the pair ogrOPT_PS_FLOOD_display = CAPFAC.
            option.Values.Add(new CxvMultiMapValue { Variable = variable, Value = value });
            // Appending keeps the options in the order of the calls.
            map.Options.Add(option);
        }
    }
}
