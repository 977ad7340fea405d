/*
 * Runs the commands and view lifecycle of the column internals geometry tab. The commands open a
 * packing database form, rebalance downcomer inputs and redraw the diagram, go to the results node
 * (reusing an open screen when there is one), and open hydraulic plots under a name built from the
 * data path. When the view changes, the code records the block id, sets the main1 parameter,
 * recomputes CA values and starts a watch on ten CA inputs; any change to those inputs triggers a
 * full refresh, and closing the view unloads the watch. The case Message subscription is made on
 * the first data update and removed in Unload. CopyAllVariables puts the view's variable monikers,
 * plus tray-specific inputs, on the clipboard.
 */
using TormedorShell.Infrastructure;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Properties;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.TrayTypes;
using BelneLia.Visualisation.CommonShell;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Unity;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Opens the packing database form as a separate display request, passing the record type,
        /// the rating type and this view's own option_id. The opened form therefore works on the
        /// same option as this tab.
        /// </summary>
        private void cmdDataBase_CommandExecute(object parameter)
        {
            var display = new DisplayFormEventArgs
            {
                FormType = typeof(MMRadfrac_ColumnInternals_DataBa),
                LegacyFlags = 0,
                HelpId = 200,
                HelpFile = "Radfrac.hlp",
                ShowPrompts = false,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters
            };
            // The named parameters travel with the DisplayFormEventArgs and are read by the opened
            // form.
            display.Parameters.Add("RECORDTYPE", "RADFRAC");
            display.Parameters.Add("TYPE", "PACKRATING");
            display.Parameters.Add("option_id", ResolveParameter("option_id"));

            DisplayForm(display);
        }

        /// <summary>
        /// Read from the property declaration each time, so it reflects the current value held by
        /// the view model's property store rather than a cached copy.
        /// </summary>
        public CxvLogicalPropertyData cmdDataBase_Command_CanExcute
        {
            get
            {
                return GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData;
            }
        }

        public ICommand cmdRebalanceDowncomers_Command
        {
            get
            {
                // The command is created on first access and cached, so every binding gets the
                // same instance.
                if (_cmdRebalanceDowncomers_Command == null)
                {
                    _cmdRebalanceDowncomers_Command = new CxvDelegateCommand<object>(cmdRebalanceDowncomers_CommandExecute);
                }

                return _cmdRebalanceDowncomers_Command;
            }
        }


        /// <summary>
        /// The data provider rebalances the downcomer inputs of this view model. The diagram is
        /// redrawn afterwards so it shows the rebalanced values and not the old ones.
        /// </summary>
        private void cmdRebalanceDowncomers_CommandExecute(object args)
        {
            SimulatorCADataProvider.BalanceDCInputData(this);
            UpdateDiagram();
        }

        public ICommand cmdRatingResults_Command
        {
            get
            {
                if (_cmdRatingResults_Command == null)
                {
                    // Unlike the rebalance command, this one is built with this view model and the
                    // path to the Value of cmdRatingResults_Command_CanExcute.
                    _cmdRatingResults_Command = new CxvDelegateCommand<object>(cmdRatingResults_CommandExecute, this, cmdRatingResults_Command_CanExcute_Property.Name + ".Value");
                }

                return _cmdRatingResults_Command;
            }
        }

        public CxvLogicalPropertyData cmdRatingResults_Command_CanExcute
        {
            get
            {
                return GetValue(cmdRatingResults_Command_CanExcute_Property) as CxvLogicalPropertyData;
            }
        }

        private void cmdRatingResults_CommandExecute(object args)
        {
            GoToNodeEx(".!Results");
        }

        private void GoToNodeEx(string path)
        {
            string mainPath = ExpandDataPath("@main");
            if (mainPath.Contains("Blocks"))
                mainPath = mainPath.Replace("Data.", "").Substring(mainPath.Replace("Data.", "").IndexOf("Blocks"));
            else
                mainPath = mainPath.Replace("Top.appModelV8.", "");
            mainPath = mainPath.Replace(".Subobjects", "") + "." + path.Substring(2 /*!*/);

            IShellApplication shellApp = UnityContainer.Resolve<IShellApplication>();
            var shellWindow = shellApp.ActiveWindow;

            // Matches open screens case-insensitively on both the form content factory key and the
            // FormKey of the screen subject, which is read through dynamic binding at run time.
            var screen = shellWindow.FindScreen(s => string.Equals(s.ScreenFactoryKey, ScreenFactoryKeys.TormedorFormContentFactory, StringComparison.InvariantCultureIgnoreCase) && string.Equals((string)((dynamic)s.ScreenSubject).ShowFormArgs.FormKey, mainPath, StringComparison.InvariantCultureIgnoreCase));
            if (screen != null)
            {
                shellWindow.ActivateScreen(screen);
            }
            else
            {
                // With no matching open screen, the path is prefixed with "Simulation!" and handed
                // to the normal node navigation.
                GoToNode(string.Format("Simulation!{0}", mainPath));
            }
        }

        private void ShowHydraulicPlotsScreen()
        {
            var rsh = new ShowHydraulicPlotsHelper(UnityContainer);

            int iStg1OptId = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.CA_STAGE1.@option_id.@id", "value")).GetValueOrDefault();
            int iStg2OptId = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.CA_STAGE2.@option_id.@id", "value")).GetValueOrDefault();

            IColumnAnalysisPresenter colAnalysisPlots = UnityContainer.Resolve<IColumnAnalysisPresenter>();
            colAnalysisPlots.ShowHydraulicPlotsScreen(UnityContainer, ExpandDataPath("@main.@parent.@parent.@parent"),
            GetSuggestedScreenName(ExpandDataPath("@main.@parent.@parent.@parent")));
        }
        /// <summary>
        /// Builds a title such as "{block display name} {Column Internals} {stage} - {Hydraulic
        /// Plots}". It falls back to the plain column internals resource text when the path has no
        /// "Subobjects.Column Internals" segment.
        /// </summary>
        private string GetSuggestedScreenName(string sConfigOption)
        {
            string sSuggestedScreenName = Resources.ColumnAnslysis_ColumnInternals;
            int iStgNameStartIndex = sConfigOption.IndexOf("Subobjects.Column Internals");
            if (iStgNameStartIndex == -1)
            {
                return sSuggestedScreenName;
            }

            // Example: for "Blocks.B1.Subobjects.Column Internals.CI-1", the segment starts at
            // index 10, so Substring(0, 9) gives "Blocks.B1" and drops the trailing period.
            string OnlySubNodePath = sConfigOption.Substring(0, iStgNameStartIndex - 1);

            string sTraySection = "Column Internals";
            // The start is the index of "Column Internals" plus its 16 characters plus one for the
            // period: 21 + 16 + 1 = 38 in the example, which gives "CI-1" before the split.
            int iStageNameIndex = sConfigOption.IndexOf(sTraySection) + sTraySection.Length + 1;
            string[] sStageNum = sConfigOption.Substring(iStageNameIndex).Split(new char[] { '.' });
            string sFeedStageNum = string.Empty;
            if (sStageNum.Count() > 0)
            {
                sFeedStageNum = sStageNum[0];
            }

            string blockname = string.Empty;
            ITormedorApplication app = UnityContainer.Resolve<ITormedorApplication>();

            // Without an active document and case, blockname stays empty and the title starts with
            // a space.
            if (app != null && app.ActiveDocument != null && app.ActiveDocument.Case != null)
            {
                // The block node is fetched through a custom action on the case, and its display
                // name is used instead of the raw path segment.
                IHNode hNode = app.ActiveDocument.Case.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", OnlySubNodePath) as IHNode;
                blockname = hNode[(int)SatHappCommandType.GetDisplayName, Type.Missing];
            }

            sSuggestedScreenName = string.Format("{0} {1} {2} - {3}", blockname, Resources.ColumnAnslysis_ColumnInternals, sFeedStageNum, Resources.ColumnAnslysis_HydraulicPlots);

            return sSuggestedScreenName;
        }

        public ICommand cmdViewHydraulicPlots_Command
        {
            get
            {
                if (_cmdViewHydraulicPlots_Command == null)
                {
                    // Built like the rating results command, against the path of its own CanExcute
                    // property's Value.
                    _cmdViewHydraulicPlots_Command = new CxvDelegateCommand<object>(cmdViewHydraulicPlots_CommandExecute, this, cmdViewHydraulicPlots_Command_CanExcute_Property.Name + ".Value");
                }

                return _cmdViewHydraulicPlots_Command;
            }
        }

        public CxvLogicalPropertyData cmdViewHydraulicPlots_Command_CanExcute
        {
            get
            {
                return GetValue(cmdViewHydraulicPlots_Command_CanExcute_Property) as CxvLogicalPropertyData;
            }
        }

        private void cmdViewHydraulicPlots_CommandExecute(object args)
        {
            ShowHydraulicPlotsScreen();
        }

        public object RebalanceDowncomers_var1
        {
            get
            {
                return GetValue(RebalanceDowncomers_var1_Property);
            }
        }

        public object HydraulicPlots_var1
        {
            get
            {
                return GetValue(HydraulicPlots_var1_Property);
            }
        }

        public object cmdRatingResults_var1
        {
            get
            {
                return GetValue(cmdRatingResults_var1_Property);
            }
        }

        private string GetLastBlockID()
        {
            string sMainBlkType = ExpandDataPath("@main");
            sMainBlkType = sMainBlkType.Replace("Top.appModelV8.", string.Empty);
            // The search runs backwards from the end and ignores case. Example:
            // "Data.Blocks.B1.Subobjects" gives BlkLoc 5.
            int BlkLoc = sMainBlkType.LastIndexOf(@"Blocks.", sMainBlkType.Length - 1, StringComparison.InvariantCultureIgnoreCase);
            int PeriodLoc = sMainBlkType.IndexOf(@".", BlkLoc + 7);
            // With no period after the block name, the name runs to the end of the path. For a
            // path ending in "Blocks.B1" this gives PeriodLoc 9 and length 2, so "B1".
            if (PeriodLoc == -1)
                PeriodLoc = sMainBlkType.Length;
            int BlkNameMax = PeriodLoc - BlkLoc - 7;
            // Continuing the example: the period after "B1" is at 14, so BlkNameMax is 14 - 5 - 7
            // = 2. Substring(0, 14) is "Data.Blocks.B1", and removing the prefix leaves "B1".
            return (sMainBlkType.Substring(0, BlkLoc + 7 + BlkNameMax)).Replace("Data.Blocks.", string.Empty).Replace("Blocks.", string.Empty);
        }
        /// <summary>
        /// Runs when any watched CA input changes.
        /// </summary>
        private void _packRatingWatch_ValuesChanged(object sender, EventArgs e)
        {
            // Changes made while default values are being written are ignored, so the refresh does
            // not re-enter itself.
            if (_isUpdatingDefaultValues)
            {
                return;
            }
            // The flag stays set for the whole refresh so other handlers can tell the change came
            // from this dependency update. It is cleared only after UpdateAll returns.
            _inPropertyDependencyChanged = true;
            UpdateCAValues();
            UpdateDisplay(null);
            UpdateAll();
            _inPropertyDependencyChanged = false;
        }

        /// <summary>
        /// Creates a new watch and subscribes to it before adding paths. Each of the ten CA inputs
        /// has its "value" attribute watched only when its path resolves to a non-empty string, so
        /// inputs that are absent for this block are skipped.
        /// </summary>
        private void AddPackRatingVarToWatch()
        {
            _packRatingWatch = ResolvedCxsProvider.CreateWatch();
            _packRatingWatch.ValuesChanged += _packRatingWatch_ValuesChanged;
            string sPath = ExpandDataPath("@main.Input.CA_PACKTYPE.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }

            sPath = ExpandDataPath("@main.Input.CA_VENDOR.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }

            sPath = ExpandDataPath("@main.Input.CA_PACK_MAT.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
            sPath = ExpandDataPath("@main.Input.CA_PCKNG_SIZ.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
            sPath = ExpandDataPath("@main.Input.CA_PACK_SIZE.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
            sPath = ExpandDataPath("@main.Input.CA_PACK_FAC.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
            sPath = ExpandDataPath("@main.Input.CA_HETP.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
            sPath = ExpandDataPath("@main.Input.CA_PACK_HT.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
            sPath = ExpandDataPath("@main.Input.CA_DIAM.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
            sPath = ExpandDataPath("@main.Input.CA_SIZING.@option_id.@id");
            if (!string.IsNullOrEmpty(sPath))
            {
                _packRatingWatch.AddWatch(sPath, "value");
            }
        }

        protected override void OnViewChanged()
        {
            // The order here matters: the block id and the main1 parameter (the node six parents
            // above @main) are set first, then CA values are computed, and only then is the watch
            // attached. The base handler runs last.
            _blockId = GetLastBlockID();

            string packTypeId = CxsConverter.ValueToString(ResolveParameter("option_id"));
            string mainBlkId = CxsConverter.ValueToString(ResolveParameter("id"));
            string mainSubNode = ExpandDataPath("@main.@parent.@parent.@parent.@parent.@parent.@parent");
            ResolveUpdateParameter("main1", mainSubNode);
            UpdateCAValues();
            AddPackRatingVarToWatch();
            base.OnViewChanged();
        }

        public override void OnViewClosed()
        {
            string blkID= GetLastBlockID();

            string packTypeId = CxsConverter.ValueToString(ResolveParameter("option_id"));
            string mainBlkId = CxsConverter.ValueToString(ResolveParameter("id"));
            // The watch exists only between OnViewChanged and closing. Unloading it and setting it
            // to null stops further ValuesChanged refreshes for a closed view.
            if (_packRatingWatch != null)
            {
                _packRatingWatch.Unload();
                _packRatingWatch = null;
            }
            base.OnViewClosed();
        }
        protected override void OnUpdateData()
        {
            // The case is resolved and subscribed to only on the first update, so later updates do
            // not add duplicate Message handlers. Unload removes the handler.
            if(IsInitialUpdate)
            {
                if(_cxsCase == null)
                    _cxsCase = UnityContainer.Resolve<CxsCase>();
                _cxsCase.Message += cxsCase_Message;
            }
            
            // Completeness is re-checked on every data update, before the base class processes it.
            CheckFormComplete();
            base.OnUpdateData();
        }
        public override void Unload()
        {
            _cxsCase.Message -= cxsCase_Message;
            base.Unload();
        }
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // A change of section type alters which CA values apply, so they are recomputed. Every
            // sub-property change also refreshes the completeness flag.
            if (pd.Name == "MMOptionGroup_SectionType_MultiMap")
            {
                UpdateCAValues();
            }

            CheckFormComplete();
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }   
        /// <summary>
        /// Copies the Complete flag of the hosting MMTabItem into the p_IsFormComplete parameter.
        /// Nothing is done when the view is not this geometry view or is not hosted in a tab item.
        /// </summary>
        private void CheckFormComplete()
        {
            MMRadfrac_ColumnInternals_Geometry mmV = View as MMRadfrac_ColumnInternals_Geometry;
            if(mmV != null)
            {
                var tabItem = mmV.Parent as MMTabItem;
                if (tabItem != null)
                    ResolveUpdateParameter("p_IsFormComplete", tabItem.Complete);
            }           
        }

        /// <summary>
        /// Recomputes CA values only for DataChange messages numbered 1005 whose first data item is
        /// 117. Messages of other types are passed over.
        /// </summary>
        private void cxsCase_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (CxsMessage cxsMessage in e.Messages)
            {
                if (cxsMessage.MessageType == CxsMessageType.DataChange)
                {
                    switch (cxsMessage.Number)
                    {
                        case 1005: //ISSUE_DATA_CHANGED_LONG
                            if (cxsMessage.MessageDataCount > 0)
                            {
                                int errNum = cxsMessage.MessageData.Count > 0 ? (int)cxsMessage.MessageData[0] : -1;
                                if (errNum == 117)
                                {
                                    // When the message arrives on a thread other than the view's,
                                    // the work is queued on the view's dispatcher at Background
                                    // priority. IsUnloaded is checked again inside the queued
                                    // action because the view may have been unloaded before it
                                    // runs.
                                    if ((View as MMTabPage).Dispatcher != System.Windows.Threading.Dispatcher.CurrentDispatcher)
                                        (View as MMTabPage).Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                                        new Action(() =>
                                        {
                                            if (!IsUnloaded)
                                                UpdateCAValues();
                                        }));
                                    else
                                        UpdateCAValues();
                                }
                            }
                            break;
                        default:
                            // Any other DataChange number ends the handler, so later messages in
                            // the same batch are not examined.
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the monikers of the variables shown in the view and places them on the
        /// clipboard together with the case file path and the application name.
        /// </summary>
        public void CopyAllVariables()
        {
            MMRadfrac_ColumnInternals_Geometry mmV = View as MMRadfrac_ColumnInternals_Geometry;
            if (mmV == null)
                return;

            Collection<string> varsMoniker = new Collection<string>();
            
            if(mmV.Content != null)
                MMTabPage.AddVariableChild(mmV.Content as System.Windows.DependencyObject, varsMoniker);
            
            string sSize = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_SIZING.@option_id.@id", "value"));
            string sInternalType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CA_INTERNAL.@option_id.@id", "value"));

            // Extra tray inputs are added only in rating mode (sizing option not "SIZING") for
            // tray internals. Diameter, weir height and tray spacing are always included in that
            // case.
            if(sSize != @"SIZING" && sInternalType == @"TRAY")
            {
                varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DIAM.@option_id.@id"));
                varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIR_HT.@option_id.@id"));
                varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_TRAY_SPC.@option_id.@id"));

                // Lattice downcomers on a DS tray take the six MD geometry items, which include
                // hole diameter. The side and pass-dependent items below are not added for them.
                if (((CxvMultiMapPropertyData)DowncomerArrange).SelectedItem == @"Lattice" && TrayTypeDiagram.TrayType == TrayTypeEnum.DS)
                {
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DCGAP_MD.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WDC_MD.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_EXRATO_MD.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DCHT_MD.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DCSPC_MD.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_HOLE_DIAM.@option_id.@id"));
                }
                else if(TrayTypeDiagram.TrayType != TrayTypeEnum.HT)
                {
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_CLEAR.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WTOP_S.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WBOT_S.@option_id.@id"));
                    varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIRLN_SD.@option_id.@id"));
                    // The number of passes must be text that parses as an integer. Counts of 2, 3
                    // and 4 add center items, off-center items, or both; any other count adds
                    // nothing more.
                    int PassNum = int.Parse(((CxvVariableData)NumOfPasses_var1).Value.ToString());
                    switch(PassNum)
                    {
                        case 2:
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIRLN_CT.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WTOP_C.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WBOT_C.@option_id.@id"));
                            break;
                        case 3:
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIRLN_OC.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIRLN_OS.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WTOP_O.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WBOT_O.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_OFC_LC.@option_id.@id"));
                            break;
                        case 4:
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIRLN_CT.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIRLN_OC.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_WEIRLN_OS.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WTOP_O.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WBOT_O.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WTOP_C.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_WBOT_C.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_DC_OFC_LC.@option_id.@id"));
                            break;
                    }
                    // Example: an SV tray with 2 passes adds 3 base, 4 side, 3 center and 2 cap
                    // items, 12 in all. Tray types not listed here add nothing further.
                    switch (TrayTypeDiagram.TrayType)
                    {
                        case TrayTypeEnum.SV:
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_CAP_DIAM.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_SKIRT_HT.@option_id.@id"));
                            break;
                        case TrayTypeEnum.DS:
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_HOLE_DIAM.@option_id.@id"));
                            break;
                        case TrayTypeEnum.ECMD:
                        case TrayTypeEnum.STBL:
                        case TrayTypeEnum.VCTHT:
                        case TrayTypeEnum.ECCT2:
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_VALVE_MAT.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_VALVE_TCK.@option_id.@id"));
                            varsMoniker.Add(GetCxsItemMoniker("@main.Input.CA_VALVE_LFT.@option_id.@id"));
                            break;                            

                    }
                }
            }
                            
            
            // The clipboard is left untouched when no moniker was found.
            if (varsMoniker.Count > 0)
            {
                string path = DataForClipboard.GetCaseFullFilePath(mmV);
                string appName = DataForClipboard.GetApplicationName(mmV);
                ClipboardHelper.CreateClipboard(varsMoniker, null, path, appName);
            }                
        }
    }
}
