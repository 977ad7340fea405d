/*
 * Defines the view model for a tab page that shows one grid, with rows taken from the children of
 * the @main.Output.STREAMID node. Each row is indexed under the name y by the child's id. Each row
 * is an MMScrollArea1_GridData_ItemTemplate whose nine display properties read
 * @main.Output.<node>.@y, so every column in a row reads the same child id from a different output
 * node. Every property is a get-only wrapper over GetValue on a statically registered declaration,
 * and no values are held in fields of these classes. Only the tear ID and variable columns set the
 * Result displayed case.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    using if_=BelneLia.CydaRa.CxsViewModel;
    
    
    public class MMWegstein_Result_TearHi_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// No setter is declared, so the grid's data can only be read through the registered
        /// declaration below.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        /// <summary>
        /// Registered once for the type as a static field, with a vector property whose items use
        /// the nested row template.
        /// </summary>
        public static readonly if_::CxvPropertyDeclaration MMScrollArea1_GridData_Property = if_::CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMWegstein_Result_TearHi_ViewModel), new if_::CxvVectorProperty {
        ItemType = typeof(MMWegstein_Result_TearHi_ViewModel.MMScrollArea1_GridData_ItemTemplate),
        IndexBasis = new if_::CxvChildCountIndexBasis {
        // The name y is what every item-template path refers to as @y, so renaming it here means
        // changing all nine of those paths with it.
        Name = "y",
        DataPath = "@main.Output.STREAMID",
        UseChildId = true}
        });
        
        public class MMScrollArea1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            public object MMTextBox3_display
            {
                get
                {
                    return this.GetValue(MMTextBox3_display_Property);
                }
            }

            /// <summary>
            /// Like every column below, this reads a different output node at the child id that
            /// STREAMID supplied for the row.
            /// </summary>
            public static readonly if_::CxvPropertyDeclaration MMTextBox3_display_Property = if_::CxvPropertyDeclaration.Register("MMTextBox3_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            DataPath = "@main.Output.VARNUM2.@y"
            });           
            
            public object MMTextBox2_display
            {
                get
                {
                    return this.GetValue(MMTextBox2_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration MMTextBox2_display_Property = if_::CxvPropertyDeclaration.Register("MMTextBox2_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            DataPath = "@main.Output.SUBSTRM2.@y"
            });           
            
            public object MMTextBox1_display
            {
                get
                {
                    return this.GetValue(MMTextBox1_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration MMTextBox1_display_Property = if_::CxvPropertyDeclaration.Register("MMTextBox1_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            DataPath = "@main.Output.COMPONENT2.@y"
            });           
            
            public object txtItNo_display
            {
                get
                {
                    return this.GetValue(txtItNo_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration txtItNo_display_Property = if_::CxvPropertyDeclaration.Register("txtItNo_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            // The iteration-number column reads NUMBER at the row's id, with no displayed case
            // set.
            DataPath = "@main.Output.NUMBER.@y"
            });           
            
            public object txtMaxErr_display
            {
                get
                {
                    return this.GetValue(txtMaxErr_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration txtMaxErr_display_Property = if_::CxvPropertyDeclaration.Register("txtMaxErr_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            DataPath = "@main.Output.ERR_TOL2.@y"
            });           
            
            public object txtTearID_display
            {
                get
                {
                    return this.GetValue(txtTearID_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration txtTearID_display_Property = if_::CxvPropertyDeclaration.Register("txtTearID_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            // This reads the same STREAMID node that defines the rows, so the column shows the
            // row's own key. Together with txtVar_display it is one of only two columns that set
            // DisplayedCase to Result, while the other seven leave it unset.
            DataPath = "@main.Output.STREAMID.@y",
            DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Result
            });
            
            public object txtVar_display
            {
                get
                {
                    return this.GetValue(txtVar_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration txtVar_display_Property = if_::CxvPropertyDeclaration.Register("txtVar_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            // The second of the two columns that set the Result displayed case, read from VARID2
            // at the row's id.
            DataPath = "@main.Output.VARID2.@y",
            DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Result
            });
            public object MMTextBox4_display
            {
                get
                {
                    return this.GetValue(MMTextBox4_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration MMTextBox4_display_Property = if_::CxvPropertyDeclaration.Register("MMTextBox4_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            DataPath = "@main.Output.ATTRIBUT2.@y"
            });
            
            public object MMTextBox5_display
            {
                get
                {
                    return this.GetValue(MMTextBox5_display_Property);
                }
            }

            public static readonly if_::CxvPropertyDeclaration MMTextBox5_display_Property = if_::CxvPropertyDeclaration.Register("MMTextBox5_display", typeof(MMScrollArea1_GridData_ItemTemplate), new if_::CxvVariableProperty {
            // The last column follows the same per-row lookup pattern, against ELEMENT2 and with
            // no displayed case.
            DataPath = "@main.Output.ELEMENT2.@y"
            });
        }
    }
}

#pragma warning restore 1591
