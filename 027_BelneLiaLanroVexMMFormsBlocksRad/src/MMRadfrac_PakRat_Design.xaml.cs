/*
 * Declares a view model in which each property links a named xaml property to an input data path.
 * A static registration describes how the property is used, and a read-only getter fetches the
 * value back with GetValue. Some properties carry enable conditions tied to logical tests at other
 * paths. Two map a checked state to the strings YES and NO. One maps two displayed choices onto
 * the values TOP and BOTTOM of a single variable. The tab page class at the end uses this view
 * model type.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PakRat_Design_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// The group box is enabled under the logical test at the VFLDLIM path; the MAX_FLDPR entry
        /// below uses the same test, so the field and its frame switch together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraHydraulic_state_Property = CxvPropertyDeclaration.Register(
           "fraHydraulic_state",  // The name of the property to register.  This will be used to name the xaml property.
           typeof(MMRadfrac_PakRat_Design_ViewModel),          // The ViewModel that is registering this property.
           new CxvGroupBoxProperty()  // The object describing the property and how it is to be used by the Tab Page UI framework.
           {
               // Using GroupBox state settings.
               IsEnabledCondition = new CxvLogicalTest()
               {
                   DataPath = "@main.CC Nodes.VFLDLIM",
               },
           });

        /// <summary>
        /// The value comes from the framework store keyed by the declaration above, so each getter
        /// must stay paired with its own declaration.
        /// </summary>
        public object fraHydraulic_state
        {
            get
            {
                return GetValue(fraHydraulic_state_Property);
            }
        }
        /// <summary>
        /// Bound to the MAX_FLDPR input and gated by the same VFLDLIM test as the group box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1",
             typeof(MMRadfrac_PakRat_Design_ViewModel),
             new CxvVariableProperty()
             {
                DataPath = "@main.Input.MAX_FLDPR.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.VFLDLIM" 
                },
             });
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Unlike the two entries above, this declaration and the next two give no enable
        /// condition, only a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_OVER_DSGN_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_OVER_DSGN_var1",
             typeof(MMRadfrac_PakRat_Design_ViewModel),
             new CxvVariableProperty()
             {
                DataPath = "@main.Input.PR_OVER_DSGN.@id"
             });
        public object lbtuPR_OVER_DSGN_var1
        {
            get
            {
                return GetValue(lbtuPR_OVER_DSGN_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuPR_SYSFAC_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_SYSFAC_var1",
             typeof(MMRadfrac_PakRat_Design_ViewModel),
             new CxvVariableProperty()
             {
                 DataPath = "@main.Input.PR_SYSFAC.@id"
             });
        public object lbtuPR_SYSFAC_var1
        {
            get
            {
                return GetValue(lbtuPR_SYSFAC_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuPR_CS_FLOOD_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuPR_CS_FLOOD_var1",
             typeof(MMRadfrac_PakRat_Design_ViewModel),
             new CxvVariableProperty()
             {
                 DataPath = "@main.Input.PR_CS_FLOOD.@id"
             });
        public object lbtuPR_CS_FLOOD_var1
        {
            get
            {
                return GetValue(lbtuPR_CS_FLOOD_var1_Property);
            }
        }

        /// <summary>
        /// A checked state is written as "YES" and an unchecked state as "NO" to the PR_P_UPDATE
        /// input, with false as the default value.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkPR_P_FIX_var1_Property = CxvPropertyDeclaration.Register(
            "chkPR_P_FIX_var1",
            typeof(MMRadfrac_PakRat_Design_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.PR_P_UPDATE.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
        public object chkPR_P_FIX_var1
        {
            get
            {
                return GetValue(chkPR_P_FIX_var1_Property);
            }
        }

        /// <summary>
        /// Exposed as the IDAS variable type, enabled by the test at the PRSECRET path and
        /// displayed in lower case.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property = CxvPropertyDeclaration.Register
            ("cboPR_Dpmeth_display",
            typeof(MMRadfrac_PakRat_Design_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.IDAS,
                DataPath = "@main.Input.PR_DPMETH.@id",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.PRSECRET.@id"
                },
                DisplayedCase = CxsDisplayedCase.Lower
            });
        public object cboPR_Dpmeth_display
        {
            get
            {
                return GetValue(cboPR_Dpmeth_display_Property);
            }
        }

        /// <summary>
        /// Maps one combo box onto the P_FIX input through a named variable; each option pairs a
        /// display text and an option key with the value it writes.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPR_P_Update_MultiMap_Property = CxvPropertyDeclaration.Register
            ("cboPR_P_Update_MultiMap",
            typeof(MMRadfrac_PakRat_Design_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // Each option's CxvMultiMapValue refers to the variable by this name, so
                        // renaming it needs the same change in every option.
                        Name = "cboPR_P_Update_display",
                        DataPath="@main.Input.P_FIX"
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Example: choosing Top writes "TOP" to P_FIX, and choosing Bottom writes
                        // "BOTTOM"; a resource key is given alongside each plain display text.
                        Display = "Top",
                        DisplayResourceKey = "MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Top",
                        Value = "cboPR_P_Update_MultiMapOption_1" ,
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                               Variable="cboPR_P_Update_display",
                               Value="TOP"
                            }
                        }
                    },
                     new CxvMultiMapOption
                    {
                        Display = "Bottom",
                        DisplayResourceKey = "MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Bottom",
                        Value = "cboPR_P_Update_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                               Variable="cboPR_P_Update_display",
                               Value="BOTTOM"
                            }
                        }
                    }
                }
            });
        public object cboPR_P_Update_MultiMap
        {
            get
            {
                return GetValue(cboPR_P_Update_MultiMap_Property);
            }
        }

        /// <summary>
        /// Uses the same YES/NO mapping as the checkbox above, but on the STATIC_DP input, whose
        /// path has no .@id suffix, unlike most paths here.
        /// </summary>
        public static readonly CxvPropertyDeclaration IncludeStaticVaporHead_var_Property = CxvPropertyDeclaration.Register(
            "IncludeStaticVaporHead_var",
            typeof(MMRadfrac_PakRat_Design_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.STATIC_DP",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });
        public object IncludeStaticVaporHead_var
        {
            get
            {
                return GetValue(IncludeStaticVaporHead_var_Property);
            }
        }


    }

    [ProgId("MMRadfrac.MMRadfrac_PakRat_Design")]
    public partial class MMRadfrac_PakRat_Design : MMTabPage
    {
        public MMRadfrac_PakRat_Design()
        {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // XAML content is built.
            base.ViewModelType = typeof(MMRadfrac_PakRat_Design_ViewModel);
            InitializeComponent();        
        }
    }

}
