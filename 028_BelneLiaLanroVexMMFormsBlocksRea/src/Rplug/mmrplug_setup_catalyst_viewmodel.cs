/*
 * Describes the catalyst page's bindings as static declarations. Each declaration is registered
 * under its accessor's name for this view model type, with a descriptor that names a data path
 * under "@main" and sometimes an enabling test on another path. The instance properties below read
 * each declaration back through GetValue. The "@main.CC Nodes.CCERGUN" flag enables the frmErgun
 * group and the diameter and sphericity inputs. The "@main.CC Nodes.CATPRESENT" flag enables the
 * ignore-volume box and the catalyst specs group.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Each registration passes nameof of its accessor, so renaming an accessor also renames its
    /// registered declaration.
    /// </summary>
    public class MMRPLUG_Setup_Catalyst_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The Cxv Property Declarations
        /// </summary>
        public static readonly CxvPropertyDeclaration frmErgun_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(frmErgun_state),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.CCERGUN"
                        }
                });

        /// <summary>
        /// Repeats the CCERGUN test used by frmErgun_state, so changing that condition means
        /// editing all three declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPartDia_Part_dia_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuPartDia_Part_dia),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.DIA_PART",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.CCERGUN"
                    }
                });

        public static readonly CxvPropertyDeclaration lbtuSphericity_sphericity_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuSphericity_sphericity),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SPHERICITY",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.CCERGUN"
                    }
                });

        public static readonly CxvPropertyDeclaration chkCatPresent_cat_present_Property =
            CxvPropertyDeclaration.Register(
                nameof(chkCatPresent_cat_present),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.CAT_PRESENT",
                    TrueValue = @"YES",
                    FalseValue = @"NO"
                });

        public static readonly CxvPropertyDeclaration chkIgnCatVol_IGN_CAT_VOL_Property =
            CxvPropertyDeclaration.Register(
                nameof(chkIgnCatVol_IGN_CAT_VOL),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.IGN_CAT_VOL",
                    TrueValue = @"YES",
                    FalseValue = @"NO",
                    IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CATPRESENT"
                }
                });

        public static readonly CxvPropertyDeclaration frmCatSpecs_state_Property =
            CxvPropertyDeclaration.Register(
                nameof(frmCatSpecs_state),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.CATPRESENT"
                        }
                });

        /// <summary>
        /// Offers three options: catalyst loading, bed voidage and particle density. Each option
        /// has display text, a resource key for that text and the input path it sets, and Count is
        /// 2 for the three.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcCat1_Property =
            CxvPropertyDeclaration.Register(
                nameof(spcCat1),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvSpecProperty
                {
                    Options = { new CxvSpecOption{ Display = @"Catalyst loading", DisplayResourceKey = "MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Catalyst_loading", DataPath = "@main.Input.CATWT" }, 
                           new CxvSpecOption{ Display = @"Bed voidage", DisplayResourceKey = "MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Bed_voidage", DataPath = "@main.Input.BED_VOIDAGE" }, 
                           new CxvSpecOption{ Display = @"Particle density", DisplayResourceKey = "MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Particle_density", DataPath = "@main.Input.CAT_RHO" }},
                    Count = 2
                });
        public static readonly CxvPropertyDeclaration spcCat1_CATWT_Property =
            CxvPropertyDeclaration.Register(
                nameof(spcCat1_CATWT),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CATWT"
                });
        public static readonly CxvPropertyDeclaration spcCat1_BED_VOIDAGE_Property =
            CxvPropertyDeclaration.Register(
                nameof(spcCat1_BED_VOIDAGE),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.BED_VOIDAGE"
                });
        public static readonly CxvPropertyDeclaration spcCat1_CAT_RHO_Property =
            CxvPropertyDeclaration.Register(
                nameof(spcCat1_CAT_RHO),
                typeof(MMRPLUG_Setup_Catalyst_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CAT_RHO"
                });

        /// <summary>
        /// Accessors for the properties
        /// </summary>
        public object frmErgun_state
        {
            get
            {
                // Every accessor is read-only and typed object, and returns GetValue for its
                // paired static declaration.
                return this.GetValue(frmErgun_state_Property);
            }
        }
        public object lbtuPartDia_Part_dia
        {
            get
            {
                return this.GetValue(lbtuPartDia_Part_dia_Property);
            }
        }
        public object lbtuSphericity_sphericity
        {
            get
            {
                return this.GetValue(lbtuSphericity_sphericity_Property);
            }
        }
        public object chkCatPresent_cat_present
        {
            get
            {
                return this.GetValue(chkCatPresent_cat_present_Property);
            }
        }
        public object chkIgnCatVol_IGN_CAT_VOL
        {
            get
            {
                return this.GetValue(chkIgnCatVol_IGN_CAT_VOL_Property);
            }
        }
        public object frmCatSpecs_state
        {
            get
            {
                return this.GetValue(frmCatSpecs_state_Property);
            }
        }
        /// <summary>
        /// Returns the spec declaration's value; the three accessors after it expose the individual
        /// option inputs.
        /// </summary>
        public object spcCat1
        {
            get
            {
                return this.GetValue(spcCat1_Property);
            }
        }
        public object spcCat1_CATWT
        {
            get
            {
                return this.GetValue(spcCat1_CATWT_Property);
            }
        }
        public object spcCat1_BED_VOIDAGE
        {
            get
            {
                return this.GetValue(spcCat1_BED_VOIDAGE_Property);
            }
        }
        public object spcCat1_CAT_RHO
        {
            get
            {
                // Reads "@main.Input.CAT_RHO", the path of the spec's third option.
                return this.GetValue(spcCat1_CAT_RHO_Property);
            }
        }
    }
}
