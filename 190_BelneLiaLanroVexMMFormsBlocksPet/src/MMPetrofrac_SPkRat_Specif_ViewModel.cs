/*
 * Declares the bindable data of a tab page that specifies packing, and opens a packing database
 * form on request. The static constructor registers each property once per type, with a data path
 * into the Input tree and, for some, an enabling condition read from the CC Nodes tree. Instance
 * getters then read those registrations through the base class GetValue. A two-option multi-map
 * ties the choice between HETP and section packing height to one input variable. The database
 * command is created on first use, and its availability follows a logical property. Executing it
 * raises a form display request that carries a record type, a type and the resolved id2 parameter.
 */
using System;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_SPkRat_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds the command built on the first read of cmdDataBase_Command and stays null until
        /// then.
        /// </summary>
        private ICommand _cmdDataBase_Command;

        public static readonly CxvPropertyDeclaration cboPR_Packtype_SPRPACKTYPE_Property;
        public static readonly CxvPropertyDeclaration spnSPRSTAGE2_var1_Property;
        public static readonly CxvPropertyDeclaration spnSPRSTAGE1_var1_Property;
        public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_Pack_Fac_0_var1_Property;
        public static readonly CxvPropertyDeclaration cboPR_Vendor_display_Property;
        public static readonly CxvPropertyDeclaration cboPR_Pack_Mat_display_Property;
        public static readonly CxvPropertyDeclaration cboPR_Pack_Size_display_Property;
        public static readonly CxvPropertyDeclaration ogrOPT_PR_HT_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_HETP_0_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_Pack_Ht_var1_Property;
        public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property;

        /// <summary>
        /// Runs once per type before first use, so every instance shares one registration per
        /// declaration. If any Register call throws, the type cannot be used at all, because the
        /// failure surfaces as a TypeInitializationException.
        /// </summary>
        static MMPetrofrac_SPkRat_Specif_ViewModel()
        {
            var ownerType = typeof (MMPetrofrac_SPkRat_Specif_ViewModel);

            // Exposed as a string and marked Sorted. The DataPath pattern
            // @main.Input.<node>.@id.@id2 recurs in every input field below, and only the node
            // name changes.
            cboPR_Packtype_SPRPACKTYPE_Property = CxvPropertyDeclaration.Register("cboPR_Packtype_SPRPACKTYPE", ownerType,
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.SPRPACKTYPE.@id.@id2",
                    Sorted = true
                });

            spnSPRSTAGE2_var1_Property = CxvPropertyDeclaration.Register("spnSPRSTAGE2_var1", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.SPRSTAGE2.@id.@id2" });

            spnSPRSTAGE1_var1_Property = CxvPropertyDeclaration.Register("spnSPRSTAGE1_var1", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.SPRSTAGE1.@id.@id2" });

            // The button has only an enabling condition and no data path. It is enabled from its
            // own CC Nodes entry, SPRSPC4, which is separate from the command's can-execute
            // property registered at the end.
            cmdDataBase_var1_Property = CxvPropertyDeclaration.Register("cmdDataBase_var1", ownerType,
                new CxvCmdButtonProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPRSPC4.@id.@id2" }
                });

            MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", ownerType,
                new CxvVariableProperty { DataPath = "@main.Input.SPRDIAM.@id.@id2" });

            // Fields that have an IsEnabledCondition read their value from the Input tree but take
            // their enabled state from a separate CC Nodes entry.
            lbtuPR_Pack_Fac_0_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Pack_Fac_0_var1", ownerType,
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SPRPACK_FAC.@id.@id2",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SPRFCTR.@id.@id2" }
                });

            cboPR_Vendor_display_Property = CxvPropertyDeclaration.Register("cboPR_Vendor_display", ownerType,
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.SPRVENDOR.@id.@id2"
                });

            cboPR_Pack_Mat_display_Property = CxvPropertyDeclaration.Register("cboPR_Pack_Mat_display", ownerType,
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.SPRPACK_MAT.@id.@id2"
                });

            cboPR_Pack_Size_display_Property = CxvPropertyDeclaration.Register("cboPR_Pack_Size_display", ownerType,
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.SPRPACK_SIZE.@id.@id2"
                });

            // A single variable, backed by OPT_SPR_HETP, is shared by both options below. Each
            // option pairs it with one value: option 1 with HETP and option 2 with HEIGHT.
            var heightMultiMap = new CxvMultiMapProperty();
            heightMultiMap.Variables.Add(new CxvMultiMapVariable
            {
                Name = "ogrOPT_PR_HT_display",
                DataPath = "@main.Input.OPT_SPR_HETP.@id.@id2"
            });

            var hetpOption = new CxvMultiMapOption
            {
                Display = "Height equivalent to a theoretical plate (HETP):",
                DisplayResourceKey = "MMPetrofrac_SPkRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl",
                Value = "ogrOPT_PR_HT_MultiMapOption_1"
            };
            hetpOption.Values.Add(new CxvMultiMapValue { Variable = "ogrOPT_PR_HT_display", Value = "HETP" });
            heightMultiMap.Options.Add(hetpOption);

            var heightOption = new CxvMultiMapOption
            {
                Display = "Section packing height:",
                DisplayResourceKey = "MMPetrofrac_SPkRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_",
                Value = "ogrOPT_PR_HT_MultiMapOption_2"
            };
            heightOption.Values.Add(new CxvMultiMapValue { Variable = "ogrOPT_PR_HT_display", Value = "HEIGHT" });
            heightMultiMap.Options.Add(heightOption);

            ogrOPT_PR_HT_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PR_HT_MultiMap", ownerType, heightMultiMap);

            // The HETP and packing height fields are gated by separate nodes, OPTSPRHETP and
            // OPTSPRHEIGH, whose names match the HETP and height options above.
            lbtuPR_HETP_0_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_HETP_0_var1", ownerType,
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SPRHETP.@id.@id2",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTSPRHETP.@id.@id2" }
                });

            lbtuPR_Pack_Ht_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Pack_Ht_var1", ownerType,
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SPRPACK_HT.@id.@id2",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTSPRHEIGH.@id.@id2" }
                });

            // A logical property whose Value the command watches for can-execute. Its registered
            // name is also used to build the watched path string.
            cmdDataBase_Command_CanExcute_Property = CxvPropertyDeclaration.Register("cmdDataBase_Command_CanExcute", ownerType,
                new CxvLogicalProperty { DataPath = "@main.CC Nodes.GESPRSTICHLM.@id.@id2" });
        }

        public MMPetrofrac_SPkRat_Specif_ViewModel()
        {
        }

        public ICommand cmdDataBase_Command
        {
            get
            {
                // The command is built once and reused, so every binding that reads this property
                // gets the same command instance.
                if (_cmdDataBase_Command == null)
                {
                    // The third argument is the watched path, here
                    // cmdDataBase_Command_CanExcute.Value. It is built from the registered name,
                    // so renaming the registration keeps the path in step.
                    _cmdDataBase_Command = new CxvDelegateCommand<object>(cmdDataBase_CommandExecute, this,
                        cmdDataBase_Command_CanExcute_Property.Name + ".Value");
                }
                return _cmdDataBase_Command;
            }
        }

        /// <summary>
        /// Each getter below only reads through the base class GetValue and has no setter here. All
        /// but the last return the stored value as object.
        /// </summary>
        public object cboPR_Packtype_SPRPACKTYPE
        {
            get { return GetValue(cboPR_Packtype_SPRPACKTYPE_Property); }
        }

        public object spnSPRSTAGE2_var1
        {
            get { return GetValue(spnSPRSTAGE2_var1_Property); }
        }

        public object spnSPRSTAGE1_var1
        {
            get { return GetValue(spnSPRSTAGE1_var1_Property); }
        }

        public object cmdDataBase_var1
        {
            get { return GetValue(cmdDataBase_var1_Property); }
        }

        public object MMLBUText1_display
        {
            get { return GetValue(MMLBUText1_display_Property); }
        }

        public object lbtuPR_Pack_Fac_0_var1
        {
            get { return GetValue(lbtuPR_Pack_Fac_0_var1_Property); }
        }

        public object cboPR_Vendor_display
        {
            get { return GetValue(cboPR_Vendor_display_Property); }
        }

        public object cboPR_Pack_Mat_display
        {
            get { return GetValue(cboPR_Pack_Mat_display_Property); }
        }

        public object cboPR_Pack_Size_display
        {
            get { return GetValue(cboPR_Pack_Size_display_Property); }
        }

        public object ogrOPT_PR_HT_MultiMap
        {
            get { return GetValue(ogrOPT_PR_HT_MultiMap_Property); }
        }

        public object lbtuPR_HETP_0_var1
        {
            get { return GetValue(lbtuPR_HETP_0_var1_Property); }
        }

        public object lbtuPR_Pack_Ht_var1
        {
            get { return GetValue(lbtuPR_Pack_Ht_var1_Property); }
        }

        /// <summary>
        /// The as cast gives null instead of throwing when the stored value is missing or is not
        /// CxvLogicalPropertyData.
        /// </summary>
        public CxvLogicalPropertyData cmdDataBase_Command_CanExcute
        {
            get { return GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData; }
        }

        /// <summary>
        /// Asks the host to show another form by ProgId instead of opening a window here. The
        /// parameter argument is ignored.
        /// </summary>
        private void cmdDataBase_CommandExecute(object parameter)
        {
            // The help id 200, the help file name and LegacyFlags 0 travel with the request.
            // ShortName comes from the localized resources.
            var args = new DisplayFormEventArgs
            {
                FormProgId = "MMRadfrac.MMRadfrac_Packsr_DataBa",
                LegacyFlags = 0,
                HelpId = 200,
                HelpFile = "Radfrac.hlp",
                ShowPrompts = false,
                ShortName = Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters
            };
            // The id2 value is resolved on each execution rather than when the command is built,
            // so it reflects the page's context at the moment the command runs.
            args.Parameters.Add("RECORDTYPE", "PETROFRACS");
            args.Parameters.Add("TYPE", "PACKRATING");
            args.Parameters.Add("id2", ResolveParameter("id2"));
            DisplayForm(args);
        }
    }
}
