/*
 * Declares three Petrofrac tab pages and the view models that bind their controls to block data.
 * Each page constructor names its view model through ViewModelType. Each view model registers
 * static property declarations, and its getters read current values through GetValue. One view
 * model offers a four-way choice that maps onto a single variable. Another exposes four variables
 * under the CC Nodes path, plus two tab item properties that refer back to those variables by
 * name.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;    //imports ViewModel classes (CxsViewModel)

    [ProgId("MMPetrofrac.MMPetrofrac_Strtar_Keycom")]
    public partial class MMPetrofrac_Strtar_Keycom : MMTabPage
    {
        /// <summary>
        /// Assigns the view model type before InitializeComponent, so the type is already set when
        /// the page markup is loaded.
        /// </summary>
        public MMPetrofrac_Strtar_Keycom()
        {
            ViewModelType = typeof(MMPetrofrac_Strtar_Keycom_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Exposes one choice, ogrTarget_MultiMap, in which each of four labelled options stands for
    /// one value of the single variable ogrTarget_display.
    /// </summary>
    public class MMPetrofrac_Strtar_Option_ViewModel : MMTabPageViewModel
    {
        //binds to MultiMap: ogrTarget
        public static readonly CxvPropertyDeclaration ogrTarget_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTarget_MultiMap", typeof(MMPetrofrac_Strtar_Option_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // This is the only variable in the map, and it is bound to the @id of
                        // STR_KEY_SEL under the main Input path, so every option writes to this
                        // one location.
                        Name = "ogrTarget_display",
                        DataPath = "@main.Input.STR_KEY_SEL.@id",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Each option carries a display text, a resource key for that text, an
                        // option identifier and the variable value it implies; for example,
                        // picking the K-values option gives ogrTarget_display the value K-VALUE,
                        // while the user defined option gives USER.
                        Display = "User defined",
                        DisplayResourceKey = "MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_User_defined",
                        Value = "ogrTarget_MultiMapOption_1",
                        Values =
                        {
                             new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "USER" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Based on component split fractions (for sharp or near-sharp splits)",
                        DisplayResourceKey = "MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_split_fractions__f",
                        Value = "ogrTarget_MultiMapOption_2",
                        Values =
                        {
                             new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "SPLIT-FRACTI" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Based on component K-values (for sloppy splits)",
                        DisplayResourceKey = "MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_component_K_values__for_slop",
                        Value = "ogrTarget_MultiMapOption_3",
                        Values =
                        {
                             new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "K-VALUE" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Based on column composition profiles (for sloppy splits)",
                        DisplayResourceKey = "MMPetrofrac_Strtar_Option_ViewModel__CxvMultiMapOption_Display_Based_on_column_composition_profiles_",
                        Value = "ogrTarget_MultiMapOption_4",
                        Values =
                        {
                             new CxvMultiMapValue { Variable = "ogrTarget_display", Value = "COMP-PROFILE" },
                        },
                    },
                },
            }
        );
        /// <summary>
        /// Read-only accessor; the value is produced by the declaration registered above rather
        /// than held in a field of this class.
        /// </summary>
        public object ogrTarget_MultiMap
        {
            get { return GetValue(ogrTarget_MultiMap_Property); }
        }
    }

    [ProgId("MMPetrofrac.MMPetrofrac_Strtar_Option")]
    public partial class MMPetrofrac_Strtar_Option : MMTabPage
    {
        /// <summary>
        /// Only the view model type is set here, and this constructor loads no markup.
        /// </summary>
        public MMPetrofrac_Strtar_Option()
        {
            ViewModelType = typeof(MMPetrofrac_Strtar_Option_ViewModel);
            // InitializeComponent(); (this page's XAML is not built: not in the part, or left out in the csproj)
        }
    }

    // BEGIN ViewModel
    public class MMPetrofrac_Subrou_ViewModel : MMTabPageViewModel
    {

        // binds to block variable: CPTSRUSERR
        public static readonly CxvPropertyDeclaration CPTSRUSERR_Property
            = CxvPropertyDeclaration.Register("CPTSRUSERR", typeof(MMPetrofrac_Subrou_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPTSRUSERR" });

        public object CPTSRUSERR
        {
            get { return GetValue(CPTSRUSERR_Property); }
        }

        // binds to block variable: CPPSRUSERR
        public static readonly CxvPropertyDeclaration CPPSRUSERR_Property
            = CxvPropertyDeclaration.Register("CPPSRUSERR", typeof(MMPetrofrac_Subrou_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPPSRUSERR" });

        public object CPPSRUSERR
        {
            get { return GetValue(CPPSRUSERR_Property); }
        }

        // binds to block variable: SHTSRUSERR
        public static readonly CxvPropertyDeclaration SHTSRUSERR_Property
            = CxvPropertyDeclaration.Register("SHTSRUSERR", typeof(MMPetrofrac_Subrou_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SHTSRUSERR" });

        public object SHTSRUSERR
        {
            get { return GetValue(SHTSRUSERR_Property); }
        }

        // binds to block variable: SHPSRUSERR
        public static readonly CxvPropertyDeclaration SHPSRUSERR_Property
            = CxvPropertyDeclaration.Register("SHPSRUSERR", typeof(MMPetrofrac_Subrou_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SHPSRUSERR" });

        public object SHPSRUSERR
        {
            get { return GetValue(SHPSRUSERR_Property); }
        }

        // binds to tabitem: tab0
        public static readonly CxvPropertyDeclaration tab0_var_Property
            = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Subrou_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CPTSRUSERR" }, AccessibleDataPaths = { "@SHTSRUSERR" } });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        // binds to tabitem: tab1
        public static readonly CxvPropertyDeclaration tab1_var_Property
            = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_Subrou_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CPPSRUSERR" }, AccessibleDataPaths = { "@SHPSRUSERR" } });

        /// <summary>
        /// tab1 mirrors tab0 with the CPP and SHP variables, so each tab pairs one CP variable in
        /// CompleteDataPaths with one SH variable in AccessibleDataPaths.
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }


    }

    [ProgId("MMPetrofrac.MMPetrofrac_Subrou")]
    public partial class MMPetrofrac_Subrou : MMTabTemplate
    {
        /// <summary>
        /// Derives from MMTabTemplate rather than MMTabPage, and like the Keycom page it sets
        /// ViewModelType before InitializeComponent.
        /// </summary>
        public MMPetrofrac_Subrou()
        {
            ViewModelType = typeof(MMPetrofrac_Subrou_ViewModel);
            InitializeComponent();
        }

    }
}
