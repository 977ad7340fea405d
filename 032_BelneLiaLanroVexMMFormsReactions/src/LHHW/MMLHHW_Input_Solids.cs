/*
 * Declares a tab-page view model and the page that uses it, for three two-way choices plus a close
 * button. Each choice is a static multimap declaration with one variable tied to a data path and
 * two options, and each option gives that variable a fixed code string. Each instance getter reads
 * its value back through GetValue, keyed by the matching static declaration. The page sets its
 * view model type before it builds its markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    /// <summary>
    /// Holds no instance state except the cached close command; the three choices live in the
    /// static declarations registered below.
    /// </summary>
    public class MMLHHW_Input_Solids_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// MultiMap Property: Data ReactNo 
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrR_D_PBASS_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrR_D_PBASS_MultiMap",
                typeof(MMLHHW_Input_Solids_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // The option values below refer to this variable by this exact string,
                            // so a rename must change it here and in both CxvMultiMapValue
                            // entries.
                            Name = "_ogrR_D_PBASS_r_d_pbass"
                            , DataPath = "@main.Input.R_D_PBASS.@reactno"
                        }
                    }
                ,
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Value names the option itself and differs from the code string that
                            // Values assigns to the variable.
                            Display = "Solid phase only"
                            , DisplayResourceKey = "MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Solid_phase_only"
                            , Value = "ogrR_D_PBASS_MultiMapOption_1"
                            ,Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The only thing the two options of this choice change is this
                                    // string: "S" for the first option and "LS" for the second.
                                    Variable = "_ogrR_D_PBASS_r_d_pbass"
                                    ,Value = "S"
                                }
                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "Solid and fluid phase"
                            , DisplayResourceKey = "MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Solid_and_total_liquid_phases"
                            , Value = "ogrR_D_PBASS_MultiMapOption_2"
                            ,Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "_ogrR_D_PBASS_r_d_pbass"
                                    ,Value = "LS"
                                }
                            }
                        }
                    }
                }
            );

        /// <summary>
        /// The property has a getter and no setter, and the getter returns whatever GetValue holds
        /// for the static declaration; the name passed to Register matches this property's name.
        /// </summary>
        public object ogrR_D_PBASS_MultiMap
        {
            get
            {
                return this.GetValue(ogrR_D_PBASS_MultiMap_Property);
            }
        }

        /// <summary>
        /// MultiMap Property: Data ReactNo 
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrR_D_SBASIS_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrR_D_SBASIS_MultiMap",
                typeof(MMLHHW_Input_Solids_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // This is the variable name for the second choice; it is matched again
                            // in both of its options below.
                            Name = "_ogrR_D_SBASIS_r_d_sbasis"
                            , DataPath = "@main.Input.R_D_SBASIS.@reactno"
                        }
                    }
                ,
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // The two options of this choice map to "GLOBAL" and "LOCAL" in the
                            // same pattern as the choice above.
                            Display = "All solid substreams"
                            , DisplayResourceKey = "MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_All_solid_substreams"
                            , Value = "ogrR_D_SBASIS_MultiMapOption_1"
                            ,Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // This code string goes to the variable named at the top of
                                    // this declaration; the second option's entry writes "LOCAL"
                                    // to the same variable instead.
                                    Variable = "_ogrR_D_SBASIS_r_d_sbasis"
                                    ,Value = "GLOBAL"
                                }
                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "Substream of the solid component"
                            , DisplayResourceKey = "MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Substream_of_the_solid_component"
                            , Value = "ogrR_D_SBASIS_MultiMapOption_2"
                            ,Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "_ogrR_D_SBASIS_r_d_sbasis"
                                    ,Value = "LOCAL"
                                }
                            }
                        }
                    }
                }
            );

        /// <summary>
        /// Like the other two getters, it only reads back through GetValue with its own declaration
        /// as the key.
        /// </summary>
        public object ogrR_D_SBASIS_MultiMap
        {
            get
            {
                return this.GetValue(ogrR_D_SBASIS_MultiMap_Property);
            }
        }

        /// <summary>
        /// MultiMap Property: Data ReactNo 
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrR_D_PBASL_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrR_D_PBASL_MultiMap",
                typeof(MMLHHW_Input_Solids_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // This is the variable for the third choice, bound to its own data
                            // path in the same way as the first two.
                            Name = "_ogrR_D_PBASL_r_d_pbasl"
                            , DataPath = "@main.Input.R_D_PBASL.@reactno"
                        }
                    }
                ,
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Both this choice and the first one map their second option to "LS",
                            // but each writes it to its own variable and path.
                            Display = "Reacting phase only"
                            , DisplayResourceKey = "MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Reacting_phase_only"
                            , Value = "ogrR_D_PBASL_MultiMapOption_1"
                            ,Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Choosing the first option gives the variable "L"; the second
                                    // option below gives it "LS".
                                    Variable = "_ogrR_D_PBASL_r_d_pbasl"
                                    ,Value = "L"
                                }
                            }
                        }
                        ,new CxvMultiMapOption()
                        {
                            Display = "Reacting phase and solid phase"
                            , DisplayResourceKey = "MMLHHW_Input_Solids_ViewModel__CxvMultiMapOption_Display_Reacting_phase_and_solid_phase"
                            , Value = "ogrR_D_PBASL_MultiMapOption_2"
                            ,Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "_ogrR_D_PBASL_r_d_pbasl"
                                    ,Value = "LS"
                                }
                            }
                        }
                    }
                }
            );

        public object ogrR_D_PBASL_MultiMap
        {
            get
            {
                return this.GetValue(ogrR_D_PBASL_MultiMap_Property);
            }
        }


        /// <summary>
        /// Stays null until cmdClose_Command is first read, then holds the single command instance.
        /// </summary>
        private System.Windows.Input.ICommand _cmdClose_Command;
        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                // The command is created on the first read; later reads return the cached
                // instance, so bindings that read it more than once share one command.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(
                        cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// The parameter is not used; running the command only calls the base class's CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
    }

    /// <summary>
    /// Interaction logic for MMLHHW_Input_Solids.xaml
    /// </summary>
    [ProgId("MMLHHW.MMLHHW_Input_Solids")]
    public partial class MMLHHW_Input_Solids : MMTabPage, IComponentConnector
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public MMLHHW_Input_Solids()
        {
            // The view model type is assigned first, so it is already set when InitializeComponent
            // loads the markup.
            this.ViewModelType = typeof(MMLHHW_Input_Solids_ViewModel);
            InitializeComponent();
        }
    }
}
