namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Stream_Lib
{
    using System.Runtime.InteropServices;
    using System.Windows;

    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Represents the defaults tab of the "Stream Library Form" form.
    /// </summary>
    [ProgId("MMStreamLib.MMStreamLib_Input_Default")]
    public partial class MMStreamLib_Input_Default
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMStreamLib_Input_Default"/> class.
        /// </summary>
        public MMStreamLib_Input_Default()
        {
            // The view model type is set before InitializeComponent so that the defaults tab
            // creates its own view model when the XAML loads.
            this.ViewModelType = typeof(MMStreamLib_Input_Default_ViewModel);
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// View-model for the defaults tab.
    /// </summary>
    public class MMStreamLib_Input_Default_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declares the `MMScrollArea4_GridData` property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea4_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea4_GridData",
            typeof(MMStreamLib_Input_Default_ViewModel),
            new CxvVectorProperty
                {
                    ItemType = typeof(MMScrollArea4_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                        {
                            Name = "y",
                            DataPath = @"@main.Input.TRANS1_C2",
                            UseChildId = true,
                        },
                });

        /// <summary>
        /// Gets the value of the `MMScrollArea4_GridData` variable.
        /// </summary>
        public object MMScrollArea4_GridData
        {
            get
            {
                // There is one item for each child under TRANS1_C2, and each child's id is bound
                // to "y" so that item paths can refer to it as "@y".
                return this.GetValue(MMScrollArea4_GridData_Property);
            }
        }

        /// <summary>
        /// View-model for an item of the `MMScrollArea4_GridData` vector.
        /// </summary>
        public class MMScrollArea4_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Declares the `MMTextBox5_var1` property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox5_var1",
                typeof(MMStreamLib_Input_Default_ViewModel.MMScrollArea4_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = @"@main.Input.TRANS1_C2.@y", DisplayedCase = CxsDisplayedCase.First });
            
            /// <summary>
            /// Declares the `MMComboBox2_var1` property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox2_var1",
                typeof(MMStreamLib_Input_Default_ViewModel.MMScrollArea4_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.UpdateToggle, DataPath = @"@main.Input.TRANS1_C2.@y" });

            /// <summary>
            /// Declares the `Arrow_var` property.
            /// </summary>
            public static readonly CxvPropertyDeclaration Arrow_var_Property = CxvPropertyDeclaration.Register(
                "Arrow_var",
                typeof(MMStreamLib_Input_Default_ViewModel.MMScrollArea4_GridData_ItemTemplate),
                new CxvParameterProperty { IsReadOnly = true, Parameter = "ArrowText" });

            /// <summary>
            /// Gets the value of the `MMTextBox5_var1` variable.
            /// </summary>
            public object MMTextBox5_var1
            {
                // This is the same child node that the combo box binds to, but only its first
                // displayed case is shown.
                get
                {
                    return this.GetValue(MMTextBox5_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the `MMComboBox2_var1` variable.
            /// </summary>
            public object MMComboBox2_var1
            {
                // This binds to the same node as the text box and is exposed as an update toggle,
                // so a selection here updates the row's value.
                get
                {
                    return this.GetValue(MMComboBox2_var1_Property);
                }
            }

            /// <summary>
            /// Gets the value of the `Arrow_var` variable.
            /// </summary>
            public object Arrow_var
            {
                // This property is read-only and gets its value from ArrowText through the
                // parameter name, so renaming ArrowText breaks the arrow shown in each row.
                get
                {
                    return this.GetValue(Arrow_var_Property);
                }
            }

            /// <summary>
            /// Gets the arrow between combo boxes
            /// </summary>
            public string ArrowText
            {
                get
                {
                    // The leading spaces are part of the string and set where the arrow sits
                    // within its cell.
                    return "    ----->";
                }
            }
        }
    }
}
