/*
 * Builds four view model properties for a control-settings page: two lower-case text fields, a
 * check box and a four-choice combo box. All four declarations are created in a static constructor
 * and stored in static readonly fields. C# allows such fields to be assigned only there or in
 * their initializers. The two text fields share an enable test on @main.CC Nodes.CFG2. The combo
 * box maps each choice to one value written to @main.Input.SUM. Instances read current values
 * through the getter-only accessors at the end.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// The class keeps no instance state of its own: its data lives behind the static declarations
    /// and is fetched per instance through GetValue.
    /// </summary>
    public class MMUser3_Parame_Contro_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs once, before the first instance is created or any static field is read, so the
        /// accessors never see unassigned declarations. The text properties need a second statement
        /// after construction to set IsEnabledCondition through a cast to CxvStatePropertyBase, and
        /// that statement cannot sit in a field initializer.
        /// </summary>
        static MMUser3_Parame_Contro_ViewModel()
        {
            // Property Definition for the 'MMLBUText2_var1' property
            CxvVariableProperty lbuText2Property = new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.CFGNAM",
                                                    DisplayedCase=CxsDisplayedCase.LowerCase
                                                };
            ((CxvStatePropertyBase)lbuText2Property).IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.CFG2"};
            // Registered as MMLBUText2_var1, bound to @main.Input.CFGNAM, shown in lower case and
            // enabled by its own CxvLogicalTest on CFG2. Registration order here is LBUText2,
            // CheckBox1, LBUText1, then the combo box, unlike the order of the field names.
            MMLBUText2_var1_Property =
                CxvPropertyDeclaration.Register("MMLBUText2_var1",
                                                typeof(MMUser3_Parame_Contro_ViewModel),
                                                lbuText2Property);

            // Property Definition for the 'MMCheckBox1_var1' property
            MMCheckBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMCheckBox1_var1",
                                                typeof(MMUser3_Parame_Contro_ViewModel),
                                                new CxvBooleanProperty
                                                {
                                                    DataPath="@main.Input.INTER",
                                                    TrueValue="YES",
                                                    FalseValue="NO",
                                                    DefaultValue=false
                                                });

            // Property Definition for the 'MMLBUText1_var1' property
            CxvVariableProperty lbuText1Property = new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.CFG_DIR_WNT",
                                                    DisplayedCase=CxsDisplayedCase.LowerCase
                                                };
            ((CxvStatePropertyBase)lbuText1Property).IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.CFG2"};
            // Mirrors MMLBUText2_var1 but binds @main.Input.CFG_DIR_WNT. It receives a separate
            // CxvLogicalTest instance with the same CFG2 path, so both text fields test the same
            // node.
            MMLBUText1_var1_Property =
                CxvPropertyDeclaration.Register("MMLBUText1_var1",
                                                typeof(MMUser3_Parame_Contro_ViewModel),
                                                lbuText1Property);

            // Property Definition for the 'MMComboBox1_MultiMap' property
            MMComboBox1_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox1_MultiMap",
                                                typeof(MMUser3_Parame_Contro_ViewModel),
                                                new CxvMultiMapProperty
                                                {
                                                    Variables=
                                                    {
                                                        new CxvMultiMapVariable
                                                        {
                                                            // Defines the only variable of the multi-map. The
                                                            // option values below refer to it by this exact name
                                                            // string, so renaming it here without changing all
                                                            // four of them breaks that reference.
                                                            Name="MMComboBox1_var1",
                                                            DataPath="@main.Input.SUM"
                                                        }
                                                    },
                                                    Options=
                                                    {
                                                        new CxvMultiMapOption
                                                        {
                                                            // The first option pairs the literal text with a
                                                            // resource key and with the option value
                                                            // MMComboBox1_MultiMapOption_1, and sets
                                                            // MMComboBox1_var1, and so @main.Input.SUM, to ALL.
                                                            Display="Both variables and equations",
                                                            DisplayResourceKey="MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Both_variables_and_equations",
                                                            Value="MMComboBox1_MultiMapOption_1",
                                                            Values=
                                                            {
                                                                new CxvMultiMapValue
                                                                {
                                                                    // Each option lists one CxvMultiMapValue per
                                                                    // variable it sets; with a single variable, every
                                                                    // option carries exactly one entry.
                                                                    Variable="MMComboBox1_var1",
                                                                    Value="ALL"
                                                                }
                                                            }
                                                        },
                                                        new CxvMultiMapOption
                                                        {
                                                            Display="Variables only",
                                                            DisplayResourceKey="MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Variables_only",
                                                            Value="MMComboBox1_MultiMapOption_2",
                                                            Values=
                                                            {
                                                                new CxvMultiMapValue
                                                                {
                                                                    // Example: choosing "Variables only", option value
                                                                    // MMComboBox1_MultiMapOption_2, assigns VARS to
                                                                    // MMComboBox1_var1, the variable whose DataPath is
                                                                    // @main.Input.SUM.
                                                                    Variable="MMComboBox1_var1",
                                                                    Value="VARS"
                                                                }
                                                            }
                                                        },
                                                        new CxvMultiMapOption
                                                        {
                                                            Display="Equations only",
                                                            DisplayResourceKey="MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Equations_only",
                                                            Value="MMComboBox1_MultiMapOption_3",
                                                            Values=
                                                            {
                                                                new CxvMultiMapValue
                                                                {
                                                                    // The third option, MMComboBox1_MultiMapOption_3,
                                                                    // sets SUM to EQNS. Each of the four options sets a
                                                                    // distinct value: ALL, VARS, EQNS and NONE.
                                                                    Variable="MMComboBox1_var1",
                                                                    Value="EQNS"
                                                                }
                                                            }
                                                        },
                                                        new CxvMultiMapOption
                                                        {
                                                            Display="Neither variables nor equations",
                                                            DisplayResourceKey="MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Neither_variables_nor_equations",
                                                            Value="MMComboBox1_MultiMapOption_4",
                                                            Values=
                                                            {
                                                                new CxvMultiMapValue
                                                                {
                                                                    // The last option stores NONE. A SUM value matching
                                                                    // none of the four strings has no option listed
                                                                    // here.
                                                                    Variable="MMComboBox1_var1",
                                                                    Value="NONE"
                                                                }
                                                            }
                                                        }
                                                    }
                                                });
        }

        /// <summary>
        ///   Property Definition for the 'MMLBUText2_var1' property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

        /// <summary>
        ///   Property Definition for the 'MMCheckBox1_var1' property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property;

        /// <summary>
        ///   Property Definition for the 'MMLBUText1_var1' property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

        /// <summary>
        ///   Property Definition for the 'MMComboBox1_MultiMap' property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

        /// <summary>
        ///   Property Accessor for 'MMLBUText2_var1'.
        /// </summary>
        public object MMLBUText2_var1
        {
            // Returns the CFGNAM value through the declaration registered first in the static
            // constructor.
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'MMCheckBox1_var1'.
        /// </summary>
        public object MMCheckBox1_var1
        {
            // Returns the INTER check-box value. It uses the same data path and YES/NO pairing as
            // MMCheckBox4_Inter in MMUser3_Blocko_Simula_ViewModel, so both pages show the same
            // setting.
            get { return this.GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'MMLBUText1_var1'.
        /// </summary>
        public object MMLBUText1_var1
        {
            // Returns the CFG_DIR_WNT text value, subject to the same CFG2 enable test as
            // MMLBUText2_var1.
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'MMComboBox1_MultiMap'.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // Returns the combo box state as GetValue produces it from the multi-map declaration;
            // callers receive it as object.
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
        }
    }
}
