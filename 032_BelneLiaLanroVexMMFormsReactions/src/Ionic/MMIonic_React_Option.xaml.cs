/*
 * Defines the ionic reaction option tab page and its view model, which tie three controls to
 * values under @main.Input. The page constructor names MMIonic_React_Option_ViewModel as its view
 * model type before loading its XAML. The view model registers each binding once as a static
 * CxvPropertyDeclaration and exposes it through a getter-only property that reads it with
 * GetValue. Two checkbox bindings store YES or NO, and a combo box binding maps four phase choices
 * onto one code stored at PHASE.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
    using MMControls;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Interaction logic for MMIonic_React_Option.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMIonic.MMionic_React_Option")]
    public partial class MMIonic_React_Option : MMTabPage
    {
        #region Constructor
        /// <summary>
        /// Constructor for MMIonic_React_Option
        /// </summary>
        public MMIonic_React_Option()
        {
            // Set ahead of InitializeComponent, so the type is in place while the markup content
            // is built.
            this.ViewModelType = typeof(MMIonic_React_Option_ViewModel);
            this.InitializeComponent();
        } 
        #endregion
    }

    #region View Model
    /// <summary>
    /// Keeps no instance fields; each property reads its value through its static declaration.
    /// </summary>
    public class MMIonic_React_Option_ViewModel : MMTabPageViewModel
    {
        #region Constructor
        /// <summary>
        /// Does no work beyond the base constructor.
        /// </summary>
        public MMIonic_React_Option_ViewModel()
            : base()
        {
        }
        #endregion

        #region Properties
        public static readonly CxvPropertyDeclaration chkSupress_var1_Property = CxvPropertyDeclaration.Register("chkSupress_var1", typeof(MMIonic_React_Option_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.SUPRESS_WARN",
                TrueValue = "YES", FalseValue = "NO"
            }
        );
        /// <summary>
        /// A view model property for chkSupress state
        /// </summary>
        public object chkSupress_var1
        {
            // Getter only, typed object, so callers receive whatever GetValue returns rather than
            // a bool.
            get { return GetValue(chkSupress_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration chkUseBulk_var1_Property = CxvPropertyDeclaration.Register("chkUseBulk_var1", typeof(MMIonic_React_Option_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.USE_BULK",
                TrueValue = "YES", FalseValue = "NO"
            }
        );
        /// <summary>
        /// A view model property for chkUseBulk state
        /// </summary>
        public object chkUseBulk_var1
        {
            // Getter only, like chkSupress_var1, and returns object rather than a bool.
            get { return GetValue(chkUseBulk_var1_Property); }
        }

        /// <summary>
        /// One declared variable and four options: each option's Values entry names that variable
        /// and the code it stands for, so choosing an option ties one code to PHASE; for example,
        /// Liquid-1 (MMComboBox1_MultiMapOption_3) pairs MMComboBox1_var1 with L1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap", 
            typeof(MMIonic_React_Option_ViewModel),
            new CxvMultiMapProperty() 
            { 
                Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // Each option's Variable field refers back to this Name, so renaming
                            // it means changing all four Variable entries as well.
                            Name = "MMComboBox1_var1",
                            DataPath = @"@main.Input.PHASE"
                        }
                    },
                Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Value here is the option's own identifier, separate from the data
                            // code L carried in its Values list.
                            Display = "Liquid",
                            DisplayResourceKey = "MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Repeats the Name declared in Variables, linking this code to
                                    // the PHASE path.
                                    Variable = "MMComboBox1_var1",
                                    Value = "L"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Vapor",
                            DisplayResourceKey = "MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Vapor",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Vapor pairs the variable with V.
                                    Variable = "MMComboBox1_var1",
                                    Value = "V"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Liquid-1",
                            DisplayResourceKey = "MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Liquid-1 uses L1, kept distinct from plain Liquid's L.
                                    Variable = "MMComboBox1_var1",
                                    Value = "L1"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Liquid-2",
                            DisplayResourceKey = "MMIonic_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Liquid-2 uses L2, the last of the four phase codes.
                                    Variable = "MMComboBox1_var1",
                                    Value = "L2"
                                }
                            }
                        },
                    }
                }
        );
        /// <summary>
        /// A view model property for MMComboBox1_MultiMap state
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // Like the checkbox properties, no setter is defined here.
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        #endregion
    }
    #endregion
}
