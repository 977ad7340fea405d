using System;
using System.Windows;
using System.Windows.Input;
using System.Globalization;
#if CYDARA
using Aspen.CydaRa.GridControls;
using Aspen.CydaRa.Support.Wpf.ComboBoxD;
using Aspen.CydaRa.Support.Wpf.TextControls;
using Aspen.CydaRa.GridControls.Debug;
using Aspen.CydaRa.WorkSpaceControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
#else
using BelneLia.LanroVex.MMControls;
#if ASPEN_ENG
using MSDesignUiTheme;
#else
using Infragistics.Windows.DockManager.Events;
#endif
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
#endif

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    public class MMPropEsti_Inp_Bin_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdNew_Command;
        private DelegateCommand<object> _cmdPrev_Command;
        private DelegateCommand<object> _cmdNext_Command;
        private DelegateCommand<object> _cmdDelete_Command;

        public ICommand cmdNew_Command
        {
            get
            {
                if (_cmdNew_Command == null)
                    _cmdNew_Command = new CxvDelegateCommand<Object>((item) => cmdNew_CommandExecute(item));
                return _cmdNew_Command;
            }
        }

        /// <summary>
        /// DelegateCommand to handle pressing the cmdPrev button.
        /// </summary>
        public DelegateCommand<object> cmdPrev_Command
        {
            get
            {
                if (_cmdPrev_Command == null)
                {
                    _cmdPrev_Command = new DelegateCommand<object>(
                        cmdPrev_CommandExecute,
                        cmdPrev_CommandCanExecute);
                }
                return _cmdPrev_Command;
            }
        }

        bool cmdPrev_CommandCanExecute(object parameter)
        {

            // Get the rendering of the choiceN symbol. This gives us the current location of the choice.
            // And IntValue will give us the integer value of that number.
            int? IntValue = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));

            // Allow the user to press cmdPrev if we detect the current ChoiceN value to be > 0.
            return IntValue.HasValue && IntValue.Value > 0;
        }

        void cmdPrev_CommandExecute(object parameter)
        {
            // Get the current value for the choiceN parameter. All the logic is based on what the current value is.
            int? ChoiceN = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));

           // If ChoiceN is valid and its > 0, then do something.
           if (ChoiceN.HasValue && ChoiceN.Value > 0)
           {
               // Update the parameter choiceN. We decrement ChoiceN by one.
               ResolveUpdateParameter("choiceN", (ChoiceN.Value - 1).ToString(CultureInfo.InvariantCulture ));

               // Update the state of the prev and next buttons.
               cmdPrev_Command.RaiseCanExecuteChanged();
               cmdNext_Command.RaiseCanExecuteChanged();

               // Update the data on all controls to reflect the new indexes for the parameters.
               UpdateAll();
               UpdateDisplay(null);
            }

        }

        public DelegateCommand<object> cmdNext_Command
        {
            get
            {
                if (_cmdNext_Command == null)
                {
                    _cmdNext_Command = new DelegateCommand<object>(
                        cmdNext_CommandExecute,
                        cmdNext_CommandCanExecute);
                }
                return _cmdNext_Command;
            }
        }

        bool cmdNext_CommandCanExecute(object parameter)
        {
            // Retrieve the child_count of the property section
            int? ChildCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Input.PROPERTY", "child_count"));

            // Get the rendering of the choiceN symbol. This shows us the location of the choiceN within the property section.
            int? IntValue = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));

            // Allow the user to press cmdNext if we detect the current choiceN value to be within the range of ChildCount.
            return IntValue.HasValue && ChildCount.HasValue && IntValue.Value < ChildCount.Value - 1;
        }

        void cmdNext_CommandExecute(object parameter)
        {
            // Get the current value of the choices.
           int? ChoiceN = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));

           // If ChoiceN is valid, then do something.
           if (ChoiceN.HasValue)
           {
               // Update the parameter choiceN. We increment ChoiceN by one.
               ResolveUpdateParameter("choiceN", (ChoiceN.Value + 1).ToString(CultureInfo.InvariantCulture));

               // Update the state of the prev and next buttons.
               cmdNext_Command.RaiseCanExecuteChanged();
               cmdPrev_Command.RaiseCanExecuteChanged();

               // Update the data on all controls to reflect the new indexes for the parameters.
               UpdateAll();
               UpdateDisplay(null);
           }
        }

        // This function handles the add button of the window
        void cmdNew_CommandExecute(object parameter)
        {
            // Retrieve the child_count of the property section
            int? ChildCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Input.PROPERTY", "child_count"));

            // If we detected the child count to be valid (note: it always should be valid)
            if (ChildCount.HasValue)
            {
                // Add a new child section to the property section. Its added at the end of all other section children.
                AddChild("@main.Estimate.Input.PROPERTY", -1);

                // Update the choiceN variable to point to the newly added section.
                ResolveUpdateParameter("choiceN", ChildCount.Value.ToString(CultureInfo.InvariantCulture));

                // Ask the CXS engine to update its data cache. Necessary for Prev and Next buttons to function properly.
                ResolvedCxsProvider.UpdateDataCache();

                // Update the state of the prev and next buttons.
                cmdNext_Command.RaiseCanExecuteChanged();
                cmdPrev_Command.RaiseCanExecuteChanged();
                cmdDelete_Command.RaiseCanExecuteChanged();
            }

        }

        public DelegateCommand<object> cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    _cmdDelete_Command = new DelegateCommand<object>(
                        cmdDelete_CommandExecute,
                        cmdDelete_CommandCanExecute);
                }
                return _cmdDelete_Command;
            }
        }

        // This function handles the Delete button of the window
        void cmdDelete_CommandExecute(object parameter)
        {
            // Get the current value of the CHOICEN parameter for the current selected property
            int? ChoiceN = CxsConverter.ValueToInt32(ResolveParameter("choiceN"));
            if (ChoiceN.HasValue)
            {
                // Delete the section and all of its children.
                DeleteChildren("@main.Estimate.Input.PROPERTY", new int[] { ChoiceN.Value }, null, true);

                // After deletion, retrieve the child_count of the section to determine how many properties are left.
                int? ChildCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Input.PROPERTY", "child_count"));
                if (ChildCount.HasValue)
                {

                    // If there are no properties left, then do this...
                    if (ChildCount.Value == 0)
                    {
                        // Set the choiceN to 0 which is the first property always. This ensure that when the user add a new property 
                        // back to the list that the property section will point to and display the correct data.
                        ResolveUpdateParameter("choiceN", 0);
                    }
                    // Otherwise, if it is the same number as the number of properties...
                    // This is the case where the property section being deleted is the last one in the list.
                    else if (ChoiceN.Value == ChildCount.Value)
                    {
                        // Update the property section to point to the previous section, which is now the last one in the list.
                        ResolveUpdateParameter("choiceN", (ChoiceN.Value - 1).ToString(CultureInfo.InvariantCulture));
                    }
                }

                // Ask the CxsProvider to update its cache after deleting a property section.
                // If we don't do this then the section will show up even after being deleted then trying to open it back up.
                ResolvedCxsProvider.UpdateDataCache();

                // Update the state of the Prev and Next buttons based on the new numbers of the choice.
                cmdNext_Command.RaiseCanExecuteChanged();
                cmdPrev_Command.RaiseCanExecuteChanged();
                cmdDelete_Command.RaiseCanExecuteChanged();
            }
        }

        // Determines if the current property section can be deleted.
        bool cmdDelete_CommandCanExecute(object parameter)
        {
            // Get the number of sections left in the property.
            int? ChildCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Estimate.Input.PROPERTY", "child_count"));

            // If there is at least one section.
            return ChildCount.HasValue && (ChildCount.Value > 0);
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                object PropertyItem0 = ExpandDataPathAndGet("@main.Estimate.Input.PROPERTY.#0", "value");
                if (null != PropertyItem0)
                {
                    ResolveUpdateParameter("choice", PropertyItem0.ToString());
                }
                ResolveUpdateParameter("choiceN", "0");
            }
        }

        /// <summary>
        /// Identifies the cbPropName_var1 property
        /// </summary>
        public static CxvPropertyDeclaration cbPropName_var1_Property;

        /// <summary>
        /// Identifies the grdMethEst_GridData property
        /// </summary>
        public static CxvPropertyDeclaration grdMethEst_GridData_Property;

        /// <summary>
        /// Identifies the grdMethEst_Enabled property
        /// </summary>
        public static CxvPropertyDeclaration grdMethEst_Enabled_Property;

        /// <summary>
        /// Identifies the grdCompMeth_GridData property
        /// </summary>
        public static CxvPropertyDeclaration grdCompMeth_GridData_Property;

        /// <summary>
        /// Identifies the cmdNew_Command_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdNew_Command_var1_Property = CxvPropertyDeclaration.Register(
            "cmdNew_Command_var1",
            typeof(MMPropEsti_Inp_Bin_ViewModel),
            new CxvCmdButtonProperty() 
            {
                ToolTipText = @"Define binary parameter to estimate",
                ToolTipTextResourceKey = "MMPropEsti_Inp_Bin_ViewModel__CxvCmdButtonProperty_ToolTipText_New"
            });

        /// <summary>
        /// Identifies the cmdDelete_Command_var1 property
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdDelete_Command_var1_Property = CxvPropertyDeclaration.Register(
            "cmdDelete_Command_var1",
            typeof(MMPropEsti_Inp_Bin_ViewModel),
            new CxvCmdButtonProperty() 
            {
                ToolTipText = @"Delete parameter",
                ToolTipTextResourceKey = "MMPropEsti_Inp_Bin_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete"
            });

        public object cbPropName_var1 { get { return this.GetValue(cbPropName_var1_Property); } }
        public object grdMethEst_GridData { get { return this.GetValue(grdMethEst_GridData_Property); } }
        public object grdMethEst_Enabled { get { return this.GetValue(grdMethEst_Enabled_Property); } }
        public object grdCompMeth_GridData { get { return this.GetValue(grdCompMeth_GridData_Property); } }
        public object cmdNew_Command_var1 { get { return this.GetValue(cmdNew_Command_var1_Property); } }
        public object cmdDelete_Command_var1 { get { return this.GetValue(cmdDelete_Command_var1_Property); } }

        static MMPropEsti_Inp_Bin_ViewModel()
        {
            cbPropName_var1_Property = CxvPropertyDeclaration.Register(
                "cbPropName_var1",
                typeof(MMPropEsti_Inp_Bin_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs=CxvVariableTypeCode.StringValue,
                    DataPath="@main.Estimate.Input.PROPERTY.#choiceN",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.GreaterThan,
                        Value = 0,
                        DataPath = "@main.Estimate.Input.PROPERTY",
                        DataAttribute = "child_count"
                    }
                });

            grdMethEst_GridData_Property = CxvPropertyDeclaration.Register(
                "grdMethEst_GridData",
                typeof(MMPropEsti_Inp_Bin_ViewModel),
                new CxvVectorProperty()
                {
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "z",
                        DataPath = "@main.Estimate.Input.METHOD.#choiceN",
                        UseChildId = true
                    },
                    ItemType = typeof(grdMethEst_GridData_ItemTemplate),
                });

            grdMethEst_Enabled_Property = CxvPropertyDeclaration.Register(
                "grdMethEst_Enabled",
                typeof(MMPropEsti_Inp_Bin_ViewModel),
                new CxvLogicalProperty()
                {
                    Value = true,  // expression value must be true to display
                    Operator = CxvLogicalOperator.And,
                    Tests = 
                    {
                        new CxvLogicalTest() 
                        {
                            DataPath = "@main.Estimate.Input.PROPERTY",
                            DataAttribute = "child_count",
                            Operator = CxvLogicalOperator.GreaterThan,
                            Value = 0
                        },
                        new CxvLogicalTest() 
                        {
                            DataPath = "@main.Estimate.Input.PROPERTY.#choiceN",
                            DataAttribute = "value",
                            Operator = CxvLogicalOperator.NotEqual,
                            Value = string.Empty
                        }
                    }
                });

            grdCompMeth_GridData_Property = CxvPropertyDeclaration.Register(
                "grdCompMeth_GridData",
                typeof(MMPropEsti_Inp_Bin_ViewModel),
                new CxvVectorProperty()
                {
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y",
                        DataPath = "@main.Estimate.Input.TEMP.#choiceN",
                        UseChildId = false,
                        IsNotJagged = false
                    },
                    ItemType = typeof(grdCompMeth_GridData_ItemTemplate),
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        Operator = CxvLogicalOperator.GreaterThan,
                        Value = 0,
                        DataPath = "@main.Estimate.Input.PROPERTY",
                        DataAttribute = "child_count"
                    }
                });
        }

        public class grdMethEst_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the cboMethod_var1 property
            /// </summary>
            public static CxvPropertyDeclaration cboMethod_var1_Property = CxvPropertyDeclaration.Register(
                "cboMethod_var1",
                typeof(grdMethEst_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs=CxvVariableTypeCode.StringValue,
                    DataPath="@main.Estimate.Input.METHOD.#choiceN.@z"
                });

            public object cboMethod_var1 { get { return this.GetValue(cboMethod_var1_Property); } }
        }

        public class grdCompMeth_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the cboComp1_var1 property
            /// </summary>
            public static CxvPropertyDeclaration cboComp1_var1_Property = CxvPropertyDeclaration.Register(
                "cboComp1_var1",
                typeof(grdCompMeth_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs=CxvVariableTypeCode.BinaryData,
                    DataPath="@main.Estimate.Input.TEMP.#choiceN.@y"
                });

            /// <summary>
            /// Identifies the cboComp2_var1 property
            /// </summary>
            public static CxvPropertyDeclaration cboComp2_var1_Property = CxvPropertyDeclaration.Register(
                "cboComp2_var1",
                typeof(grdCompMeth_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs=CxvVariableTypeCode.BinaryData,
                    DataPath="@main.Estimate.Input.TEMP.#choiceN.@y.#0"
                });

            /// <summary>
            /// Identifies the inner property
            /// </summary>
            public static CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(grdCompMeth_GridData_ItemTemplate),
                new CxvVectorProperty()
                {
                    IndexBasis = new CxvSecondLevelChildCountIndexBasis()
                    {
                        ProxyRow = true,
                        Name = "z",
                        DataPath = "@main.Estimate.Input.TEMP.#choiceN.@y",
                        UseChildId = false,
                        IsNotJagged = false
                    },
                    ItemType = typeof(grdCompMeth_GridData_ItemTemplate_inner_ItemTemplate),
                });

            public object cboComp1_var1 { get { return this.GetValue(cboComp1_var1_Property); } }
            public object cboComp2_var1 { get { return this.GetValue(cboComp2_var1_Property); } }
            public object inner { get { return this.GetValue(inner_Property); } }
        }

        public class grdCompMeth_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the MMTextBox1_var1 property
            /// </summary>
            public static CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(grdCompMeth_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath="@main.Estimate.Input.TEMP.#choiceN.@y.#0.@z"
                });

            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }
        }
    }
}
