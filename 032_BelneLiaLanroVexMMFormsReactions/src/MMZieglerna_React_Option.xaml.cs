/*
 * Defines the view model for the reaction option tab and the tab page that uses it. The view model
 * binds a four-choice combo box and two check boxes to input data paths. Each property is
 * registered once through CxvPropertyDeclaration.Register and read through a get-only wrapper that
 * calls GetValue. The page class puts the view model type in ViewModelType before it loads its
 * XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions
{
    namespace Zieglernatta
    {
        public class MMZieglerna_React_Option_ViewModel : MMTabPageViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap", typeof(MMZieglerna_React_Option_ViewModel), new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.PHASE",},
                    },
                    Options =
                    { new CxvMultiMapOption
                        {
                            // Each option has both a literal Display text and a DisplayResourceKey
                            // that is built from the class name and the option text.
                            Display = "Liquid",
                            DisplayResourceKey = "MMZieglerna_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "L" } },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Vapor",
                            DisplayResourceKey = "MMZieglerna_React_Option_ViewModel__CxvMultiMapOption_Display_Vapor",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "V" } },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Liquid-1",
                            DisplayResourceKey = "MMZieglerna_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "L1" } },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Liquid-2",
                            DisplayResourceKey = "MMZieglerna_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "L2" } },
                        },
                    },
                });

            /// <summary>
            /// There is no setter, so the property wrapper itself is read-only. The value comes
            /// from the registered declaration through GetValue.
            /// </summary>
            public object MMComboBox1_MultiMap
            {
                get => GetValue(MMComboBox1_MultiMap_Property);
            }
            public static readonly CxvPropertyDeclaration chkSupress_var1_Property = CxvPropertyDeclaration.Register(
                "chkSupress_var1", typeof(MMZieglerna_React_Option_ViewModel), new CxvBooleanProperty
                {
                    DataPath = "@main.Input.SUPRESS_WARN",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                });

            /// <summary>
            /// Returned as object rather than bool, straight from GetValue.
            /// </summary>
            public object chkSupress_var1
            {
                get => GetValue(chkSupress_var1_Property);
            }
            public static readonly CxvPropertyDeclaration chkUseBulk_var1_Property = CxvPropertyDeclaration.Register(
                "chkUseBulk_var1", typeof(MMZieglerna_React_Option_ViewModel), new CxvBooleanProperty
                {
                    DataPath = "@main.Input.USE_BULK",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                });

            public object chkUseBulk_var1
            {
                get => GetValue(chkUseBulk_var1_Property);
            }
        }
    }
}
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    /// <summary>
    /// Interaction logic for MMZieglerna_React_Option.xaml
    /// </summary>
    [ProgId("MMZieglerna.MMZieglerna_React_Option")]
    public partial class MMZieglerna_React_Option : MMTabPage
    {
        /// <summary>
        /// The view model is named as a type rather than created here.
        /// </summary>
        public MMZieglerna_React_Option()
        {
            // Assigned before InitializeComponent, in the same order as the edit page.
            ViewModelType = typeof(MMZieglerna_React_Option_ViewModel);
            InitializeComponent();
        }
    }
}
