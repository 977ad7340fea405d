/*
 * Builds the view model for a results tab that shows binary parameters in two switchable grids.
 * Each public property returns GetValue on a static CxvPropertyDeclaration, registered against a
 * parameter, a data path or a logical test. The parameter choice11 selects one entry under
 * @main.Output.BGS_VAL and @main.Output.BGSCOMP. Each grid walks its entry with an outer index y
 * and an inner index z, using nested item templates for rows and cells. The parameters
 * ParamStatusVisible and ParamValueVisible decide which grid is visible: values are shown on the
 * first update, and the grids switch whenever the advView_var selection changes to Parameters or
 * Status.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_UNIFAC_Group
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    
    public class MMResults_BinScaUni_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Exposes the parameter choice11 directly; advParameters_var2 below is registered the same
        /// way.
        /// </summary>
        public new static readonly CxvPropertyDeclaration fraBinaryComponents_choice11_Property = CxvPropertyDeclaration.Register("fraBinaryComponents_choice11", typeof(MMResults_BinScaUni_ViewModel), new CxvParameterProperty {
            
            Parameter = "choice11", 
        });

        public new object fraBinaryComponents_choice11
        {
            get
            {
                return this.GetValue(fraBinaryComponents_choice11_Property);
            }
        }

        public new static readonly CxvPropertyDeclaration BGSoutp_Property = CxvPropertyDeclaration.Register("BGSoutp", typeof(MMResults_BinScaUni_ViewModel), new CxvVariableProperty {
            
                DataPath = "@main.Output.BGS_VAL.@choice11", 
        });

        public new object BGSoutp
        {
            get
            {
                return this.GetValue(BGSoutp_Property);
            }
        }

        /// <summary>
        /// Second property over choice11, used as the target of advParameters_var1's
        /// SelectedItemBinding, which ties the collection's selection to that parameter.
        /// </summary>
        public new static readonly CxvPropertyDeclaration advParameters_var2_Property = CxvPropertyDeclaration.Register("advParameters_var2", typeof(MMResults_BinScaUni_ViewModel), new CxvParameterProperty {
            
            Parameter = "choice11", 
        });

        public new object advParameters_var2
        {
            get
            {
                return this.GetValue(advParameters_var2_Property);
            }
        }

        public new static readonly CxvPropertyDeclaration advParameters_var1_Property = CxvPropertyDeclaration.Register("advParameters_var1", typeof(MMResults_BinScaUni_ViewModel), new CxvAdvCollectionProperty {
            
                DataPath = "@main.Output.BGS_VAL", 
                SelectedItemBinding = "advParameters_var2.Value", 
                CreateNewPrompt = "Parameter:", 
                CreateNewPromptResourceKey = "MMResults_BinScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", 
                CreateNewInputMask = 2, 
        });

        public new object advParameters_var1
        {
            get
            {
                return this.GetValue(advParameters_var1_Property);
            }
        }

        /// <summary>
        /// Status grid with one row per child of the BGSCOMP entry chosen by choice11, where y
        /// names the current child; with three children there are three rows. It is visible only
        /// while ParamStatusVisible equals "1".
        /// </summary>
        public new static readonly CxvPropertyDeclaration grdBinaryParametersStatus_GridData_Property = CxvPropertyDeclaration.Register("grdBinaryParametersStatus_GridData", typeof(MMResults_BinScaUni_ViewModel), new CxvVectorProperty {
            
                    ItemType = typeof(grdBinaryParametersStatus_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis {
                        Name = "y", 
                        DataPath = "@main.Output.BGSCOMP.@choice11", 
                        UseChildId = true, 
                    }, 
                    IsVisibleCondition = new CxvLogicalTest {
                        Parameter = "ParamStatusVisible", 
                        Value = "1",
                        Operator = CxvLogicalOperator.EqualsTo
                    }, 
        });

        public new object grdBinaryParametersStatus_GridData
        {
            get
            {
                return this.GetValue(grdBinaryParametersStatus_GridData_Property);
            }
        }
        
        /// <summary>
        /// Row template for the status grid; every path inside it is resolved with that row's y.
        /// </summary>
        public class grdBinaryParametersStatus_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shows the y node itself as character text, upper-cased, as the row's first
            /// component.
            /// </summary>
            public new static readonly CxvPropertyDeclaration txtComponent_i_var1_Property = CxvPropertyDeclaration.Register("txtComponent_i_var1", typeof(grdBinaryParametersStatus_GridData_ItemTemplate), new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.Character, 
                    DataPath = "@main.Output.BGSCOMP.@choice11.@y", 
                    DisplayedCase = CxsDisplayedCase.Upper, 
            });

            public new object txtComponent_i_var1
            {
                get
                {
                    return this.GetValue(txtComponent_i_var1_Property);
                }
            }

            /// <summary>
            /// Inner vector with one cell per child of the current y node, named z, giving a y-by-z
            /// layout inside each row.
            /// </summary>
            public new static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdBinaryParametersStatus_GridData_ItemTemplate), new CxvVectorProperty {
                    ItemType = typeof(grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis {
                        Name = "z", 
                        DataPath = "@main.Output.BGSCOMP.@choice11.@y", 
                        UseChildId = true, 
                    }, 
            });

            public new object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }
        }
        
        /// <summary>
        /// Cell template for the status grid, resolved with both y and z from the enclosing row and
        /// vector.
        /// </summary>
        public class grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shows the value of the index z itself rather than data read at a path, so the cell
            /// carries the second component's name.
            /// </summary>
            public new static readonly CxvPropertyDeclaration txtComponent_j_var1_Property = CxvPropertyDeclaration.Register("txtComponent_j_var1", typeof(grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {
                    Parameter = "z", 
            });

            public new object txtComponent_j_var1
            {
                get
                {
                    return this.GetValue(txtComponent_j_var1_Property);
                }
            }

            public new static readonly CxvPropertyDeclaration txtStatus_var1_Property = CxvPropertyDeclaration.Register("txtStatus_var1", typeof(grdBinaryParametersStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {
                    DataPath = "@main.Output.BGSCOMP.@choice11.@y.@z", 
                    DisplayedCase = CxsDisplayedCase.Upper, 
            });

            public new object txtStatus_var1
            {
                get
                {
                    return this.GetValue(txtStatus_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// Value grid with the same y/z shape as the status grid, but indexed from BGSoutp, so the
        /// choice11 selection is already applied through that property. It is visible only while
        /// ParamValueVisible equals "1".
        /// </summary>
        public new static readonly CxvPropertyDeclaration grdBinaryParametersValue_GridData_Property = CxvPropertyDeclaration.Register("grdBinaryParametersValue_GridData", typeof(MMResults_BinScaUni_ViewModel), new CxvVectorProperty {
            
                    ItemType = typeof(grdBinaryParametersValue_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis {
                        Name = "y", 
                        DataPath = "@BGSoutp", 
                        UseChildId = true, 
                    }, 
                    IsVisibleCondition = new CxvLogicalTest {
                        Parameter = "ParamValueVisible", 
                        Value = "1",
                        Operator = CxvLogicalOperator.EqualsTo
                    }, 
        });

        public new object grdBinaryParametersValue_GridData
        {
            get
            {
                return this.GetValue(grdBinaryParametersValue_GridData_Property);
            }
        }
        
        /// <summary>
        /// Row template for the value grid; its paths are relative to BGSoutp and use that row's y.
        /// </summary>
        public class grdBinaryParametersValue_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Upper-cased character text of the y node, matching the status grid's first column.
            /// </summary>
            public new static readonly CxvPropertyDeclaration txtComponentI_var1_Property = CxvPropertyDeclaration.Register("txtComponentI_var1", typeof(grdBinaryParametersValue_GridData_ItemTemplate), new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.Character, 
                    DataPath = "@BGSoutp.@y", 
                    DisplayedCase = CxsDisplayedCase.Upper, 
            });

            public new object txtComponentI_var1
            {
                get
                {
                    return this.GetValue(txtComponentI_var1_Property);
                }
            }

            /// <summary>
            /// One cell per child of BGSoutp's y node, named z.
            /// </summary>
            public new static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdBinaryParametersValue_GridData_ItemTemplate), new CxvVectorProperty {
                    ItemType = typeof(grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis {
                        Name = "z", 
                        DataPath = "@BGSoutp.@y", 
                        UseChildId = true, 
                    }, 
            });

            public new object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }
        }
        
        /// <summary>
        /// Cell template for the value grid, resolved with the row's y and the cell's z.
        /// </summary>
        public class grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shows the index z itself as the second component, as in the status grid.
            /// </summary>
            public new static readonly CxvPropertyDeclaration txtComponentJ_var1_Property = CxvPropertyDeclaration.Register("txtComponentJ_var1", typeof(grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {
                    Parameter = "z", 
            });

            public new object txtComponentJ_var1
            {
                get
                {
                    return this.GetValue(txtComponentJ_var1_Property);
                }
            }

            /// <summary>
            /// Reads the value at BGSoutp/y/z. Unlike the status text, no ExposeAs or DisplayedCase
            /// is set, so the value is not declared as character text or upper-cased.
            /// </summary>
            public new static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(grdBinaryParametersValue_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {
                    DataPath = "@BGSoutp.@y.@z", 
            });

            public new object txtValue_var1
            {
                get
                {
                    return this.GetValue(txtValue_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// Logical property with Value true and a single test that ParamStatusVisible equals "1",
        /// the same test used by the status grid's IsVisibleCondition.
        /// </summary>
        public new static CxvPropertyDeclaration ParameterStatus_Visible_Property = CxvPropertyDeclaration.Register("ParameterStatus_Visible", typeof(MMResults_BinScaUni_ViewModel), new CxvLogicalProperty {
            Value = true,
            Tests = {
                new CxvLogicalTest(){Parameter = "ParamStatusVisible", Operator = CxvLogicalOperator.EqualsTo, Value = "1"}, 
            }, 
        });

        public new object ParameterStatus_Visible
        {
            get
            {
                return this.GetValue(ParameterStatus_Visible_Property);
            }
        }

        /// <summary>
        /// Exposes the parameter advView1, which holds the current view choice.
        /// </summary>
        public new static readonly CxvPropertyDeclaration advView_var_Property = CxvPropertyDeclaration.Register("advView_var", typeof(MMResults_BinScaUni_ViewModel), new CxvParameterProperty {
            
            Parameter = "advView1", 
        });

        public new object advView_var
        {
            get
            {
                return this.GetValue(advView_var_Property);
            }
        }

        /// <summary>
        /// Fixed two-entry list, Parameters and Status, whose selection is bound to
        /// advView_var.Value. OnSubPropertyDataChanged compares the selection with the Resources
        /// strings for these same keys, so the entries and those strings must stay in step.
        /// </summary>
        public new static readonly CxvPropertyDeclaration advView_AdvCollection_Property = CxvPropertyDeclaration.Register("advView_AdvCollection", typeof(MMResults_BinScaUni_ViewModel), new CxvAdvCollectionProperty {
            
                UseItemsCollection = true, 
                Items = { 
                    new CxvAdvCollectionItem {Display = "Parameters", DisplayResourceKey = "MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Parameters"}, 
                    new CxvAdvCollectionItem() {Display = "Status", DisplayResourceKey = "MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Status"},
                }, 
                SelectedItemBinding = "advView_var.Value", 
                CreateNewPrompt = "View:", 
                CreateNewPromptResourceKey = "MMResults_BinScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", 
                IsCalculated = true, 
        });

        public new object advView_AdvCollection
        {
            get
            {
                return this.GetValue(advView_AdvCollection_Property);
            }
        }

        /// <summary>
        /// On the first update, shows the parameter values and hides the status.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Seeds both visibility parameters only on the first update, so the value grid starts
            // visible and the status grid hidden; later updates keep whatever the view selection
            // has set.
            if (this.IsInitialUpdate)
            {
                ResolveUpdateParameter("ParamStatusVisible", "0");
                ResolveUpdateParameter("ParamValueVisible", "1");
            }

            // The base update runs after the parameters are resolved, so it works with the seeded
            // values.
            base.OnUpdateData();
        }

        /// <summary>
        /// Switches between the values and the status view when the selected view changes.
        /// </summary>
        /// <param name="pd">The property declaration that is the subject of the change.</param>
        /// <param name="subPropertyName">The name of the sub-property which has had its data changed.</param>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Reacts only when the Value of advView_var changes; every other change goes straight
            // to the base handler.
            if (pd.Name == "advView_var" && subPropertyName == "Value")
            {
                // The as-cast gives null if the collection data is of another type, and then
                // neither visibility parameter changes.
                CxvAdvCollectionPropertyData trueAdvCollectionPropertyDataInstance = this.advView_AdvCollection as CxvAdvCollectionPropertyData;
                if (trueAdvCollectionPropertyDataInstance != null)
                {
                    // Parameters shows the value grid and hides the status grid; Status does the
                    // reverse. Any other selection leaves both parameters as they were.
                    if (trueAdvCollectionPropertyDataInstance.SelectedItem == Resources.MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Parameters)
                    {
                        ResolveUpdateParameter("ParamStatusVisible", "0");
                        ResolveUpdateParameter("ParamValueVisible", "1");
                    }
                    else if (trueAdvCollectionPropertyDataInstance.SelectedItem == Resources.MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Status)
                    {
                        ResolveUpdateParameter("ParamStatusVisible", "1");
                        ResolveUpdateParameter("ParamValueVisible", "0");
                    }
                }
            }
            
            // Called whether or not a view switch happened, so the base handling always runs.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

    }
}
