/*
 * Backs a tab page where the user picks analysis input variables, with all bindings declared as
 * static registered properties whose data paths point into the "@main.Input" tree. A spec group
 * offers temperature, pressure and vapor fraction with Count set to 2, and the same three paths
 * are also exposed as separate variables. A grid gets its rows from the children of VARNAME, and
 * each row binds substream, component and a variable-type combo box through paths indexed by "@y".
 * The grid's selection state is written into AllSelectedRecordsCount and SelectedRowIndexes, and
 * the range/list command reads both to open a secondary form for one chosen row.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    /// <summary>
    /// Every bound value is read through GetValue with a static declaration and none has a setter,
    /// so writes go through the framework's bindings rather than through these properties.
    /// </summary>
    public class MMAnalysis_Gen_In_Vari_ViewModel : MMTabPageViewModel
    {
        #region Command Name

        /// <summary>
        /// Stays null until cmdRangeList_Command is first read.
        /// </summary>
        private ICommand _cmdRangeList_Command;
        public ICommand cmdRangeList_Command
        {
            get
            {
                // Created lazily on first access and then cached, so every later read returns the
                // same command instance wired to cmdRangeList_CommandExecute.
                if (_cmdRangeList_Command == null)
                    _cmdRangeList_Command = new CxvDelegateCommand<Object>(cmdRangeList_CommandExecute);
                return _cmdRangeList_Command;
            }
        }

        #endregion

        #region "Control Properties"

        /// <summary>
        /// The three options point to the same TEMP, PRES and VFRAC paths used by spcSpec1_var1 to
        /// spcSpec1_var3, so the spec control and those variables address the same input values.
        /// Each Display string is paired with a resource key for its localized text.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property =
            CxvPropertyDeclaration.Register("spcSpec1",
                typeof(MMAnalysis_Gen_In_Vari_ViewModel),
                new CxvSpecProperty()
                {
                    Options =
                    {
                        new CxvSpecOption()
                        {
                            Display = "Temperature",
                            DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature",
                            DataPath = "@main.Input.TEMP"
                        },
                        new CxvSpecOption()
                        {
                            Display = "Pressure",
                            DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure",
                            DataPath = "@main.Input.PRES"
                        },
                        new CxvSpecOption()
                        {
                            Display = "Vapor fraction",
                            DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                            DataPath = "@main.Input.VFRAC"
                        }
                    },
                    Count = 2
                });

        /// <summary>
        /// Returns whatever the framework holds for the registered spec property, typed as object
        /// so the view binds to it without knowing the concrete data type.
        /// </summary>
        public object spcSpec1 { get { return GetValue(spcSpec1_Property); } }

        /// <summary>
        /// Uses the same path as the spec group's "Temperature" option.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_var1_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var1",
                typeof(MMAnalysis_Gen_In_Vari_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.TEMP"
                });

        public object spcSpec1_var1 { get { return GetValue(spcSpec1_var1_Property); } }

        /// <summary>
        /// Uses the same path as the spec group's "Pressure" option.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_var2_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var2",
                typeof(MMAnalysis_Gen_In_Vari_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PRES"
                });

        public object spcSpec1_var2 { get { return GetValue(spcSpec1_var2_Property); } }

        /// <summary>
        /// Uses the same path as the spec group's "Vapor fraction" option.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_var3_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var3",
                typeof(MMAnalysis_Gen_In_Vari_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.VFRAC"
                });

        public object spcSpec1_var3 { get { return GetValue(spcSpec1_var3_Property); } }

        public static readonly CxvPropertyDeclaration grdVariables_GridData_Property =
            CxvPropertyDeclaration.Register("grdVariables_GridData",
                typeof(MMAnalysis_Gen_In_Vari_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdVariables_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y",
                        DataPath = "@main.Input.VARNAME",
                        UseChildId = true,
                    }
                });

        /// <summary>
        /// The command handler casts this to CxvVectorPropertyData to read the row count; any other
        /// runtime type makes the handler do nothing.
        /// </summary>
        public object grdVariables_GridData { get { return GetValue(grdVariables_GridData_Property); } }

        public class grdVariables_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Binds the row's SUBSTREAM entry, exposed as a named variable for the combo box.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox4_var1",
                    typeof(grdVariables_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.Named,
                        DataPath = "@main.Input.SUBSTREAM.@y"
                    });

            public object MMComboBox4_var1 { get { return GetValue(MMComboBox4_var1_Property); } }

            /// <summary>
            /// Binds the row's COMP entry, exposed as a named variable in the same way as the
            /// substream column.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox3_var1",
                    typeof(grdVariables_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.Named,
                        DataPath = "@main.Input.COMP.@y"
                    });

            public object MMComboBox3_var1 { get { return GetValue(MMComboBox3_var1_Property); } }

            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox2_MultiMap",
                    typeof(grdVariables_GridData_ItemTemplate),
                    new CxvMultiMapProperty()
                    {
                        Variables =
                        {
                            new CxvMultiMapVariable() {Name="MMComboBox2_var1", DataPath="@main.Input.VARNAME.@y"}
                        },
                        Options =
                        {
                            new CxvMultiMapOption()
                            {
                                Display = "Temperature",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature",
                                Value="MMComboBox2_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="TEMP"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Pressure",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure",
                                Value="MMComboBox2_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="PRES"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Vapor fraction",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction",
                                Value="MMComboBox2_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="VFRAC"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Heat duty",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Heat_duty",
                                Value="MMComboBox2_MultiMapOption_4",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="DUTY"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Mole flow",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow",
                                Value="MMComboBox2_MultiMapOption_5",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="MOLE-FLOW"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Mass flow",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow",
                                Value="MMComboBox2_MultiMapOption_6",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="MASS-FLOW"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "StdVol flow",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow",
                                Value="MMComboBox2_MultiMapOption_7",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="STDVOL-FLOW"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Mole fraction",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
                                Value="MMComboBox2_MultiMapOption_8",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="MOLE-FRAC"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Mass fraction",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
                                Value="MMComboBox2_MultiMapOption_9",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="MASS-FRAC"}
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "StdVol fraction",
                                DisplayResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction",
                                Value="MMComboBox2_MultiMapOption_10",
                                Values =
                                {
                                    new CxvMultiMapValue() {Variable="MMComboBox2_var1", Value="STDVOL-FRAC"}
                                }
                            }
                        }
                    });

            /// <summary>
            /// Exposes the row's combo box mapping, with its current option derived from the stored
            /// VARNAME keyword.
            /// </summary>
            public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }
        }

        /// <summary>
        /// Supplies only the tooltip for the range/list button, with a resource key for the
        /// localized text. The action itself comes from cmdRangeList_Command.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdRangeList_Command_var1_Property =
            CxvPropertyDeclaration.Register("cmdRangeList_Command_var1",
                typeof(MMAnalysis_Gen_In_Vari_ViewModel),
                new CxvCmdButtonProperty()
                {
                    ToolTipText = "Specify range or list",
                    ToolTipTextResourceKey = "MMAnalysis_Gen_In_Vari_ViewModel__CxvCmdButtonProperty_ToolTipText_Range_List"
                });

        public object cmdRangeList_Command_var1 { get { return GetValue(cmdRangeList_Command_var1_Property); } }

        #endregion

        #region GridView Properties

        /// <summary>
        /// Read by the handler as the number of selected grid records. A value of 0 makes the
        /// command show a message instead of opening the form.
        /// </summary>
        public int AllSelectedRecordsCount { get; set; }
        /// <summary>
        /// Plain backing field with no change notification, so swapping the collection does not
        /// notify listeners.
        /// </summary>
        private ObservableCollection<int> _SelectedRowIndexes;

        /// <summary>
        /// The handler reads only the first element as the target row and compares it with the last
        /// grid index.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _SelectedRowIndexes; }
            set { _SelectedRowIndexes = value; }
        }

        #endregion

        #region Command Handler

        /// <summary>
        /// Raised through the cached command. It validates the grid selection, then asks the host
        /// to open the range/list form for the selected row. The command parameter is ignored.
        /// </summary>
        private void cmdRangeList_CommandExecute(object parameter)
        {
            CxvVectorPropertyData cmdGridData = grdVariables_GridData as CxvVectorPropertyData;
            if (cmdGridData != null)
            {
                //Check the selected rows is the last one in the Grid "N/A, is used to set the value to NULL".
                if (AllSelectedRecordsCount == 0 || (SelectedRowIndexes != null
                                                     && SelectedRowIndexes.Count == 1 &&
                                                     SelectedRowIndexes[0] == cmdGridData.Count - 1))
                {
                    // Worked case: with cmdGridData.Count at 4 and SelectedRowIndexes holding only
                    // 3, the last row is the sole selection, so this message box is shown. The
                    // same happens when AllSelectedRecordsCount is 0.
                    ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                    {
                        Message = Resources.MsgBox_Message9,
                        MsgBoxButton = System.Windows.MessageBoxButton.OK,
                        MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                        Title = Resources.MsgBox_Title_LanroVex
                    });
                    // Leaving here keeps the form from opening for an empty selection or for the
                    // last row alone.
                    return;
                }

                // When several rows are selected, only the first index in SelectedRowIndexes is
                // passed on, and any others are ignored.
                int displayRow = SelectedRowIndexes[0];

                // Fixes the target form, its help file, the data paths the form completes, and a
                // 584 by 237 size with resizing disabled.
                DisplayFormEventArgs displayFormArgs = new DisplayFormEventArgs()
                {
                    FormProgId = "MMAnalysis_Gen.MMAnalysis_Gen_DBVari",
                    LegacyFlags = 0,
                    ShortName = Resources.ShortName_Adjusted_Variable_Range_Or_List_Options,
                    HelpFile = "PROPS.HLP",
                    CompleteDataPaths = new[] {"RANGELIST", "VRYA", "VRYB", "VRYC"},
                    PreferredHeight = 237,
                    PreferredWidth = 584,
                    ResizeMode = System.Windows.ResizeMode.NoResize
                };
                // DISPLAYROW gives the opened form the grid row index chosen above. It must be
                // added before DisplayForm is called, because the arguments are handed over by
                // that call.
                displayFormArgs.Parameters.Add("DISPLAYROW", displayRow);
                // Hands the prepared arguments to the base view model to open the form.
                DisplayForm(displayFormArgs);
            }
        }

        #endregion
    }

}
