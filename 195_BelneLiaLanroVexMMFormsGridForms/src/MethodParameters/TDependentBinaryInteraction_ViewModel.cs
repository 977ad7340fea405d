/*
 * Drives a grid tab page of binary component-pair records stored under @main.Input.VAL1, with a
 * "choice" parameter that selects which parameter set the rows and data paths refer to. Static
 * CxvPropertyDeclaration registrations bind controls to data paths, parameters and logical tests.
 * Five lazily built commands open DECHEMA entry forms, regression-information forms, a pair search
 * form and a carpet-plot window, and swap components i and j in place. OnUpdateData seeds the
 * choice, y and z parameters on the first update, then recomputes the CmdSearchEnable and
 * CmdReginfoVisible parameters that the logical properties read. SelectedFieldIndexes holds the
 * selected rows that the DECHEMA and swap commands act on and that search replaces, while
 * ValidOneRowIndex, which defaults to -1, gates the regression command.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    public class TDependentBinaryInteraction_ViewModel : MMTabPageViewModel
    {
        //Commands
        private ICommand _cmdDechema_Command;
        /// <summary>
        /// Backing fields for the command properties below. Each one stays null until its getter
        /// first runs and then holds one cached command for the life of the view model.
        /// </summary>
        private ICommand _CmdReginfo_Command;
        private ICommand _cmdSearch_Command;
        private ICommand _cmdSwap_Command;
        private ICommand _cmdShowPopup_Command;

        #region Properties

        public TDependentBinaryInteraction_ViewModel()
        {
        }

        /// <summary>
        /// Each command getter creates its CxvDelegateCommand on first access and returns that same
        /// instance afterwards, so bindings that read the property more than once share one command
        /// object.
        /// </summary>
        public ICommand cmdDechema_Command
        {
            get
            {
                if (_cmdDechema_Command == null)
                {
                    _cmdDechema_Command = new CxvDelegateCommand<object>(cmdDechema_CommandExecute);
                } // if target command is undefined  
                return _cmdDechema_Command;
            }
        }

        public ICommand CmdReginfo_Command
        {
            get
            {
                if (_CmdReginfo_Command == null)
                {
                    _CmdReginfo_Command = new CxvDelegateCommand<object>(CmdReginfo_CommandExecute);
                } // if target command is undefined  
                return _CmdReginfo_Command;
            }
        }

        public ICommand cmdSearch_Command
        {
            get
            {
                if (_cmdSearch_Command == null)
                {
                    _cmdSearch_Command = new CxvDelegateCommand<object>(cmdSearch_CommandExecute);
                } // if target command is undefined  
                return _cmdSearch_Command;
            }
        }

        public ICommand cmdSwap_Command
        {
            get
            {
                if (_cmdSwap_Command == null)
                {
                    _cmdSwap_Command = new CxvDelegateCommand<object>(cmdSwap_CommandExecute);
                } // if target command is undefined  
                return _cmdSwap_Command;
            }
        }

        public ICommand cmdShowPopup_Command
        {
            get
            {
                if (_cmdShowPopup_Command == null)
                {
                  _cmdShowPopup_Command = new CxvDelegateCommand<object>(cmdShowPopup_CommandExecute);
                } // if target command is undefined  
                return _cmdShowPopup_Command;
            }
        }

        /// <summary>
        /// Exposes the "choice" parameter as a bindable value. mnuParamBiCorParam_var1 binds its
        /// selected item to this property's Value, which ties the menu selection to the parameter
        /// set that the commands resolve.
        /// </summary>
        public object mnuParamBiCorParam_var2 { get { return GetValue(mnuParamBiCorParam_var2_Property); } }
        public static readonly CxvPropertyDeclaration mnuParamBiCorParam_var2_Property = CxvPropertyDeclaration.Register("mnuParamBiCorParam_var2", typeof(TDependentBinaryInteraction_ViewModel), new CxvParameterProperty
        {
        	Parameter = "choice",
        });

        public object mnuParamBiCorParam_var1 { get { return GetValue(mnuParamBiCorParam_var1_Property); } }
        public static readonly CxvPropertyDeclaration mnuParamBiCorParam_var1_Property = CxvPropertyDeclaration.Register("mnuParamBiCorParam_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvAdvCollectionProperty
        {
        	DataPath = "@main.Input.VAL1",
        	SelectedItemBinding = "mnuParamBiCorParam_var2.Value",
        	CreateNewInputMask = BelneLia.CydaRa.CxsViewModel.CxsInputMask.Off
        });

        public object cmdDechema_var1 { get { return GetValue(cmdDechema_var1_Property); } }
        public static readonly CxvPropertyDeclaration cmdDechema_var1_Property = CxvPropertyDeclaration.Register("cmdDechema_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvCmdButtonProperty
        {
        	IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ALLOWEST2.@choice" },
        	ToolTipText = "Enter parameters in DECHEMA format",
        	ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Dechema"
        });

        public object CmdReginfo_Command_var1 { get { return GetValue(CmdReginfo_Command_var1_Property); } }
        public static readonly CxvPropertyDeclaration CmdReginfo_Command_var1_Property = CxvPropertyDeclaration.Register("CmdReginfo_Command_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvCmdButtonProperty
        {
        	ToolTipText = "View data regression information",
        	ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Reginfo"
        });

        public object cmdSearch_Command_var1 { get { return GetValue(cmdSearch_Command_var1_Property); } }
        public static readonly CxvPropertyDeclaration cmdSearch_Command_var1_Property = CxvPropertyDeclaration.Register("cmdSearch_Command_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvCmdButtonProperty
        {
        	ToolTipText = "Search for component pair",
        	ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Search"
        });

        public object cmdShowPupup_Command_var1 { get { return GetValue(cmdShowPupup_Command_var1_Property); } }
        public static readonly CxvPropertyDeclaration cmdShowPupup_Command_var1_Property = CxvPropertyDeclaration.Register("cmdShowPupup_Command_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvCmdButtonProperty
        {
        	IsEnabledCondition = new CxvLogicalTest
        	{
        		DataPath = "@main.Input.VAL1.#0",
        		DataAttribute = "child_count",
        		Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.GreaterThan,
        		Value = 0
        	},
        	ToolTipText = "Show BIP Completeness display window",
        	ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_BIPCompleteness"
        });

        public object cmdSwap_Command_var1 { get { return GetValue(cmdSwap_Command_var1_Property); } }
        public static readonly CxvPropertyDeclaration cmdSwap_Command_var1_Property = CxvPropertyDeclaration.Register("cmdSwap_Command_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvCmdButtonProperty
        {
        	ToolTipText = "Swap components i and j",
        	ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Swap"
        });

        public object VAL1outp { get { return GetValue(VAL1outp_Property); } }
        public static readonly CxvPropertyDeclaration VAL1outp_Property = CxvPropertyDeclaration.Register("VAL1outp", typeof(TDependentBinaryInteraction_ViewModel), new CxvVariableProperty
        {
        	DataPath = "@main.Input.VAL1.@choice"
        });

        public object VAL2outp { get { return GetValue(VAL2outp_Property); } }
        public static readonly CxvPropertyDeclaration VAL2outp_Property = CxvPropertyDeclaration.Register("VAL2outp", typeof(TDependentBinaryInteraction_ViewModel), new CxvVariableProperty
        {
        	DataPath = "@main.Input.VAL2.@choice"
        });

        public object chkEstMissingParamByUNIFAC_var1 { get { return GetValue(chkEstMissingParamByUNIFAC_var1_Property); } }
        /// <summary>
        /// Maps the node value "YES" to true and "NO" to false. Both enablement and visibility use
        /// the same ALLOWEST test, so the check box is shown and editable together or not at all.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkEstMissingParamByUNIFAC_var1_Property = CxvPropertyDeclaration.Register("chkEstMissingParamByUNIFAC_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvBooleanProperty
        {
        	DataPath = "@main.Input.ESTIMATE.@choice",
        	IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ALLOWEST.@choice" },
        	TrueValue = "YES",
        	FalseValue = "NO",
        	IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ALLOWEST.@choice" }
        });

        public object txtRecordType_recordtype { get { return GetValue(txtRecordType_recordtype_Property); } }
        public static readonly CxvPropertyDeclaration txtRecordType_recordtype_Property = CxvPropertyDeclaration.Register("txtRecordType_recordtype", typeof(TDependentBinaryInteraction_ViewModel), new CxvVariableProperty
        {
        	ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String,
        	DataPath = "@main.Input.SETNO.#0",
        	DisplayedCase = CxsDisplayedCase.ListElementsOnly
        });

        public object txtDataSet_var1 { get { return GetValue(txtDataSet_var1_Property); } }
        public static readonly CxvPropertyDeclaration txtDataSet_var1_Property = CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(TDependentBinaryInteraction_ViewModel), new CxvVariableProperty
        {
        	DataPath = "@main.Input.SETNO.@choice"
        });

        //************************************************************************
        // Business Logic
        //************************************************************************


        //_dechemaForm:  choice=id ! Identifier of selection: NRTL, UNIQ or WILSON
        //               y=value
        //               z=selected component pair index
        private void cmdDechema_CommandExecute(object parameter)
        {
            // DECHEMA entry works on exactly one row. Zero selected rows or two and more both show
            // Message38 and open nothing.
            if (SelectedFieldIndexes.Count != 1)
            {
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message38,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_LanroVex,
                });

                return;
            }

            int selectedIndex = SelectedFieldIndexes[0];

            var ev = new DisplayFormEventArgs();

            ev.Parameters.Add("y", ResolveParameter("y"));
            ev.Parameters.Add("choice", ResolveParameter("choice"));
            // The row index is passed as a path element, so index 2 becomes "#2".
            ev.Parameters.Add("z", "#" + selectedIndex);
            ev.LegacyFlags = 0;
            ev.HelpId = 278;
            ev.HelpFile = "PP-PARAM.CHM";
            ev.ShowPrompts = false;

            // Only NRTL, UNIQ and WILSON pick a form. For any other choice the switch opens
            // nothing, but UpdateAll below still runs.
            switch (CxsConverter.ValueToString(ResolveParameter("choice")))
                {
                    case "NRTL":
                        
                        ev.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_NRTL";
                        ev.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_DECHEMA_NRTL_Binary_Parameters;
                       

                        DisplayForm(ev);
                        break;
                    case "UNIQ":

                        ev.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_UNIQ";
                        ev.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_DECHEMA_UNIQUAC_Binary_Patameters;

                        DisplayForm(ev);
                        break;
                    case "WILSON":

                        ev.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_WIL";
                        ev.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_DECHEMA_WILSON_Binary_Patameters;

                        DisplayForm(ev);
                        break;
                }
               
                // Runs after the switch whatever the choice was, so the page is refreshed from the
                // data after any form closes.
                UpdateAll();
           
            
        }

        private void CmdReginfo_CommandExecute(object parameter)
        {

            // -1 is the default of ValidOneRowIndex and means no single valid row, so the command
            // stops here with Message39.
            if (ValidOneRowIndex < 0)
            {
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message39,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Binary_Parameter_Regression_Information,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Exclamation
                });

                return;
            }

            var selectedIndex = ValidOneRowIndex;
            var parameterName = CxsConverter.ValueToString(ResolveParameter("choice"));
            // compi is the id of the row node VAL1.<choice>.#<row>, and compj is the id of that
            // node's first child. For choice NRTL and row 3, the paths are
            // @main.Input.VAL1.NRTL.#3 and @main.Input.VAL1.NRTL.#3.#0.
            var compi = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + parameterName + ".#" + selectedIndex, "id"));
            var compj = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + parameterName + ".#" + selectedIndex + ".#0", "id"));
            // The data-bank value is looked up under BDBANK2 at the same row, keyed by compj's id
            // rather than by a child index.
            var dbank = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.BDBANK2." + parameterName + ".#" + selectedIndex + "." + compj, "value"));


            // Rows whose bank is "USER" get Message40 and no regression lookup.
            if (dbank == "USER")
            {
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message40,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Binary_Parameter_Integration_Information,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Exclamation
                });

                return;
            }

            RegInfoData data = new RegInfoData();
            string sigma;
            string tLimits;
            string pLimits;
            string xLimits;
            string x1Limits;
            string x2Limits;
            string henryLimits;
            string henryDeviation;
            string tDeviation;
            string pDeviation;
            string xDeviation;
            string x1Deviation;
            string x2Deviation;
            string xtDeviation;
            string sCitation;
            string compBasis;

            // RegInfoAped fills all sixteen out strings and returns a code that picks the form
            // below. The strings are copied into RegInfoData, which is then serialized with
            // Save(null) into the "RegInfo" form parameter.
            var retCode = this.RegInfoAped(dbank, compi, compj, out sigma, out tLimits, out pLimits, out xLimits, out x1Limits, out x2Limits, out henryLimits, out henryDeviation, out tDeviation, out pDeviation, out xDeviation, out x1Deviation, out x2Deviation, out xtDeviation, out sCitation, out compBasis);

            data.dbank = dbank;
            data.parameter = parameterName;
            data.compi = compi;
            data.compj = compj;
            data.sigma = sigma;
            data.tLimits = tLimits;
            data.pLimits = pLimits;
            data.xLimits = xLimits;
            data.x1Limits = x1Limits;
            data.x2Limits = x2Limits;
            data.henryLimits = henryLimits;
            data.henryDeviation = henryDeviation;
            data.tDeviation = tDeviation;
            data.pDeviation = pDeviation;
            data.xDeviation = xDeviation;
            data.x1Deviation = x1Deviation;
            data.x2Deviation = x2Deviation;
            data.xTDeviation = xtDeviation;
            data.sCitation = sCitation;
            data.CompBasis = compBasis;

            // 1 opens the VLE form with help id 180 and the PP-PARAM.CHM help file. 2 opens LLE, 3
            // opens Henry and 4 opens NIST, each with help id 0, and NIST is the only resizable
            // one. Any other code shows the same Message40 box as a USER bank.
            switch (retCode)
            {
                case 1: var ev = new DisplayFormEventArgs();

                    ev.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_VLE";
                    ev.LegacyFlags = 0;
                    ev.HelpId = 180;
                    ev.ShowPrompts = false;
                    ev.Parameters.Add("RegInfo", data.Save(null));
                    
                    ev.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_VLE_Binary_Parameters;
                    ev.HelpFile = "PP-PARAM.CHM";
                    DisplayForm(ev);
                    
                    break;
                case 2: DisplayForm(new DisplayFormEventArgs
                {
                    FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_LLE",
                    LegacyFlags = 0,
                    HelpId = 0,
                    ShowPrompts = false,
                    Parameters = { { "RegInfo", data.Save(null) } },
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_LLE_Binary_Parameters
                });
                    break;
                case 3: DisplayForm(new DisplayFormEventArgs
                {
                    FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_Henry",
                    LegacyFlags = 0,
                    HelpId = 0,
                    ShowPrompts = false,
                    Parameters = { { "RegInfo", data.Save(null) } },
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Henry_Binary_Parameters
                });
                    break;
                case 4: DisplayForm(new DisplayFormEventArgs
                {
                    FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_NIST",
                    LegacyFlags = 0,
                    HelpId = 0,
                    ShowPrompts = false,
                    Parameters = { { "RegInfo", data.Save(null) } },
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Henry_Binary_Parameters,
                    ResizeMode = System.Windows.ResizeMode.CanResize
                });
                    break;
                default: ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message40,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Binary_Parameter_Integration_Information,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Exclamation
                });
                    break;
            }


        }

        /// <summary>
        /// Cmd Search for component pair command
        /// </summary>
        /// <param name="parameter">Command parameter</param>
        private void cmdSearch_CommandExecute(object parameter)
        {
            // LegacyFlags here is 2, while every other form opened in this class uses 0.
            DisplayFormEventArgs _ev = new DisplayFormEventArgs();
            _ev.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_Search";
            _ev.LegacyFlags = 2;
            _ev.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Select_Components;
            _ev.ShowPrompts = false;
            _ev.Parameters.Add("choice", ResolveParameter("choice"));


            // An empty list handed to the search form as "result". After the form returns, its
            // first entry, if any, is read as the grid row to bring into view.
            ObservableCollection<int> result = new ObservableCollection<int>();
            _ev.Parameters.Add("result", result);

            var eventAggregator = UnityContainer?.TryResolve<IEventAggregator>();

            CommonMessageExchangeEvent evCommonMessage = eventAggregator?.GetEvent<CommonMessageExchangeEvent>();

            // The subscription is in place only while DisplayForm runs. It lets the search form
            // ask this page, through OnCommonMessageExchangeEvent, where a component pair sits in
            // the grid, and it is removed straight after so later messages are ignored.
            evCommonMessage?.Subscribe(this.OnCommonMessageExchangeEvent);

            DisplayForm(_ev);

            evCommonMessage?.Unsubscribe(this.OnCommonMessageExchangeEvent);

            // A negative first result, or an empty list, skips scrolling.
            if (result.Count > 0)
            {
                var rowIndex = result[0];

                if (rowIndex >= 0)
                {
                    var vw = View as TDependentBinaryInteraction;

                    if (vw != null && vw.theGrid != null)
                    {
                        vw.theGrid.ScrollIntoView(rowIndex);
                    }
                }
            }

            // The selection is replaced by the result list even when it is empty, so a search with
            // no hit clears the selected rows.
            this.SelectedFieldIndexes = result;
        }

        /// <summary>
        /// Answers only messages whose sender's type name contains MMParam_Bi_Cor_Search_ViewModel,
        /// whose key is "SelectComponents" and whose content is a pair of strings. The response is
        /// the grid position that FindComponentsPosition returns for the two names. Without a view
        /// or grid, no response is added.
        /// </summary>
        private void OnCommonMessageExchangeEvent(CommonMessageExchangeEventArgs args)
        {
            if (args.Sender.GetType().ToString().Contains("MMParam_Bi_Cor_Search_ViewModel"))
            {
                if (args.MessageKey == "SelectComponents")
                {
                    if (args.MessageContent is ValueTuple<string, string> componentnames)
                    {
                        var vw = View as TDependentBinaryInteraction;
                        if (vw != null && vw.theGrid != null)
                        {
                            // find position
                            var pos = vw.theGrid.FindComponentsPosition(componentnames.Item1, componentnames.Item2);
                            args.AddResponse(this, pos);
                        }
                    }
                }
            }
        }

        private void cmdSwap_CommandExecute(object parameter) 
        {
            // child_count of VAL1's @choice node plus one gives origCount, and the guard below
            // compares the first selected index with origCount - 1, which is child_count itself.
            // With child_count 4, origCount is 5, so a first selection of 4 is refused, as is an
            // empty selection.
            var origCountProperty = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VAL1.@choice", "child_count"));
            int origCount = origCountProperty.Value + 1;

            if (SelectedFieldIndexes.Count <= 0 || SelectedFieldIndexes[0] == origCount - 1)
            {
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message11,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Binary_Interaction,
                });

                return;
            }

            var provider = this.ResolvedCxsProvider;

            // Provider notifications are held back for the whole loop and resumed in the finally
            // block, so an exception in any row still restores them.
            provider?.SuspendNotifications();

            // Make a copy of SelectedFieldIndexes because it gets modified by the logic below.
            var selectedFieldIndexes = new ObservableCollection<int>();
            foreach (int index in SelectedFieldIndexes)
            {
                selectedFieldIndexes.Add(index);
            }

            try
            {
                foreach (int index in selectedFieldIndexes)
                {
                    // Each selected row is swapped on its own: its two component ids and its data
                    // bank are read first, and then the row node is rebuilt with the ids
                    // exchanged.
                    var og2 = CxsConverter.ValueToString(ResolveParameter("choice"));

                    var compi = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + og2 + ".#" + index, "id"));
                    var compj = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + og2 + ".#" + index + ".#0", "id"));

                    // Unlike the regression command, the bank here is read from the first child of
                    // the BDBANK2 row, not from a child named by compj.
                    var dataToBeSwappedPath = "@main.Input.BDBANK2." + og2 + ".#" + index + ".#0";

                    var dbank = CxsConverter.ValueToString(ExpandDataPathAndGet(dataToBeSwappedPath, "value"));

                    // USER-bank rows get a message naming both components and are left unchanged,
                    // and the loop goes on to the next selected row.
                    if (dbank == "USER")
                    {
                        ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                        {
                            Message = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message56, compi, compj),
                            MsgBoxButton = System.Windows.MessageBoxButton.OK,
                            MsgBoxImage = System.Windows.MessageBoxImage.Exclamation,
                            Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Binary_Interaction
                        });
                    }
                    else
                    {
                        // A child is added at the row's index and the child one position after it
                        // is deleted without a refresh. The node that is then at the index
                        // receives the swapped ids below.
                        this.AddChild("@main.Input.VAL1." + og2, index);

                        DeleteChildNoRefresh("@main.Input.VAL1." + og2, index + 1);

                        // Ids that start with "#" are path elements rather than component names,
                        // so they are written as empty strings instead.
                        if (compj.StartsWith("#"))
                        {
                            compj = string.Empty;
                        }

                        if (provider != null)
                        {
                            var valPath = this.ExpandDataPath("@main.Input.VAL1." + og2 + ".#" + index);

                            if (!string.IsNullOrEmpty(valPath))
                            {
                                CxsBatchRequestData batch = new CxsBatchRequestData();

                                // ignore_errors is set to 1 on the row node in the same batch as
                                // its new id, which here is the former compj.
                                batch.AddRequest(valPath, "ignore_errors", null, 1);

                                batch.AddRequest(new CxsBatchRequest(valPath, "id", null, compj));

                                provider.BatchSetNoRefresh(batch);
                            }
                        }

                        if (compi.StartsWith("#"))
                        {
                            compi = string.Empty;
                        }

                        // The former compi becomes the id of the row's first child, which
                        // completes the exchange of i and j.
                        ExpandDataPathAndSet("@main.Input.VAL1." + og2 + ".#" + index + ".#0", "id", compi);

                        if (!string.IsNullOrEmpty(dbank))
                        {
                            // The bank is written back under names in swapped order,
                            // BDBANK2.<choice>.<compj>.<compi>. It is skipped when the bank read
                            // earlier was empty.
                            var strBdBank = string.Format("@main.Input.BDBANK2.{0}.{1}.{2}", og2, compj, compi);

                            ExpandDataPathAndSet(strBdBank, "value", dbank);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception ends the loop at that row. Rows already done stay swapped, and the
                // exception's message is shown as an error.
                ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                {
                    Message = ex.Message,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Error,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Binary_Interaction
                });
            }
            finally
            {
                provider?.ResumeNotifications();
            }

            // The display and data are refreshed once after all rows, and then the selection is
            // set back to the indexes copied before the loop.
            UpdateDisplay(null);

            UpdateAll();

            this.SelectedFieldIndexes = selectedFieldIndexes;
        }

        private void cmdShowPopup_CommandExecute(object parameter)
        {
            TDependentBinaryInteraction vw = View as TDependentBinaryInteraction;
            // Without a grid or its inner control there is nothing to plot, so the command does
            // nothing.
            if (null == vw.theGrid || null == vw.theGrid.gc)
                return;
            BelneLia.Engineering.GridControls.DataTable dt = vw.theGrid.gc.DataSource;
            System.Collections.Generic.List<BelneLia.Engineering.GridControls.DataRow> listRows = new System.Collections.Generic.List<BelneLia.Engineering.GridControls.DataRow>();
            // Only rows whose resolved visibility is Visible are passed on, so rows hidden in the
            // grid stay out of the plot.
            foreach (BelneLia.Engineering.GridControls.DataRow row in dt.Rows)
            {
                if (row.ResolvedVisibility == System.Windows.Visibility.Visible)
                    listRows.Add(row);
            }

            // Shown modally, owned by and centered on the window that holds the view.
            CarpetPlotWindow form = new CarpetPlotWindow(listRows);
            form.Owner = System.Windows.Window.GetWindow(vw);
            form.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            form.ShowDialog();
        }

        protected override void OnUpdateData()
        {
            // On the first update only, choice is seeded from the first SETNO element, z from 0
            // and y from the value of SETNO's @choice. Later updates keep whatever these
            // parameters hold by then.
            if (IsInitialUpdate)
            {
                var choice = (txtRecordType_recordtype as CxvVariableData);

                this.ResolveUpdateParameter("choice", choice.Value);
                this.ResolveUpdateParameter("z", 0);

                string y = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SETNO.@choice", "value"));

                this.ResolveUpdateParameter("y", y);

            }

            //Used by cmdSearch enable
            var parameterName = CxsConverter.ValueToString(ResolveParameter("choice"));
            // Search is enabled only when the VAL1 node for the current choice has children. A
            // child_count that is null or 0 sets CmdSearchEnable to "0".
            var vv = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VAL1." + parameterName, "child_count"));

            if (vv.HasValue && vv.HasValue && vv.Value > 0)
            {
                ResolveUpdateParameter("CmdSearchEnable", "1");
            }
            else
            {
                ResolveUpdateParameter("CmdSearchEnable", "0");
            }                
                        
            //Used by cmd_Reginfo_Visible
            Show_RegInfo();

            base.OnUpdateData();
        }

        public object CmdDechema_Visible { get { return GetValue(CmdDechema_Visible_Property); } }
        /// <summary>
        /// Visible only when choice is not "SRKKIJ" and the ALLOWEST2 test also holds. With choice
        /// "SRKKIJ" the button is hidden whatever ALLOWEST2 holds.
        /// </summary>
        public static CxvPropertyDeclaration CmdDechema_Visible_Property = CxvPropertyDeclaration.Register("CmdDechema_Visible", typeof(TDependentBinaryInteraction_ViewModel), new CxvLogicalProperty()
        {
        	Value = true,
        	Tests = 
        	{
        		new CxvLogicalTest
        		{
        			Parameter = "choice",
        			Operator = CxvLogicalOperator.NotEqual,
        			Value = "SRKKIJ"
        		},
        		new CxvLogicalTest { DataPath = "@main.CC Nodes.ALLOWEST2.@choice" }
        	},
        	Operator = CxvLogicalOperator.And
        });

        public object CmdReginfo_Visible { get { return GetValue(CmdReginfo_Visible_Property); } }
        /// <summary>
        /// Reads the CmdReginfoVisible parameter that Show_RegInfo sets, so it is true only for the
        /// string "1".
        /// </summary>
        public static CxvPropertyDeclaration CmdReginfo_Visible_Property = CxvPropertyDeclaration.Register("CmdReginfo_Visible", typeof(TDependentBinaryInteraction_ViewModel), new CxvLogicalProperty()
        {
        	Value = true,
        	Tests = 
        	{
        		new CxvLogicalTest
        		{
        			Parameter = "CmdReginfoVisible",
        			Operator = CxvLogicalOperator.EqualTo,
        			Value = "1"
        		}
        	}
        });

        public object CmdSearch_Enable { get { return GetValue(CmdSearch_Enable_Property); } }
        /// <summary>
        /// Reads the CmdSearchEnable parameter written in OnUpdateData, true only for "1".
        /// </summary>
        public static CxvPropertyDeclaration CmdSearch_Enable_Property = CxvPropertyDeclaration.Register("CmdSearch_Enable", typeof(TDependentBinaryInteraction_ViewModel), new CxvLogicalProperty()
        {
        	Value = true,
        	Tests = 
        	{
        		new CxvLogicalTest
        		{
        			Parameter = "CmdSearchEnable",
        			Operator = CxvLogicalOperator.EqualTo,
        			Value = "1"
        		}
        	}
        });

        /// <summary>
        /// Holds the selected grid rows that the DECHEMA and swap commands read. The setter
        /// compares references, so assigning the same instance raises no change notice, and adding
        /// to or removing from the collection does not go through this setter.
        /// </summary>
        public ObservableCollection<int> SelectedFieldIndexes
        {
            get { return _selectedFieldIndexes; }
            set
            {
                if (value != _selectedFieldIndexes)
                {
                    _selectedFieldIndexes = value;
                    OnPropertyChanged("SelectedFieldIndexes");
                }
            }
        }
        private ObservableCollection<int> _selectedFieldIndexes = new ObservableCollection<int>();

        #endregion


        #region Helper methods

        /// <summary>
        /// Row index that the regression command uses, with -1 meaning no usable row. A new value
        /// raises a property-changed notice and an equal value raises none.
        /// </summary>
        public int ValidOneRowIndex
        {
            get { return _validOneRowIndex; }
            set
            {
                if (value != _validOneRowIndex)
                {
                    _validOneRowIndex = value;
                    OnPropertyChanged("ValidOneCellRowIndex");
                }
            }
        }
        private int _validOneRowIndex = -1;

        /// <summary>
        /// Hides the regression button when GrInqAped returns 0. Otherwise it shows the button only
        /// for the NRTL, HENRY, UNIQ and WILSON choices, so UNIQ with a nonzero inquiry gives "1"
        /// and any other choice gives "0".
        /// </summary>
        private void Show_RegInfo()
        {            
            if (this.GrInqAped() == 0)
            {
                ResolveUpdateParameter("CmdReginfoVisible", "0");

                return;
            }

            var parameterName = CxsConverter.ValueToString(ResolveParameter("choice"));

            if (parameterName == "NRTL" || parameterName == "HENRY" || parameterName == "UNIQ" ||
                parameterName == "WILSON")
            {
                ResolveUpdateParameter("CmdReginfoVisible", "1");
            }
            else
            {
                ResolveUpdateParameter("CmdReginfoVisible", "0");
            }
        }

#endregion
    }
}
