/*
 * Declares the bindable data for the grinding input tab. Each property is registered once as a
 * static CxvPropertyDeclaration that ties a name to a data path under @main.Input, and each
 * instance getter reads the current value through GetValue. The tab covers plain variables (the
 * BWI node and MECH_EFF), a YES/NO checkbox, a three-way choice of comminution law and a grid of
 * per-row values. Grid rows are indexed by y, and the nested item template substitutes that y into
 * its own paths, so each row reads the entries for its own index.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    /// <summary>
    /// View model for the tab page; its properties are read-only here and take their values from
    /// the registered declarations, not from backing fields.
    /// </summary>
    public class MMCrusher_Input_Grinda_ViewModel : MMTabPageViewModel
    {
        #region Bindable Properties
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        /// <summary>
        /// Returns the row collection described by the vector declaration, with rows of type
        /// MMScrollArea1_GridData_ItemTemplate.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        public object chkOpenCircuit_var1
        {
            get { return GetValue(chkOpenCircuit_var1_Property); }
        }
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        public object MMLBUText_MechEff_var1
        {
            get { return GetValue(MMLBUText_MechEff_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public static readonly CxvPropertyDeclaration chkOpenCircuit_var1_Property;
        public static CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMLBUText_MechEff_var1_Property;
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            #region Bindable Properties
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.HGI.@y"
            });
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.BWI.@y"
            });
            /// <summary>
            /// Uses the same path as MMTextBox2_var1 but sets ExposeAs to the Index type code,
            /// which is the only difference between the two columns.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.BWI.@y",
                ExposeAs = CxvVariableTypeCode.Index
            });
            #endregion //Bindable Properties
        } //MMScrollArea1_GridData_ItemTemplate

        #endregion //Bindable Properties

        #region Constructors
        public MMCrusher_Input_Grinda_ViewModel()
        {
        }
        /// <summary>
        /// Runs once, before the first instance is created or a static member is accessed, and
        /// fills the static declarations that every getter passes to GetValue.
        /// </summary>
        static MMCrusher_Input_Grinda_ViewModel()
        {
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMCrusher_Input_Grinda_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BWI"
                });
            // Rows come from an index basis named y over @main.Input.BWI with UseChildId set; the
            // item template's "@y" paths refer to this name, so renaming it means changing those
            // paths too.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMCrusher_Input_Grinda_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = "@main.Input.BWI",
                    UseChildId = true
                },
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
            });
            // Maps the checkbox to text stored in OPEN_CIRCUIT: a stored "YES" reads as checked
            // and "NO" as unchecked, with false as the declared default.
            chkOpenCircuit_var1_Property = CxvPropertyDeclaration.Register("chkOpenCircuit_var1", typeof(MMCrusher_Input_Grinda_ViewModel),
                new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.OPEN_CIRCUIT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false
                });
            // The combo box selection goes through one variable bound to @main.Input.COMM_LAW, and
            // each option lists the value that variable takes.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMCrusher_Input_Grinda_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = { 
                        new CxvMultiMapVariable()
                        {
                            // Each option's CxvMultiMapValue refers to this variable by name, so
                            // the names must stay identical.
                            Name = "MMComboBox_var1",
                            DataPath = "@main.Input.COMM_LAW"
                        }
                    },
                    Options = {
                        new CxvMultiMapOption()
                        {
                            // For example, this option (value MMComboBox_MultiMapOption_1)
                            // corresponds to BOND in COMM_LAW; a resource key is given alongside
                            // the literal display text.
                            Display = "Bond's Law",
                            DisplayResourceKey = "MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Bond",
                            Value = "MMComboBox_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox_var1",
                                    Value = "BOND"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Rittinger's Law",
                            DisplayResourceKey = "MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Rittinger",
                            Value = "MMComboBox_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    // A COMM_LAW value other than BOND, RITTINGER or KICK matches
                                    // none of the three options.
                                    Variable = "MMComboBox_var1",
                                    Value = "RITTINGER"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Kick's Law",
                            DisplayResourceKey = "MMCrusher_Input_Grinda_ViewModel__CxvMultiMapOption_Display_Kick",
                            Value = "MMComboBox_MultiMapOption_3",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox_var1",
                                    Value = "KICK"
                                }
                            }
                        }
                    }
                });
            // Bound as a plain variable, in the same way as MMLBUText2_var1.
            MMLBUText_MechEff_var1_Property = CxvPropertyDeclaration.Register("MMLBUText_MechEff_var1", typeof(MMCrusher_Input_Grinda_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.MECH_EFF"
                });
        }
        #endregion //Constructors
    }
}
