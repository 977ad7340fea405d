/*
 * Declares a packing-sizing specification tab page and its view model, which exposes input values
 * from a data tree to the page's controls. The static constructor registers every property once,
 * each with a data path under @main.Input and, for several, an enable condition read from a node
 * under @main.CC Nodes. The instance getters only read those registrations through GetValue. A
 * multi-map property lets one choice write either HETP or HEIGHT into the same input variable. A
 * lazily built command opens a separate database form, and whether it can run follows a logical
 * property registered here.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Paksiz_Specif.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Paksiz_Specif")]
    public partial class MMRadfrac_Paksiz_Specif : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set by the
        /// time the XAML is loaded.
        /// </summary>
        public MMRadfrac_Paksiz_Specif()
        {
            ViewModelType = typeof(MMRadfrac_Paksiz_Specif_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// All registrations happen in the static constructor below, which the runtime runs once before
    /// the type is first used, so every static readonly declaration is set before any getter reads
    /// it.
    /// </summary>
    public class MMRadfrac_Paksiz_Specif_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>
        /// Each declaration is assigned once in the static constructor and read only by the
        /// instance property of the same name without the _Property suffix.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_PS_HGHT_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_PACK_HT_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_HETP_0_var1_Property;
        public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPR_PACK_FAC_var1_Property;
        public static readonly CxvPropertyDeclaration cboPS_Pack_Size_display_Property;
        public static readonly CxvPropertyDeclaration cboPS_Pack_Mat_display_Property;
        public static readonly CxvPropertyDeclaration cboPS_Vendor_display_Property;
        public static readonly CxvPropertyDeclaration spnPS_STAGE2_var1_Property;
        public static readonly CxvPropertyDeclaration spnPS_STAGE1_var1_Property;
        public static readonly CxvPropertyDeclaration cboPS_Packtype_display_Property;
        public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property;

        /// <summary>
        /// Returns the value behind the multi-map registration as a plain object; the getters that
        /// follow work the same way, each reading only its own declaration.
        /// </summary>
        public object ogrOPT_PS_HGHT_MultiMap
        {
            get
            {
                return GetValue(ogrOPT_PS_HGHT_MultiMap_Property);
            }
        }

        public object lbtuPS_PACK_HT_var1
        {
            get
            {
                return GetValue(lbtuPS_PACK_HT_var1_Property);
            }
        }

        public object lbtuPS_HETP_0_var1
        {
            get
            {
                return GetValue(lbtuPS_HETP_0_var1_Property);
            }
        }

        public object cmdDataBase_var1
        {
            get
            {
                return GetValue(cmdDataBase_var1_Property);
            }
        }

        public object lbtuPR_PACK_FAC_var1
        {
            get
            {
                return GetValue(lbtuPR_PACK_FAC_var1_Property);
            }
        }

        public object cboPS_Pack_Size_display
        {
            get
            {
                return GetValue(cboPS_Pack_Size_display_Property);
            }
        }

        public object cboPS_Pack_Mat_display
        {
            get
            {
                return GetValue(cboPS_Pack_Mat_display_Property);
            }
        }

        public object cboPS_Vendor_display
        {
            get
            {
                return GetValue(cboPS_Vendor_display_Property);
            }
        }

        public object spnPS_STAGE2_var1
        {
            get
            {
                return GetValue(spnPS_STAGE2_var1_Property);
            }
        }

        public object spnPS_STAGE1_var1
        {
            get
            {
                return GetValue(spnPS_STAGE1_var1_Property);
            }
        }

        public object cboPS_Packtype_display
        {
            get
            {
                return GetValue(cboPS_Packtype_display_Property);
            }
        }

        /// <summary>
        /// Uses as rather than a cast, so a stored value of any other type yields null instead of
        /// throwing; the command below reaches this property through its Value member.
        /// </summary>
        public CxvLogicalPropertyData cmdDataBase_Command_CanExcute
        {
            get
            {
                return GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData;
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// Backing field for the command, null until the getter first runs.
        /// </summary>
        private ICommand _cmdDataBase_Command;

        /// <summary>
        /// Builds the command on first read and returns that same instance afterwards. Its
        /// can-execute source is the view model plus a path string: with the registered name
        /// cmdDataBase_Command_CanExcute, the string becomes cmdDataBase_Command_CanExcute.Value,
        /// the Value of the logical property tied to the GEPSSTICHL2 node.
        /// </summary>
        public ICommand cmdDataBase_Command
        {
            get
            {
                if (_cmdDataBase_Command == null)
                {
                    _cmdDataBase_Command = new CxvDelegateCommand<object>(cmdDataBase_CommandExecute, this, cmdDataBase_Command_CanExcute_Property.Name + ".Value");
                }
                return _cmdDataBase_Command;
            }
        }
        /// <summary>
        /// Runs when the command executes: fills a new DisplayFormEventArgs with the target form's
        /// ProgId, help settings and a localized short name, then hands it to DisplayForm. A fresh
        /// args object is made on every call, so adding the two parameters never meets keys left
        /// from an earlier run. The parameter argument is not used.
        /// </summary>
        private void cmdDataBase_CommandExecute(object parameter)
        {
            DisplayFormEventArgs args = new DisplayFormEventArgs();

            args.FormProgId = "MMRadfrac.MMRadfrac_Packsr_DataBa";
            args.LegacyFlags = 0;

            args.HelpId = 200;
            args.HelpFile = "Radfrac.hlp";
            args.ShowPrompts = false;

            args.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters;
            args.Parameters.Add("RECORDTYPE", "RADFRAC");
            args.Parameters.Add("TYPE", "PACKSIZING");
            this.DisplayForm(args);
        }

        #endregion

        public MMRadfrac_Paksiz_Specif_ViewModel()
        {
        }

        /// <summary>
        /// Builds each property description and registers it under a name matching its public
        /// getter, so GetValue on an instance finds it.
        /// </summary>
        static MMRadfrac_Paksiz_Specif_ViewModel()
        {
            // One variable, ogrOPT_PS_HGHT_display, points at the OPT_PS_HETP input; each option
            // below supplies a value for it.
            CxvMultiMapProperty heightMultiMap = new CxvMultiMapProperty();
            heightMultiMap.Variables.Add(new CxvMultiMapVariable
            {
                Name = "ogrOPT_PS_HGHT_display",
                DataPath = "@main.Input.OPT_PS_HETP.@id"
            });

            // Each option carries both a literal display text and a resource key for that text,
            // plus a Value name that identifies the option.
            CxvMultiMapOption hetpOption = new CxvMultiMapOption
            {
                Display = "Height equivalent to a theoretical plate (HETP):",
                DisplayResourceKey = "MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_plat",
                Value = "ogrOPT_PS_HGHT_MultiMapOption_1"
            };
            // Choosing this option writes HETP into the shared variable, so OPT_PS_HETP receives
            // HETP.
            hetpOption.Values.Add(new CxvMultiMapValue { Variable = "ogrOPT_PS_HGHT_display", Value = "HETP" });
            heightMultiMap.Options.Add(hetpOption);

            CxvMultiMapOption heightOption = new CxvMultiMapOption
            {
                Display = "Section packed height:",
                DisplayResourceKey = "MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height_",
                Value = "ogrOPT_PS_HGHT_MultiMapOption_2"
            };
            // Choosing this option writes HEIGHT into the same variable instead, so the two
            // choices differ only in the value stored in one input.
            heightOption.Values.Add(new CxvMultiMapValue { Variable = "ogrOPT_PS_HGHT_display", Value = "HEIGHT" });
            heightMultiMap.Options.Add(heightOption);

            // The finished multi-map, holding both options in the order they were added, is
            // registered as the page's height choice.
            ogrOPT_PS_HGHT_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PS_HGHT_MultiMap", typeof(MMRadfrac_Paksiz_Specif_ViewModel), heightMultiMap);

            // The packed height and HETP inputs each get their own enable condition, PSHB and PSHA
            // respectively, read as logical tests from nodes under @main.CC Nodes.
            lbtuPS_PACK_HT_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_PACK_HT_var1", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_PACK_HT.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSHB.@id" }
            });

            lbtuPS_HETP_0_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_HETP_0_var1", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_HETP.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSHA.@id" }
            });

            // The button's enabled state follows PSSPC4, while whether the command may run follows
            // GEPSSTICHL2 below; the two are separate conditions.
            cmdDataBase_var1_Property = CxvPropertyDeclaration.Register("cmdDataBase_var1", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvCmdButtonProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSSPC4.@id" }
            });

            lbtuPR_PACK_FAC_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_PACK_FAC_var1", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_PACK_FAC.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PSFCTR.@id" }
            });

            // The four combo-box registrations set ExposeAs to String, asking for these inputs to
            // be exposed as strings.
            cboPS_Pack_Size_display_Property = CxvPropertyDeclaration.Register("cboPS_Pack_Size_display", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PS_PACK_SIZE.@id"
            });

            cboPS_Pack_Mat_display_Property = CxvPropertyDeclaration.Register("cboPS_Pack_Mat_display", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PS_PACK_MAT.@id"
            });

            cboPS_Vendor_display_Property = CxvPropertyDeclaration.Register("cboPS_Vendor_display", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PS_VENDOR.@id"
            });

            // The two stage inputs declare neither an enable condition nor an ExposeAs setting.
            spnPS_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPS_STAGE2_var1", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_STAGE2.@id"
            });

            spnPS_STAGE1_var1_Property = CxvPropertyDeclaration.Register("spnPS_STAGE1_var1", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PS_STAGE1.@id"
            });

            // Only this combo-box registration sets Sorted, so only the packing type list asks for
            // sorted entries.
            cboPS_Packtype_display_Property = CxvPropertyDeclaration.Register("cboPS_Packtype_display", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PS_PACKTYPE.@id",
                Sorted = true
            });

            // Logical property reached by the command's can-execute path built in
            // cmdDataBase_Command.
            cmdDataBase_Command_CanExcute_Property = CxvPropertyDeclaration.Register("cmdDataBase_Command_CanExcute", typeof(MMRadfrac_Paksiz_Specif_ViewModel), new CxvLogicalProperty
            {
                DataPath = "@main.CC Nodes.GEPSSTICHL2.@id"
            });
        }
    }
}
