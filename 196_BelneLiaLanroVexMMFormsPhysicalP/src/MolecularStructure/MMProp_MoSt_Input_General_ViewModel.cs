/*
 * Builds two grids for the molecular structure page and binds each row to input data. The first
 * grid's row count comes from the children of @main.Input.ATOM1, and the second grid's from
 * @main.Input.ATOMNUM. Each grid names its row index (y or z), and the nested item templates use
 * that name as @y or @z in their data paths, so every row reads and writes its own element of the
 * parallel input lists. The first grid's rows hold two text values, two lower-case displayed combo
 * values and a bond-type multi-map combo. The second grid's rows hold an atom number and an atom
 * type whose combo is enabled by a logical test on that row's number. OnUpdateData queues one full
 * refresh on the first update, and every getter reads its value through GetValue with its static
 * declaration.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    using System;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// The ViewModel of the MolecularStructure dialog box.
    /// </summary>
    public class MMProp_MoSt_Input_General_ViewModel : MMTabPageViewModel
    {
        #region Declaration of public properties used in the MolecularStructure dialog box

        /// <summary>
        /// Declaration of the MMScrollArea1_GridData property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMProp_MoSt_Input_General_ViewModel),
            new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                        {
                            Name = "y", 
                            DataPath = "@main.Input.ATOM1", 
                            UseChildId = true
                        }, 
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
                });

        /// <summary>
        /// Declaration of the MMScrollArea2_GridData property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea2_GridData",
            typeof(MMProp_MoSt_Input_General_ViewModel),
            new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                        {
                            Name = "z", 
                            DataPath = "@main.Input.ATOMNUM", 
                            UseChildId = true, 
                            ProxyRow = false
                        }, 
                    ItemType = typeof(MMScrollArea2_GridData_ItemTemplate)
                });
        #endregion

        #region Declaration of public methods available for the ViewModel
        /// <summary>
        /// Gets the "MMScrollArea1_GridData" property.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            // There is no setter, so the view can only read this grid. Its rows follow the
            // children of @main.Input.ATOM1 with UseChildId set, and each row is a
            // MMScrollArea1_GridData_ItemTemplate.
            get
            {
                // The declaration's CxvVectorProperty supplies this value; the getter adds no
                // logic of its own.
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        /// <summary>
        /// Gets the "MMScrollArea2_GridData" property.
        /// </summary>
        public object MMScrollArea2_GridData
        {
            // This grid's index basis sets ProxyRow to false, which the first grid's basis leaves
            // unset. Its rows are counted from @main.Input.ATOMNUM and built from
            // MMScrollArea2_GridData_ItemTemplate.
            get
            {
                // The getter reads the stored value through the shared declaration, so it stays
                // consistent with the MMScrollArea2_GridData name the declaration registers.
                return this.GetValue(MMScrollArea2_GridData_Property);
            }
        }
        #endregion

        #region Declaration of event handlers for the ViewModel.
        /// <summary>
        /// This method is called when the data is updated.
        /// </summary>
        protected override void OnUpdateData()
        {
            // UpdateAll is queued on the current dispatcher at DataBind priority and does not run
            // here, so base.OnUpdateData below completes before the queued refresh. Later updates
            // skip the queue and only call the base method.
            if (this.IsInitialUpdate)
            {
                // This is done is delayed execution to avoid mulltiple dispaly redraws
                System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => this.UpdateAll()), System.Windows.Threading.DispatcherPriority.DataBind);
            }

            // call the base
            base.OnUpdateData();
        }
        
        #endregion
    #region Declaration of public properties used in the MolecularStructure dialog box. 
        /// <summary>
        /// Item template of the MMScrollArea1_GridData property.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Declaration of the MMTextBox1_var1 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.ATOM1.@y" });

            /// <summary>
            /// Declaration of the MMTextBox2_var3 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var3_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var3",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.ATOM2.@y" });

            /// <summary>
            /// Declaration of the MMComboBox1_var2 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var2_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_var2",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Displayed, 
                        DataPath = "@main.Input.DISPATOM1.@y", 
                        DisplayedCase = CxsDisplayedCase.LowerCase
                    });

            /// <summary>
            /// Declaration of the MMComboBox2_var4 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_var4_Property = CxvPropertyDeclaration.Register(
                "MMComboBox2_var4",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Displayed, 
                        DataPath = "@main.Input.DISPATOM2.@y", 
                        DisplayedCase = CxsDisplayedCase.LowerCase
                    });

            /// <summary>
            /// Declaration of the MMComboBox3_MultiMap property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox3_MultiMap",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvMultiMapProperty
                    {
                        Variables = { new CxvMultiMapVariable { Name = "MMComboBox3_var5", DataPath = "@main.Input.BONDTYPE.@y" } }, 
                        Options =
                            {
                                           new CxvMultiMapOption
                                               {
                                                   // Each option pairs display text with a resource key
                                                   // and an internal Value key, and through Values it
                                                   // writes one code into MMComboBox3_var5, the
                                                   // variable bound to @main.Input.BONDTYPE.@y. For
                                                   // example, choosing "Sat. 5-member ring" in row y
                                                   // stores CYC5 in that row's BONDTYPE element. There
                                                   // are eight options, and each one maps to exactly
                                                   // one code.
                                                   Display = "Single bond", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Single_bond", 
                                                   Value = "MMComboBox3_MultiMapOption_1", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "S" } }
                                               }, 
                                           new CxvMultiMapOption
                                               {
                                                   Display = "Double bond", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Double_bond", 
                                                   Value = "MMComboBox3_MultiMapOption_2", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "D" } }
                                               }, 
                                           new CxvMultiMapOption
                                               {
                                                   Display = "Triple bond", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Triple_bond", 
                                                   Value = "MMComboBox3_MultiMapOption_3", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "T" } }
                                               }, 
                                           new CxvMultiMapOption
                                               {
                                                   Display = "Benzene ring", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Benzene_ring", 
                                                   Value = "MMComboBox3_MultiMapOption_4", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "B" } }
                                               }, 
                                           new CxvMultiMapOption
                                               {
                                                   Display = "Sat. 5-member ring", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__5_member_ring", 
                                                   Value = "MMComboBox3_MultiMapOption_5", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "CYC5" } }
                                               }, 
                                           new CxvMultiMapOption
                                               {
                                                   Display = "Sat. 6-member ring", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__6_member_ring", 
                                                   Value = "MMComboBox3_MultiMapOption_6", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "CYC6" } }
                                               }, 
                                           new CxvMultiMapOption
                                               {
                                                   Display = "Sat. 7-member ring", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__7_member_ring", 
                                                   Value = "MMComboBox3_MultiMapOption_7", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "CYC7" } }
                                               }, 
                                           new CxvMultiMapOption
                                               {
                                                   Display = "Sat. hydrocarbon chain", 
                                                   DisplayResourceKey = "MMProp_MoSt_Input_General_ViewModel__CxvMultiMapOption_Display_Sat__hydrocarbon_chain", 
                                                   Value = "MMComboBox3_MultiMapOption_8", 
                                                   Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var5", Value = "SATC" } }
                                               }
                                       }
                    });
            #endregion

            #region Declaration of public methods available for query and transformation by the view
            /// <summary>
            /// Gets the "MMTextBox1_var1" property.
            /// </summary>
            public object MMTextBox1_var1
            {
                // The getter is read-only and bound per row. Its path @main.Input.ATOM1.@y is the
                // same list whose child count sets the number of rows, so each row shows its own
                // ATOM1 element.
                get
                {
                    // The value comes from the CxvVariableProperty declaration and is not exposed
                    // as a displayed value, unlike the combo properties below.
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }

            /// <summary>
            /// Gets the "MMTextBox2_var3" property.
            /// </summary>
            public object MMTextBox2_var3
            {
                // The getter reads @main.Input.ATOM2.@y, which uses the same y index as ATOM1, so
                // row y pairs ATOM1 and ATOM2 entries that share that index.
                get
                {
                    // The row count comes only from ATOM1, so ATOM2 is read at indexes taken from
                    // ATOM1's children.
                    return this.GetValue(MMTextBox2_var3_Property);
                }
            }

            /// <summary>
            /// Gets the "MMComboBox1_var2" property.
            /// </summary>
            public object MMComboBox1_var2
            {
                // The getter is bound to @main.Input.DISPATOM1.@y. Because it is exposed as
                // Displayed with DisplayedCase set to LowerCase, it returns the displayed form in
                // lower case rather than the raw variable.
                get
                {
                    // The getter reads through the declaration that carries those display
                    // settings, so changing the case or the exposure means editing the
                    // declaration, not this getter.
                    return this.GetValue(MMComboBox1_var2_Property);
                }
            }

            /// <summary>
            /// Gets the "MMComboBox2_var4" property.
            /// </summary>
            public object MMComboBox2_var4
            {
                // This is the second displayed combo value, for @main.Input.DISPATOM2.@y. It uses
                // the same lower-case displayed settings as the first combo value.
                get
                {
                    // The getter reads through the registered declaration, like the other getters.
                    return this.GetValue(MMComboBox2_var4_Property);
                }
            }

            /// <summary>
            /// Gets the "MMComboBox3_MultiMap" property.
            /// </summary>
            public object MMComboBox3_MultiMap
            {
                // The getter returns the multi-map value, which stands for the selected option
                // rather than the raw BONDTYPE code. Each option's Values lists the code written
                // to the variable.
                get
                {
                    // The getter reads through the declaration that holds all eight options.
                    return this.GetValue(MMComboBox3_MultiMap_Property);
                }
            }
            #endregion
        }

        /// <summary>
        /// Item template of the MMScrollArea2_GridData property.
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            #region Declaration of public properties used in the MolecularStructure dialog box.
            /// <summary>
            /// Declaration of the MMTextBox3_var1 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.ATOMNUM.@z" });

            /// <summary>
            /// Declaration of the MMComboBox4_var1 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox4_var1",
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Displayed, 
                        DataPath = "@main.Input.ATOMTYPE.@z", 
                        DisplayedCase = CxsDisplayedCase.LowerCase, 
                        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.Input.ATOMNUM.@z" }
                    });
            #endregion

            #region Declaration of public methods available for query and transformation by the view
            /// <summary>
            /// Gets the "MMTextBox3_var1" property.
            /// </summary>
            public object MMTextBox3_var1
            {
                // The getter shows row z of @main.Input.ATOMNUM, the same list that sets this
                // grid's row count.
                get
                {
                    // The getter reads this value through the MMTextBox3_var1 declaration.
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }

            /// <summary>
            /// Gets the "MMComboBox4_var1" property.
            /// </summary>
            public object MMComboBox4_var1
            {
                // The getter returns the displayed, lower-case atom type for row z. Its
                // IsEnabledCondition runs a logical test on the same row's @main.Input.ATOMNUM.@z,
                // so whether the combo is enabled follows that row's atom number entry.
                get
                {
                    // The getter reads the value through the declaration, which also carries the
                    // enabled condition, so the view can tie both the value and the enabled state
                    // to this single property.
                    return this.GetValue(MMComboBox4_var1_Property);
                }
            }
            #endregion
        }
    }
}
