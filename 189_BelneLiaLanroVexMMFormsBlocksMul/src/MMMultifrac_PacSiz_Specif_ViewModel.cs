/*
 * Declares the bindings behind the specification tab. Each static CxvPropertyDeclaration registers
 * a name, this owner type and a descriptor whose DataPath points into the @main tree, and the
 * matching instance getter reads the live value back through GetValue. Several inputs are gated by
 * IsEnabledCondition tests on CC Nodes paths, and a multimap turns a two-way height choice into
 * one input value. A lazily built command, whose availability follows a logical property, opens a
 * separate packing database form with record-type parameters.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Windows.Input;
using System.Resources;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_PacSiz_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for the command; it stays null until cmdDataBase_Command is first read.
        /// </summary>
        private ICommand _cmdDataBase_Command;
        /// <summary>
        /// The command is created on first access and the same instance is returned afterwards. The
        /// third argument names the property path that drives CanExecute, built from the logical
        /// declaration's Name plus ".Value" rather than a copied literal, so renaming that
        /// registration needs no edit here.
        /// </summary>
        public ICommand cmdDataBase_Command { get { if (_cmdDataBase_Command == null) { _cmdDataBase_Command = new CxvDelegateCommand<object>(cmdDataBase_CommandExecute, this, cmdDataBase_Command_CanExcute_Property.Name + ".Value"); } return _cmdDataBase_Command; } }

        #region View Properties
        /// <summary>
        /// Multimap for the height choice: one variable bound to OPT_PS_HETP and two options, each
        /// listing the value that variable takes for that option, e.g. option 2 pairs it with
        /// "HEIGHT".
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_PS_HT_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PS_HT_MultiMap", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // This Name is the key the options' Values refer to; the Variable strings
                    // inside both options must match it exactly.
                    Name = "ogrOPT_PS_HT_display",
                    DataPath = "@main.Input.OPT_PS_HETP.@id",
                },
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // Display is the fallback text and DisplayResourceKey names the localized
                    // string; Value is the option's own identifier, distinct from the variable
                    // value HETP that it carries.
                    Display = "Height equivalent to a theoretical plate (HETP):",
                    DisplayResourceKey = "MMMultifrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl",
                    Value =  "ogrOPT_PS_HT_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrOPT_PS_HT_display",
                            Value = "HETP",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Section packing height:",
                    DisplayResourceKey = "MMMultifrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_",
                    Value =  "ogrOPT_PS_HT_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Same variable as option 1 but with the value HEIGHT; the two options
                            // differ only in display text, identifier and this value.
                            Variable = "ogrOPT_PS_HT_display",
                            Value = "HEIGHT",
                        },
                    },
                },
            },
        });
        /// <summary>
        /// Read-only: the getter returns whatever GetValue holds for the multimap, typed as object.
        /// </summary>
        public object ogrOPT_PS_HT_MultiMap { get { return GetValue(ogrOPT_PS_HT_MultiMap_Property); } }

        /// <summary>
        /// Packing height input bound to PS_PACK_HT, enabled only while the OPTPSHEIGHT test holds;
        /// the HETP input below uses the separate OPTPSHETP test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_Pack_Ht_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Pack_Ht_var1", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTPSHEIGHT.@id",
            },
            DataPath = "@main.Input.PS_PACK_HT.@id",
        });
        public object lbtuPS_Pack_Ht_var1 { get { return GetValue(lbtuPS_Pack_Ht_var1_Property); } }

        public static readonly CxvPropertyDeclaration lbtuPS_HETP_0_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_HETP_0_var1", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTPSHETP.@id",
            },
            DataPath = "@main.Input.PS_HETP.@id",
        });
        public object lbtuPS_HETP_0_var1 { get { return GetValue(lbtuPS_HETP_0_var1_Property); } }

        /// <summary>
        /// Button state only, with no DataPath: its enablement follows PSSPC4, while whether
        /// cmdDataBase_Command can execute follows the separate GEPSSTICHL2 logical property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property = CxvPropertyDeclaration.Register("cmdDataBase_var1", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvCmdButtonProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PSSPC4.@id",
            },
        });
        public object cmdDataBase_var1 { get { return GetValue(cmdDataBase_var1_Property); } }

        /// <summary>
        /// Packing factor input bound to PS_PACK_FAC and gated by the PSFCTR node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPackFactor_var1_Property = CxvPropertyDeclaration.Register("lbtuPackFactor_var1", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PSFCTR.@id",
            },
            DataPath = "@main.Input.PS_PACK_FAC.@id",
        });
        public object lbtuPackFactor_var1 { get { return GetValue(lbtuPackFactor_var1_Property); } }

        /// <summary>
        /// The four combo-box properties differ from the text inputs by ExposeAs = Closed and by
        /// having no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPS_Pack_Size_display_Property = CxvPropertyDeclaration.Register("cboPS_Pack_Size_display", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Closed,
            DataPath = "@main.Input.PS_PACK_SIZE.@id",
        });
        public object cboPS_Pack_Size_display { get { return GetValue(cboPS_Pack_Size_display_Property); } }

        public static readonly CxvPropertyDeclaration cboPS_Pack_Mat_display_Property = CxvPropertyDeclaration.Register("cboPS_Pack_Mat_display", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Closed,
            DataPath = "@main.Input.PS_PACK_MAT.@id",
        });
        public object cboPS_Pack_Mat_display { get { return GetValue(cboPS_Pack_Mat_display_Property); } }

        public static readonly CxvPropertyDeclaration cboPS_Vendor_display_Property = CxvPropertyDeclaration.Register("cboPS_Vendor_display", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Closed,
            DataPath = "@main.Input.PS_VENDOR.@id",
        });
        public object cboPS_Vendor_display { get { return GetValue(cboPS_Vendor_display_Property); } }

        /// <summary>
        /// Of the four combo boxes, only the pack type list sets Sorted.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPS_Packtype_display_Property = CxvPropertyDeclaration.Register("cboPS_Packtype_display", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Closed,
            DataPath = "@main.Input.PS_PACKTYPE.@id",
            Sorted = true,
        });
        public object cboPS_Packtype_display { get { return GetValue(cboPS_Packtype_display_Property); } }

        /// <summary>
        /// The end, start and column spinners bind straight to PS_STAGE2, PS_STAGE1 and PS_COL with
        /// no enable condition; spnEnd maps to STAGE2 and spnStart to STAGE1.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnEnd_var1_Property = CxvPropertyDeclaration.Register("spnEnd_var1", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PS_STAGE2.@id",
        });
        public object spnEnd_var1 { get { return GetValue(spnEnd_var1_Property); } }

        public static readonly CxvPropertyDeclaration spnStart_var1_Property = CxvPropertyDeclaration.Register("spnStart_var1", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PS_STAGE1.@id",
        });
        public object spnStart_var1 { get { return GetValue(spnStart_var1_Property); } }

        public static readonly CxvPropertyDeclaration spnColumn_var1_Property = CxvPropertyDeclaration.Register("spnColumn_var1", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PS_COL.@id",
        });
        public object spnColumn_var1 { get { return GetValue(spnColumn_var1_Property); } }
        #endregion

        #region Logical Properties
        /// <summary>
        /// Logical property that supplies CanExecute for cmdDataBase_Command through the path built
        /// in the command getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property = CxvPropertyDeclaration.Register("cmdDataBase_Command_CanExcute", typeof(MMMultifrac_PacSiz_Specif_ViewModel), new CxvLogicalProperty()
        {
            DataPath = "@main.CC Nodes.GEPSSTICHL2.@id",
        });
        /// <summary>
        /// The as cast yields null when the stored value is not CxvLogicalPropertyData.
        /// </summary>
        public CxvLogicalPropertyData cmdDataBase_Command_CanExcute { get { return GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData; } }
        #endregion

        #region Action Methods
        /// <summary>
        /// The parameter is ignored; each call builds a new DisplayFormEventArgs and hands it to
        /// DisplayForm.
        /// </summary>
        private void cmdDataBase_CommandExecute(object parameter)
        {
            // The target form is identified by a Radfrac ProgId string, with help id 200 in
            // Radfrac.hlp and prompts turned off; ShortName comes from a localized resource.
            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs
            {
                FormProgId = "MMRadfrac.MMRadfrac_Packsr_DataBa",
                LegacyFlags = 0,
                HelpId = 200,
                HelpFile = "Radfrac.hlp",
                ShowPrompts = false,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters
            };
            // These two entries, MULTIFRAC and PACKSIZING, travel with the request to the opened
            // form.
            eventArgs.Parameters.Add("RECORDTYPE", "MULTIFRAC");
            eventArgs.Parameters.Add("TYPE", "PACKSIZING");
            // The event args must be fully populated before this call, since DisplayForm receives
            // the finished object.
            DisplayForm(eventArgs);
        }
        #endregion
    }
}
