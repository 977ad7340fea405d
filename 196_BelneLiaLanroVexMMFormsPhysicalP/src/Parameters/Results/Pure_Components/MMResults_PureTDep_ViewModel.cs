/*
 * Builds the view model for a results page that shows a grid of values for one chosen parameter,
 * with per-cell component, unit and source details, and a second grid of statuses. A two-item view
 * list switches between the two grids. Static registrations declare each property with a data path
 * or a parameter, and the getters only read them back through GetValue. The parameter list read
 * from @main.Output.UTPROP writes its selection into the choice parameter, and every @choice path
 * segment then resolves against that value. Nested item templates bind grid rows through the index
 * name y and the cells inside each row through z. The copy command gathers the listed parameter
 * names and the current one, passes them to CopyPureComponentParameters, then refreshes the page.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Converter;
using System;
using System.Windows.Data;
using System.Linq;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_Components
{
    /// <summary>
    /// A model of an object that has a MonoView, i.e. parameter and/or vector
    /// and/or variable properties that show a choice of views of a single
    /// function of a single object.  The view may include both graphical and
    /// tabular views of data.
    /// </summary>
    public class MMResults_PureTDep_ViewModel : MMTabPageViewModel
    {
        #region Property declarations
        /// <summary>
        /// Property declaration for fraParamPureCorrelationParametersResults_choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraParamPureCorrelationParametersResults_choice_Property = CxvPropertyDeclaration.Register(
            "fraParamPureCorrelationParametersResults_choice",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "choice",
            });

        /// <summary>
        /// Property declaration for advParameter_var2.
        /// </summary>
        public static readonly CxvPropertyDeclaration advParameter_var2_Property = CxvPropertyDeclaration.Register(
            "advParameter_var2",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "choice",
            });

        /// <summary>
        /// Property declaration for advParameter_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration advParameter_var1_Property = CxvPropertyDeclaration.Register(
            "advParameter_var1",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Output.UTPROP",
                SelectedItemBinding = "advParameter_var2.Value",
                CreateNewPrompt = "Parameter:",
                CreateNewPromptResourceKey = "MMResults_PureTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_",
            });

        /// <summary>
        /// Property declaration for grdStats_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdStats_GridData_Property = CxvPropertyDeclaration.Register(
            "grdStats_GridData",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdStats_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@main.Output.UTSPARM",
                    UseChildId = true,
                    Name = "y",
                },
            });

        /// <summary>
        /// Property declaration for UTVALoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration UTVALoutp_Property = CxvPropertyDeclaration.Register(
            "UTVALoutp",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.UT_VAL.@choice",
            });

        /// <summary>
        /// Property declaration for grdParameters_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParameters_GridData_Property = CxvPropertyDeclaration.Register(
            "grdParameters_GridData",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdParameters_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@UTVALoutp.#0",
                    UseChildId = true,
                    Name = "y",
                },
            });

        /// <summary>
        /// Property declaration for advView_AdvCollection.
        /// </summary>
        public static readonly CxvPropertyDeclaration advView_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "advView_AdvCollection",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem()
                    {
                        // This Display text and the Status item below are the literal values that
                        // grdParameters_Visible and Status_Visible compare against, so the strings
                        // on both sides must stay identical.
                        Display = "Parameters",
                        DisplayResourceKey = "MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Display_Parameters",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Status",
                        DisplayResourceKey = "MMResults_PureTDep_ViewModel__CxvAdvCollectionItem_Display_Status",
                    },
                },
                SelectedItemBinding = "advView_SelectedItem.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMResults_PureTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                IsCalculated = true,
            });

        /// <summary>
        /// Property declaration for advView_SelectedItem.
        /// </summary>
        public static CxvPropertyDeclaration advView_SelectedItem_Property = CxvPropertyDeclaration.Register(
            "advView_SelectedItem",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "advView_SelectedItem",
            });

        /// <summary>
        /// Property declaration for grdParameters_Visible.
        /// </summary>
        public static CxvPropertyDeclaration grdParameters_Visible_Property = CxvPropertyDeclaration.Register(
            "grdParameters_Visible",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvPropertySelector()
            {
                Choices =
                {
                    new CxvPropertyChoice()
                    {
                        // With Parameters selected this selector gives Visible, and with Status it
                        // gives Hidden. Status_Visible gives the reverse pair, so for either of
                        // the two items exactly one grid is visible.
                        PropertyPath = "advView_SelectedItem.Value",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "Parameters",
                        Property = new CxvParameterProperty()
                        {
                            Parameter = "Parameters1",
                            Value = "Visible",
                        },
                    },
                    new CxvPropertyChoice()
                    {
                        PropertyPath = "advView_SelectedItem.Value",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "Status",
                        Property = new CxvParameterProperty()
                        {
                            Parameter = "Parameters2",
                            Value = "Hidden",
                        },
                    },
                },
            });

        /// <summary>
        /// Property declaration for Status_Visible.
        /// </summary>
        public static CxvPropertyDeclaration Status_Visible_Property = CxvPropertyDeclaration.Register(
            "Status_Visible",
            typeof(MMResults_PureTDep_ViewModel),
            new CxvPropertySelector()
            {
                Choices =
                {
                    new CxvPropertyChoice()
                    {
                        // Mirror of the selector above: Parameters gives Hidden and Status gives
                        // Visible.
                        PropertyPath = "advView_SelectedItem.Value",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "Parameters",
                        Property = new CxvParameterProperty()
                        {
                            Parameter = "Status1",
                            Value = "Hidden",
                        },
                    },
                    new CxvPropertyChoice()
                    {
                        PropertyPath = "advView_SelectedItem.Value",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "Status",
                        Property = new CxvParameterProperty()
                        {
                            Parameter = "Status2",
                            Value = "Visible",
                        },
                    },
                },
            });

        #endregion

        #region Property declarations (read-only)
        /// <summary>
        /// Gets the value of the fraParamPureCorrelationParametersResults_choice property.
        /// </summary>
        public object fraParamPureCorrelationParametersResults_choice
        {
            get
            {
                // Reads the value of the choice parameter. Every @choice segment in the data paths
                // of this class and its nested templates resolves through this same parameter
                // name.
                return GetValue(fraParamPureCorrelationParametersResults_choice_Property);
            }
        }

        /// <summary>
        /// Gets the value of the advParameter_var2 property.
        /// </summary>
        public object advParameter_var2
        {
            get
            {
                // advParameter_var2 is registered on the same choice parameter as the property
                // above, so both getters read one value. advParameter_var1 binds its selected item
                // to advParameter_var2.Value, which is how picking an entry in the parameter list
                // changes choice and, with it, every @choice path.
                return GetValue(advParameter_var2_Property);
            }
        }

        /// <summary>
        /// Gets the value of the advParameter_var1 property.
        /// </summary>
        public object advParameter_var1
        {
            get
            {
                // The list items come from the children of @main.Output.UTPROP.
                // ExecutecmdCopyParameter casts this value to CxvAdvCollectionPropertyData and
                // reads both its Items and its SelectedItem.
                return GetValue(advParameter_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the grdStats_GridData property.
        /// </summary>
        public object grdStats_GridData
        {
            get
            {
                // Each grdStats row is one child of @main.Output.UTSPARM, bound to index y. The
                // row template then reads UTSPARM.@y for its own text and nests a vector of cells
                // over UTCOMP.@y.
                return GetValue(grdStats_GridData_Property);
            }
        }

        /// <summary>
        /// Gets the value of the UTVALoutp property.
        /// </summary>
        public object UTVALoutp
        {
            get
            {
                // Resolves @main.Output.UT_VAL.@choice, so which node is read depends on the
                // current choice value. The grdParameters row count and every txtValue_var1 cell
                // reach their data through this property rather than through UT_VAL directly.
                return GetValue(UTVALoutp_Property);
            }
        }

        /// <summary>
        /// Gets the value of the grdParameters_GridData property.
        /// </summary>
        public object grdParameters_GridData
        {
            get
            {
                // Rows are counted from the children of UTVALoutp's first child (#0), bound to
                // index y. The cells then look up the same y under the child of UTVALoutp chosen
                // by z, so the number of rows follows only the first child's layout.
                return GetValue(grdParameters_GridData_Property);
            }
        }

        /// <summary>
        /// Gets the value of the advView_AdvCollection property.
        /// </summary>
        public object advView_AdvCollection
        {
            get
            {
                // Holds the view list built from the two fixed items above. It is marked
                // IsCalculated, and its selection is written to advView_SelectedItem.Value.
                return GetValue(advView_AdvCollection_Property);
            }
        }

        /// <summary>
        /// Gets the advView_SelectedItem property.
        /// </summary>
        public object advView_SelectedItem
        {
            get
            {
                // Holds the view name chosen in advView_AdvCollection. Both visibility selectors
                // test its Value against "Parameters" and "Status".
                return GetValue(advView_SelectedItem_Property);
            }
        }

        /// <summary>
        /// Gets the value of the grdParameters_Visible property.
        /// </summary>
        public object grdParameters_Visible
        {
            get
            {
                // Yields Visible or Hidden from the selector above. For a selected value other
                // than the two listed, neither choice matches.
                return GetValue(grdParameters_Visible_Property);
            }
        }

        /// <summary>
        /// Gets the value of the Status_Visible property.
        /// </summary>
        public object Status_Visible
        {
            get
            {
                // Always the opposite of grdParameters_Visible for the two listed view names.
                return GetValue(Status_Visible_Property);
            }
        }

        #endregion


        public List<string> FirstColumnHeader
        {
            get
            {
                // A new five-entry list is built on every read, so edits made by a caller are not
                // kept. After the blank first entry, the four labels follow the same order as the
                // four string fields of GridRowItemDataSource and as the Component,
                // TemperatureUnits, Source and PropertyUnits cells of the inner row template.
                return new List<string>() {"", "Component", "Temperature units", "Source", "Property units"};
            }
        }
        
        /// <summary>
        /// Cached command instance, created on the first read of cmdCopyParameter_Command.
        /// </summary>
        ICommand _cmdCopyParameter_Command;
        public ICommand cmdCopyParameter_Command
        {
            get
            {
                // Lazy creation means every read after the first returns the same command object,
                // so all bindings share one instance.
                if (_cmdCopyParameter_Command == null)
                    _cmdCopyParameter_Command = new CxvDelegateCommand<object>(ExecutecmdCopyParameter);
                return _cmdCopyParameter_Command;
            }
        }

        /// <summary>
        /// Collects the names of all listed parameters and the selected one, passes them to
        /// CopyPureComponentParameters, then refreshes the page.
        /// </summary>
        void ExecutecmdCopyParameter(object parameter)
        {
            //get parameter list
            List<string> allParameters = new List<string>();
            // The value must be a CxvAdvCollectionPropertyData, since its SelectedItem and Items
            // are read below with no null check.
            var oAdvParameter = this.advParameter_var1 as CxvAdvCollectionPropertyData;
            // Stays null when nothing is selected, and null is then what
            // CopyPureComponentParameters receives as the current parameter.
            string curParameter=null;
            if (oAdvParameter.SelectedItem!=null)
            {
                curParameter = oAdvParameter.SelectedItem.ToString();
            }

            // Names are taken from each item's Display in list order, and duplicates are kept.
            foreach (var item in oAdvParameter.Items)
            {
                allParameters.Add(item.Display.ToString());
            }
            // Receives every listed name and the current name, or null when nothing is selected;
            // what gets copied is decided inside that method.
            this.CopyPureComponentParameters(allParameters, curParameter);

            // Both refresh calls run only after CopyPureComponentParameters returns, so they act
            // on its results.
            UpdateDisplay(null);
            UpdateAll();
        }
        
        /// <summary>
        /// Gets/sets the list of Element value.
        /// </summary>
        public List<GridRowItemDataSource> DateSource
        {
            // Backed by the public field _DateSource, which starts as an empty list. The setter
            // accepts any list, null included, and replaces the old one.
            get { return _DateSource; }
            set { _DateSource = value; }
        }
        public List<GridRowItemDataSource> _DateSource = new List<GridRowItemDataSource>();
        #region Nested classes (grid row contribution, grid address contributions)
        /// <summary>
        /// Model of the Tag template for the grdStats grid.
        /// </summary>
        public class grdStats_GridData_ItemTemplate : MMViewModel
        {
            #region Property declarations
            /// <summary>
            /// Property declaration for MMTextBox1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(grdStats_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTSPARM.@y",
                    DisplayedCase = CxsDisplayedCase.NoChange,
                });

            /// <summary>
            /// Property declaration for inner.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(grdStats_GridData_ItemTemplate),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdStats_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        DataPath = "@main.Output.UTCOMP.@y",
                        UseChildId = true,
                        Name = "z",
                    },
                });

            #endregion Property declarations

            #region Methods
            /// <summary>
            /// Gets the value of the MMTextBox1_var1 property using an inline
            /// converter and value accessor.  This method is called from the
            /// view.
            /// </summary>
            /// <returns>
            /// The result of evaluating the value accessor and converting
            /// it for views.
            /// </returns>
            public string GetMMTextBox1_var1()
            {
                // Resolves MMTextBox1_var1.Value, which is this row's @main.Output.UTSPARM.@y
                // node, and turns it into text with CxsConverter.ValueToString.
                return CxsConverter.ValueToString(ResolveViewPropertyPath("MMTextBox1_var1.Value"));
            }
            #endregion Methods

            #region Property definitions (read-only)
            /// <summary>
            /// Gets the value of the MMTextBox1_var1 property.
            /// </summary>
            public object MMTextBox1_var1
            {
                get
                {
                    return GetValue(MMTextBox1_var1_Property);
                }
            }

            /// <summary>
            /// Gets the value of the inner property.
            /// </summary>
            public object inner
            {
                get
                {
                    // Cells for this stats row: one for each child of @main.Output.UTCOMP.@y, each
                    // bound to index z.
                    return GetValue(inner_Property);
                }
            }

            #endregion Property definitions
        }

        /// <summary>
        /// Model of the Row template for the grdStats grid.
        /// </summary>
        public class grdStats_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region Property declarations
            /// <summary>
            /// Property declaration for MMTextBox2_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1",
                typeof(grdStats_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvParameterProperty()
                {
                    Parameter = "z",
                });

            /// <summary>
            /// Property declaration for txtstatus_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtstatus_var1_Property = CxvPropertyDeclaration.Register(
                "txtstatus_var1",
                typeof(grdStats_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTCOMP.@y.@z",
                    Converter = typeof(StatusDisplayConverter),
                    DisplayedCase = CxsDisplayedCase.NoChange,
                });

            #endregion Property declarations

            #region Property definitions (read-only)
            /// <summary>
            /// Gets the value of the MMTextBox2_var1 property.
            /// </summary>
            public object MMTextBox2_var1
            {
                get
                {
                    // Returns the value of the z index itself, not a node under it.
                    return GetValue(MMTextBox2_var1_Property);
                }
            }

            /// <summary>
            /// Gets the value of the txtstatus_var1 property.
            /// </summary>
            public object txtstatus_var1
            {
                get
                {
                    // Reads @main.Output.UTCOMP.@y.@z through StatusDisplayConverter, so y picks
                    // the row's subtree and z picks the cell within it.
                    return GetValue(txtstatus_var1_Property);
                }
            }

            #endregion Property definitions
        }

        /// <summary>
        /// Model of the Tag template for the grdParameters grid.
        /// </summary>
        public class grdParameters_GridData_ItemTemplate : MMViewModel
        {
            #region Property declarations
            /// <summary>
            /// Property declaration for Element.
            /// </summary>
            public static readonly CxvPropertyDeclaration Element_Property = CxvPropertyDeclaration.Register(
                "Element",
                typeof(grdParameters_GridData_ItemTemplate),
                new CxvParameterProperty()
                {
                    Parameter = "y",
                    Converter = typeof(MMResults_PureTDep_Converter),
                });


            /// <summary>
            /// Property declaration for inner.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(grdParameters_GridData_ItemTemplate),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        DataPath = "@main.Output.UTCID.@choice",
                        UseChildId = true,
                        Name = "z",
                    },
                });

            #endregion Property declarations

            #region Property definitions (read-only)
            /// <summary>
            /// Gets the value of the Element property.
            /// </summary>
            public object Element
            {
                get
                {
                    // The Element value is the row's y index run through
                    // MMResults_PureTDep_Converter. For example, a y value of 3 produces the row
                    // label "Element 3".
                    return GetValue(Element_Property);
                }
            }

            /// <summary>
            /// Gets the value of the inner property.
            /// </summary>
            public object inner
            {
                get
                {
                    // Cells for one row: one for each child of @main.Output.UTCID.@choice, bound
                    // to index z. The cell count therefore depends on choice, while the row count
                    // depends on UTVALoutp's first child.
                    return GetValue(inner_Property);
                }
            }

            #endregion Property definitions
        }

        /// <summary>
        /// One-way converter that builds a grdParameters row label from the row's index value.
        /// </summary>
        public class MMResults_PureTDep_Converter : IValueConverter
        {

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                string newValue = "";
                // A null value yields an empty label rather than a bare "Element " prefix.
                if (value == null)
                {
                    return newValue;
                }
                else
                {
                    // Any other value becomes "Element " followed by its ToString text.
                    newValue = "Element " + value.ToString();
                }
                return newValue;

            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // Row labels are display-only, so writing a label back through a binding throws
                // NotSupportedException.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Model of the Row template for the grdParameters grid.
        /// </summary>
        public class grdParameters_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region Property declarations
            /// <summary>
            /// Property declaration for Component.
            /// </summary>
            public static readonly CxvPropertyDeclaration Component_Property = CxvPropertyDeclaration.Register(
                "Component",
                typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTCID.@choice.@z",
                });

            /// <summary>
            /// Property declaration for TemperatureUnits.
            /// </summary>
            public static readonly CxvPropertyDeclaration TemperatureUnits_Property = CxvPropertyDeclaration.Register(
                "TemperatureUnits",
                typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UT_UNIT.@choice.@z",
                });

            /// <summary>
            /// Property declaration for Source.
            /// </summary>
            public static readonly CxvPropertyDeclaration Source_Property = CxvPropertyDeclaration.Register(
                "Source",
                typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UT_DB.@choice.@z",
                });

            /// <summary>
            /// Property declaration for PropertyUnits.
            /// </summary>
            public static readonly CxvPropertyDeclaration PropertyUnits_Property = CxvPropertyDeclaration.Register(
                "PropertyUnits",
                typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTUNITROW.@choice.@z",
                });


            /// <summary>
            /// Property declaration for txtValue_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register(
                "txtValue_var1",
                typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@UTVALoutp.@z.@y",
                });


            #endregion Property declarations

            #region Property definitions (read-only)
            /// <summary>
            /// Gets the value of the Component property.
            /// </summary>
            public object Component
            {
                get
                {
                    // Reads @main.Output.UTCID.@choice.@z, the same child whose position among
                    // UTCID.@choice's children set this cell in the parent template.
                    return GetValue(Component_Property);
                }
            }

            /// <summary>
            /// Gets the value of the TemperatureUnits property.
            /// </summary>
            public object TemperatureUnits
            {
                get
                {
                    // Indexes UT_UNIT.@choice with the z values counted under UTCID.@choice.
                    // Source and PropertyUnits below do the same under UT_DB and UTUNITROW, so all
                    // four nodes are read with the same z in each cell.
                    return GetValue(TemperatureUnits_Property);
                }
            }

            /// <summary>
            /// Gets the value of the Source property.
            /// </summary>
            public object Source
            {
                get
                {
                    return GetValue(Source_Property);
                }
            }

            /// <summary>
            /// Gets the value of the PropertyUnits property.
            /// </summary>
            public object PropertyUnits
            {
                get
                {
                    return GetValue(PropertyUnits_Property);
                }
            }


            /// <summary>
            /// Gets the value of the txtValue_var1 property.
            /// </summary>
            public object txtValue_var1
            {
                get
                {
                    // Reads @UTVALoutp.@z.@y, where z picks the child of UTVALoutp and y the entry
                    // under it, which is the reverse of the row-then-cell nesting. For example,
                    // with y=2 and z=1 it reads the child of UTVALoutp selected by 1, then the
                    // entry selected by 2 under it.
                    return GetValue(txtValue_var1_Property);
                }
            }

            #endregion Property definitions
        }
        #endregion Nested classes (grid row contribution, grid address contributions)
    }
}
