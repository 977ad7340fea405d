/*
 * Defines a tab page that shows output data in two switchable read-only grids, one for parameter
 * values and one for status, together with its view model. The view model declares bindable
 * properties whose data paths point into the output tree. Row and cell templates introduce the
 * parameters y and z, and nested paths such as @US_VALoutp.@y.@z use them to address each cell. A
 * view selector writes the chosen view name into advView_SelectedItem, and two selector properties
 * turn that name into visibility values for the grids.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_Components
{
    #region View Model
    /// <summary>
    /// View model for the tab page; every property is declared once as a static
    /// CxvPropertyDeclaration and read through GetValue, so each getter only returns what the
    /// declaration resolves.
    /// </summary>
    public class MMResults_PureSca_ViewModel : MMTabPageViewModel
    {
        #region Property Grid Template Item Classes
        #region inner_ItemTemplate class
        /// <summary>
        /// One cell of a parameters-grid row: it inherits y from its row and gets its own z from
        /// the row's inner vector.
        /// </summary>
        public class grdParameters_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register("txtValue_var1", typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@US_VALoutp.@y.@z",
                DisplayedCase = new CxsDisplayedCase?(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Sentence)
            });
            public object txtValue_var1
            {
                get
                {
                    return GetValue(txtValue_var1_Property);
                }
            }

            /// <summary>
            /// Exposes the z value that the parent row's inner vector assigns to this item, so the
            /// template can show which column it is.
            /// </summary>
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register("z", typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "z"
            });

            public object z
            {
                get
                {
                    return GetValue(z_Property);
                }
            }

        }
        #endregion inner_ItemTemplate class

        #region grdParameters_GridData_ItemTemplate class
        /// <summary>
        /// One row of the parameters grid; the row's y parameter comes from grdParameters_GridData,
        /// one row per child of USPROPoutp.
        /// </summary>
        public class grdParameters_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The row label, read from the USPROP entry for this row's y.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtParameters_var1_Property = CxvPropertyDeclaration.Register("txtParameters_var1", typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@USPROPoutp.@y",
                DisplayedCase = new CxsDisplayedCase?(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Sentence)
            });
            public object txtParameters_var1
            {
                get
                {
                    return GetValue(txtParameters_var1_Property);
                }
            }

            /// <summary>
            /// The unit for this row, read from the US_UNIT output entry under the same y, so label
            /// and unit stay aligned by key.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.US_UNIT.@y",
                DisplayedCase = new CxsDisplayedCase?(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Sentence)
            });
            public object MMTextBox1_var1
            {
                get
                {
                    return GetValue(MMTextBox1_var1_Property);
                }
            }

            /// <summary>
            /// Unlike the neighbouring text properties, this one sets no DisplayedCase, so its
            /// value is shown with its stored casing.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDataSet_var1_Property = CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.TYPE6.@y"
            });
            public object txtDataSet_var1
            {
                get
                {
                    return GetValue(txtDataSet_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@US_VALoutp.#0",
                    UseChildId = true,
                    Name = "z"
                }
            });
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }

        }
        #endregion grdParameters_GridData_ItemTemplate class

        #region grdStatus_GridData_ItemTemplate class
        /// <summary>
        /// One cell of a status-grid row; it inherits y from the row and gets z from the row's
        /// inner vector.
        /// </summary>
        public class grdStatus_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes this cell's z, supplied by the parent's inner vector.
            /// </summary>
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register("z", typeof(MMResults_PureSca_ViewModel.grdStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "z"
            });

            public object z
            {
                get
                {
                    return GetValue(z_Property);
                }
            }

            /// <summary>
            /// Reads USCOMP under the row's y and this cell's z, then passes the value through
            /// StatusDisplayConverter before display.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMResults_PureSca_ViewModel.grdStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.USCOMP.@y.@z",
                DisplayedCase = new CxsDisplayedCase?(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Sentence),
                Converter = typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Converter.StatusDisplayConverter)
            });
            public object MMTextBox2_var1
            {
                get
                {
                    return GetValue(MMTextBox2_var1_Property);
                }
            }

        }
        /// <summary>
        /// One row of the status grid; its y comes from the children of USSPARM.
        /// </summary>
        public class grdStatus_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The row label, read from the USSPARM entry for this row's y, with no DisplayedCase
            /// set.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMResults_PureSca_ViewModel.grdStatus_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.USSPARM.@y"
            });
            public object MMTextBox6_var1
            {
                get
                {
                    return GetValue(MMTextBox6_var1_Property);
                }
            }

            /// <summary>
            /// The status columns are counted from the children under US_VAL.#0, the same source
            /// the parameters grid uses. The two grids therefore get matching z values even though
            /// the status cells read USCOMP.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMResults_PureSca_ViewModel.grdStatus_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(MMResults_PureSca_ViewModel.grdStatus_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Output.US_VAL.#0",
                    UseChildId = true,
                    Name = "z"
                }
            });
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }

        }
        #endregion
        #endregion

        #region Converter
        /// <summary>
        /// Prefixes a bound value with the localized label from TormedorResources.
        /// </summary>
        public class MMResults_PureSca_Converter : IValueConverter
        {
            /// <summary>
            /// Returns an empty string for null input. Otherwise it returns the localized label, an
            /// optional space, and value.ToString(). Example: a label "Comp" and value 3 give "Comp
            /// 3".
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                string strRetVal = "";

                if (value == null)
                {
                    return strRetVal;
                }

                string s = TormedorResources.MMAdv_Tabp_Input_Ref_MMF_Content0;
                // The space is left out only when the label equals this exact literal; any other
                // label gets a single space before the value.
                string split = (s == "×é·Ö") ? "" : " ";

                strRetVal = string.Format("{0}{1}{2}", s, split, value.ToString());

                return strRetVal;
            }

            /// <summary>
            /// Always throws, so bindings that use this converter must not write values back to
            /// their source.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Status grid rows: one per child of USSPARM, with each row's y parameter taken from that
        /// child.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdStatus_GridData_Property = CxvPropertyDeclaration.Register("grdStatus_GridData", typeof(MMResults_PureSca_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(MMResults_PureSca_ViewModel.grdStatus_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Output.USSPARM",
                UseChildId = true,
                Name = "y"
            }
        });
        public object grdStatus_GridData
        {
            get
            {
                return GetValue(grdStatus_GridData_Property);
            }
        }
        public static readonly CxvPropertyDeclaration US_VALoutp_Property = CxvPropertyDeclaration.Register("US_VALoutp", typeof(MMResults_PureSca_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.US_VAL"
        });
        public object US_VALoutp
        {
            get
            {
                return GetValue(US_VALoutp_Property);
            }
        }
        public static readonly CxvPropertyDeclaration USPROPoutp_Property = CxvPropertyDeclaration.Register("USPROPoutp", typeof(MMResults_PureSca_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.USPROP"
        });
        public object USPROPoutp
        {
            get
            {
                return GetValue(USPROPoutp_Property);
            }
        }
        public static readonly CxvPropertyDeclaration grdParameters_GridData_Property = CxvPropertyDeclaration.Register("grdParameters_GridData", typeof(MMResults_PureSca_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(MMResults_PureSca_ViewModel.grdParameters_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@USPROPoutp",
                UseChildId = true,
                Name = "y"
            }
        });
        public object grdParameters_GridData
        {
            get
            {
                return GetValue(grdParameters_GridData_Property);
            }
        }
        /// <summary>
        /// Yields Visible when the selected view value is "Parameters" and Hidden when it is
        /// "Status". In WPF, Hidden still reserves layout space.
        /// </summary>
        public static CxvPropertyDeclaration grdParameters_Visible_Property = CxvPropertyDeclaration.Register("grdParameters_Visible", typeof(MMResults_PureSca_ViewModel), new CxvPropertySelector
        {
            Choices = 
            {
                new CxvPropertyChoice
                {
                    PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal,  Value = "Parameters", Property = new CxvParameterProperty 
                    { 
                        Parameter = "Parameters1", Value = "Visible"
                    },
                },
                new CxvPropertyChoice
                {
                   PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal,  Value = "Status", Property = new CxvParameterProperty 
                    { 
                        Parameter = "Parameters2", Value = "Hidden"
                    },
                },
            },
        });
        public object grdParameters_Visible
        {
            get
            {
                return GetValue(grdParameters_Visible_Property);
            }
        }
        /// <summary>
        /// Yields Collapsed for "Parameters" and Visible for "Status". This mirrors the parameters
        /// selector, so only one grid is shown for either choice. Example: choosing Status makes
        /// Status_Visible "Visible" and grdParameters_Visible "Hidden".
        /// </summary>
        public static CxvPropertyDeclaration Status_Visible_Property = CxvPropertyDeclaration.Register("Status_Visible", typeof(MMResults_PureSca_ViewModel), new CxvPropertySelector
        {
            Choices = 
            {
                new CxvPropertyChoice
                {
                    PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal,  Value = "Parameters", Property = new CxvParameterProperty 
                    { 
                        Parameter = "Status1", Value = "Collapsed"
                    },
                },
                new CxvPropertyChoice
                {
                   PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal,  Value = "Status", Property = new CxvParameterProperty 
                    { 
                        Parameter = "Status2", Value = "Visible"
                    },
                },
            },
        });
        public object Status_Visible
        {
            get
            {
                return GetValue(Status_Visible_Property);
            }
        }
        /// <summary>
        /// The view chooser offers two items whose Display strings, "Parameters" and "Status", are
        /// the exact values the two visibility selectors compare against. Renaming one side without
        /// the other leaves both selectors unmatched. The chosen item is written to
        /// advView_SelectedItem.Value, and the prompt and labels are looked up by resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration advView_AdvCollection_Property = CxvPropertyDeclaration.Register("advView_AdvCollection", typeof(MMResults_PureSca_ViewModel), new CxvAdvCollectionProperty
        {
            UseItemsCollection = true,
            Items = 
            {
                new CxvAdvCollectionItem { Display = "Parameters", DisplayResourceKey = "MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Display_Parameters" },
                new CxvAdvCollectionItem { Display = "Status", DisplayResourceKey = "MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Display_Status" },
            },
            SelectedItemBinding = "advView_SelectedItem.Value",
            CreateNewPrompt = "View:",
            CreateNewPromptResourceKey = "MMResults_PureSca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
            IsCalculated = true
        });
        public object advView_AdvCollection
        {
            get
            {
                return GetValue(advView_AdvCollection_Property);
            }
        }
        /// <summary>
        /// Holds the current view choice that the chooser writes and both visibility selectors read
        /// through advView_SelectedItem.Value.
        /// </summary>
        public static CxvPropertyDeclaration advView_SelectedItem_Property = CxvPropertyDeclaration.Register("advView_SelectedItem", typeof(MMResults_PureSca_ViewModel),
            new CxvParameterProperty { Parameter = "advView_SelectedItem" });
        public object advView_SelectedItem
        {
            get
            {
                return GetValue(advView_SelectedItem_Property);
            }
        }
        #endregion

        #region Parameters
        #endregion

        #region Properties Query
        /// <summary>
        /// Returns a new converter instance on every access; the converter holds no state, so
        /// separate instances behave alike.
        /// </summary>
        public static MMResults_PureSca_Converter LabelConverter
        {
            get
            {
                return new MMResults_PureSca_Converter();
            }
        }
        #endregion

        #region Actions

        #endregion


        #region Commands
        #region cmdCopyScalar_Command

       
        /// <summary>
        /// Created on first access and then cached, so every binding receives the same command
        /// object.
        /// </summary>
        private ICommand _cmdCopyScalar_Command = null;
        public ICommand cmdCopyScalar_Command
        {
            get
            {
                if (_cmdCopyScalar_Command == null)
                    _cmdCopyScalar_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(cmdCopyScalar_CommandExecute);
                return _cmdCopyScalar_Command;
            }
        }
        /// <summary>
        /// The command parameter is ignored. After the base copy step, the display is refreshed
        /// with a null argument, and then UpdateAll runs in that order.
        /// </summary>
        private void cmdCopyScalar_CommandExecute(object parameter)
        {
            base.CopyPureScalarParameters();
            base.UpdateDisplay(null);
            base.UpdateAll();
        }
        #endregion
        #endregion
    }
    #endregion

    /// <summary>
    /// Interaction logic for MMResults_PureSca.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMResultsPure.MMResults_PureSca")]
    public partial class MMResults_PureSca : MMTabPage
    {
        #region Fields

        #endregion

        #region Constructor
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set while
        /// the XAML content is being created.
        /// </summary>
        public MMResults_PureSca()
        {
            // Specify sheet view model class to use.
            this.ViewModelType = typeof(MMResults_PureSca_ViewModel);

            InitializeComponent();

            //Setup grids
            grdStatus.DataRetriever = new BelneLia.LanroVex.MMControls.ReadOnlyViewModelDataRetriever();
            // Both grids get read-only data retrievers after InitializeComponent, because the
            // named grid fields are only assigned when the XAML is loaded.
            grdParameters.DataRetriever = new BelneLia.LanroVex.MMControls.ReadOnlyViewModelDataRetriever();
        }

        /// <summary>
        /// When the page loads, it hands off to InitializeGridControl.
        /// </summary>
        private void MMTabPage_Loaded(object sender, RoutedEventArgs e)
        {
            InitializeGridControl();
        }

        private void InitializeGridControl()
        {

        }
        #endregion

        #region Event Handlers

        #endregion

    }
}
