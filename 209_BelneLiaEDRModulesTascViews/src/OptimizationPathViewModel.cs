/*
 * Drives the optimization-path results tab. The constructor sets the three ratio variables and the
 * comma-separated variable and heading lists. InitViewModel reads the current path item into
 * _CaseNum, builds one column grid of 21 design results and hooks its selection event. Selecting a
 * column runs grdOptPath_CaseSelected, which turns that column into a case number in _CaseNum and
 * sets _CanSelect. ExecuteSelect writes the case back as the new path item, starts a run for it,
 * and a self-removing RunAppCompleted handler publishes RunCompletedEvent when the run ends.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Modules.Common;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Events;
using ATVInterfacesVB;
using System.Windows.Controls;
using BelneLia.EDR.Components.Configuration;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;



namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Works mostly through fields inherited from OptimizationPathViewModelBase, chiefly _CaseNum,
    /// the case index used into every per-design result array here, and _CanSelect, which gates the
    /// Select action.
    /// </summary>
    public class OptimizationPathViewModel : OptimizationPathViewModelBase
    {
        #region Private data members

        /// <summary>
        /// Keys into App.ResultArrays, App.ResultScalars and App.Scalars. The ar-prefixed keys name
        /// per-design arrays indexed by case number, and the Opt keys name single scalar values.
        /// </summary>
        private readonly string ArAreaRatio = "arAreaRatio";
        private readonly string ArDesignDisplayNumber = "arDesignDisplayNumber";
        private readonly string ArDesignNumber = "arDesignNumber";
        private readonly string ArDpRatioS = "arDpRatioS";
        private readonly string ArDpRatioT = "arDpRatioT";
        private readonly string OptItemNum = "OptItemNum";
        private readonly string OptPathItemNum = "OptPathItemNum";
        private readonly string OptPathOffset = "OptPathOffset";
        /// <summary>
        /// Text that CheckValidity writes into a ratio cell of a design it flags.
        /// </summary>
        private readonly string Star = " *";
        #endregion

        public OptimizationPathViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Optimization Path";

            // CheckValidity reads these three in this order. The first is flagged when below 1 and
            // the second and third when above 1, so the area ratio must stay first and the two
            // pressure-drop ratios after it.
            _FirstRatioVariable = ArAreaRatio;
            _SecondRatioVariable = ArDpRatioS;
            _ThirdRatioVariable = ArDpRatioT;
            _IsAutoNumber = false;

            //Create a grid for all results with exception to path and operationalIssues
            _Variables = ArDesignDisplayNumber + ",arShellSize, arTubeLenAct, arTubeLenReq,arAreaRatio, arPresDropShell,arDpRatioS, " +
                "arPresDropTube,arDpRatioT, arBafSpacing,arBafNo,arTubePass,arTubeNo,arUnitsPar,arUnitsSer,arTotalPrice,"+
                "arVibrationIndicator,arThermSiphInstabIndic,arRhoVSqIndic,arUnSupLengthIndic,arDesignStatus";
            // Headings line up with _Variables by position, and both lists have 21 entries, so
            // adding a variable needs a matching heading. Consecutive columns repeat a group name:
            // three TubeLength, four PressureDrop and four OperationalIssue. The design-number and
            // design-status columns get empty headings.
            _GridHeading = ",Shell,TubeLength,TubeLength,TubeLength,PressureDrop,PressureDrop,PressureDrop,PressureDrop,Baffle,Baffle,Tube,Tube,Units,Units,Total,OperationalIssue,OperationalIssue,OperationalIssue,OperationalIssue,";
        }

       
        /// <summary>
        /// Order matters here. App is stored first because the starting case and every caption come
        /// from it. The grid is then built and its selection handler attached, and only after that
        /// does the base InitViewModel run.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // The starting _CaseNum is the current path item, read as a pure SI value from the
            // OptPathItemNum result scalar and converted with Convert.ToInt16.
            App = pApp;

            // Case Number
            _CaseNum = Convert.ToInt16(App.ResultScalars[OptPathItemNum].ValuePureSI);

            #region Define Optimization Column Grid

            // Collects one DataInfo per grid column, keyed by result-array name. Every column
            // passes the same useEODP flag by ref to GetCaption along with its key.
            EDRDataGridViewModelArgs optPathResultsDGArgs = new EDRDataGridViewModelArgs();

            #region create required variables for creating grid
            
            // Decimal places from EO
            bool useEODP = true;

            // 1st column to display design numbers
            DataInfo designNoDataInfo = new DataInfo();
            // The design display number column gets no UOM view model, unlike the dimensional
            // columns that follow.
            designNoDataInfo.Key = ArDesignDisplayNumber;
            designNoDataInfo.Header = App.GetCaption(ref designNoDataInfo.Key, ref useEODP) as string;
            designNoDataInfo.Width = new DataGridLength(50);

            DataInfo shellSizeDataInfo = new DataInfo();
            shellSizeDataInfo.Key = "arShellSize";
            shellSizeDataInfo.Header = App.GetCaption(ref shellSizeDataInfo.Key, ref useEODP) as string;
            // UOM view models come from this class's indexer, keyed by "Uom", then the result key,
            // then the "|true|true" suffix. The as cast leaves UOMViewModel null when the lookup
            // returns anything other than an EDRReadOnlyUOMViewModel.
            shellSizeDataInfo.UOMViewModel = this["UomarShellSize|true|true"]
                            as EDRReadOnlyUOMViewModel;
            shellSizeDataInfo.Width = new DataGridLength(75);

            DataInfo tubeLenActDataInfo = new DataInfo();
            tubeLenActDataInfo.Key = "arTubeLenAct";
            tubeLenActDataInfo.Header = App.GetCaption(ref tubeLenActDataInfo.Key, ref useEODP) as string;
            tubeLenActDataInfo.UOMViewModel = this["UomarTubeLenAct|true|true"]
                            as EDRReadOnlyUOMViewModel;
            tubeLenActDataInfo.Width = new DataGridLength(75);

            DataInfo tubeLenReqDataInfo = new DataInfo();
            tubeLenReqDataInfo.Key = "arTubeLenReq";
            tubeLenReqDataInfo.Header = App.GetCaption(ref tubeLenReqDataInfo.Key, ref useEODP) as string;
            tubeLenReqDataInfo.UOMViewModel = this["UomarTubeLenReq|true|true"]
                            as EDRReadOnlyUOMViewModel;
            tubeLenReqDataInfo.Width = new DataGridLength(75);

            DataInfo areaRatioDataInfo = new DataInfo();
            areaRatioDataInfo.Key = "arAreaRatio";
            areaRatioDataInfo.Header = App.GetCaption(ref areaRatioDataInfo.Key, ref useEODP) as string;
            areaRatioDataInfo.UOMViewModel = this["UomarAreaRatio|true|true"]
                            as EDRReadOnlyUOMViewModel;
            // Each of the three ratio columns keeps a UOM view model but sets HideUOM, so no unit
            // label is shown for it.
            areaRatioDataInfo.HideUOM = true;
            areaRatioDataInfo.Width = new DataGridLength(75);

            DataInfo shellDPDataInfo = new DataInfo();
            shellDPDataInfo.Key = "arPresDropShell";
            shellDPDataInfo.Header = App.GetCaption(ref shellDPDataInfo.Key, ref useEODP) as string;
            shellDPDataInfo.UOMViewModel = this["UomarPresDropShell|true|true"]
                            as EDRReadOnlyUOMViewModel;
            shellDPDataInfo.Width = new DataGridLength(75);

            DataInfo dPRatioSDataInfo = new DataInfo();
            dPRatioSDataInfo.Key = "arDpRatioS";
            dPRatioSDataInfo.Header = App.GetCaption(ref dPRatioSDataInfo.Key, ref useEODP) as string;
            dPRatioSDataInfo.UOMViewModel = this["UomarDpRatioS|true|true"]
                            as EDRReadOnlyUOMViewModel;
            dPRatioSDataInfo.HideUOM = true;
            dPRatioSDataInfo.Width = new DataGridLength(75);

            DataInfo tubeDPDataInfo = new DataInfo();
            tubeDPDataInfo.Key = "arPresDropTube";
            tubeDPDataInfo.Header = App.GetCaption(ref tubeDPDataInfo.Key, ref useEODP) as string;
            tubeDPDataInfo.UOMViewModel = this["UomarPresDropTube|true|true"]
                            as EDRReadOnlyUOMViewModel;
            tubeDPDataInfo.Width = new DataGridLength(75);

            DataInfo dPRatioTDataInfo = new DataInfo();
            dPRatioTDataInfo.Key = "arDpRatioT";
            dPRatioTDataInfo.Header = App.GetCaption(ref dPRatioTDataInfo.Key, ref useEODP) as string;
            dPRatioTDataInfo.UOMViewModel = this["UomarDpRatioT|true|true"]
                                                        as EDRReadOnlyUOMViewModel;
            dPRatioTDataInfo.HideUOM = true;
            dPRatioTDataInfo.Width = new DataGridLength(75);

            DataInfo bafleSpaceDataInfo = new DataInfo();
            bafleSpaceDataInfo.Key = "arBafSpacing";
            bafleSpaceDataInfo.Header = App.GetCaption(ref bafleSpaceDataInfo.Key, ref useEODP) as string;
            bafleSpaceDataInfo.UOMViewModel = this["UomarBafSpacing|true|true"]
                                                    as EDRReadOnlyUOMViewModel;
            bafleSpaceDataInfo.Width = new DataGridLength(75);

            DataInfo bafleNoDataInfo = new DataInfo();
            bafleNoDataInfo.Key = "arBafNo";
            bafleNoDataInfo.Header = App.GetCaption(ref bafleNoDataInfo.Key, ref useEODP) as string;
            // Count columns get no UOM view model and the narrower 50 width: baffles, passes,
            // tubes, and units in parallel and in series.
            bafleNoDataInfo.Width = new DataGridLength(50);

            DataInfo tubePassDataInfo = new DataInfo();
            tubePassDataInfo.Key = "arTubePass";
            tubePassDataInfo.Header = App.GetCaption(ref tubePassDataInfo.Key, ref useEODP) as string;
            tubePassDataInfo.Width = new DataGridLength(50);

            DataInfo tubeNoDataInfo = new DataInfo();
            tubeNoDataInfo.Key = "arTubeNo";
            tubeNoDataInfo.Header = App.GetCaption(ref tubeNoDataInfo.Key, ref useEODP) as string;
            tubeNoDataInfo.Width = new DataGridLength(50);

            DataInfo unitsParDataInfo = new DataInfo();
            unitsParDataInfo.Key = "arUnitsPar";
            unitsParDataInfo.Header = App.GetCaption(ref unitsParDataInfo.Key, ref useEODP) as string;
            unitsParDataInfo.Width = new DataGridLength(50);

            DataInfo unitsSerDataInfo = new DataInfo();
            unitsSerDataInfo.Key = "arUnitsSer";
            unitsSerDataInfo.Header = App.GetCaption(ref unitsSerDataInfo.Key, ref useEODP) as string;
            unitsSerDataInfo.Width = new DataGridLength(50);

            DataInfo totalPriceDataInfo = new DataInfo();
            totalPriceDataInfo.Key = "arTotalPrice";
            totalPriceDataInfo.Header = App.GetCaption(ref totalPriceDataInfo.Key, ref useEODP) as string;
            totalPriceDataInfo.UOMViewModel = this["UomarTotalPrice|true|true"]
                                                    as EDRReadOnlyUOMViewModel;
            // Total price gets the widest column, 100, compared with 75 for dimensional values and
            // 50 for counts.
            totalPriceDataInfo.Width = new DataGridLength(100);

            DataInfo vibrationIndicatorDataInfo = new DataInfo();
            vibrationIndicatorDataInfo.Key = "arVibrationIndicator";
            vibrationIndicatorDataInfo.Header = App.GetCaption(ref vibrationIndicatorDataInfo.Key, ref useEODP) as string;
            // The four indicator columns and the design status column are text cells
            // (CellValueType.Text) with no UOM view model.
            vibrationIndicatorDataInfo.ValueType = CellValueType.Text;
            vibrationIndicatorDataInfo.Header = App.GetCaption(ref vibrationIndicatorDataInfo.Key, ref useEODP) as string;
            vibrationIndicatorDataInfo.Width = new DataGridLength(75);

            DataInfo ThermSiphInstabIndicDataInfo = new DataInfo();
            ThermSiphInstabIndicDataInfo.Key = "arThermSiphInstabIndic";
            ThermSiphInstabIndicDataInfo.Header = App.GetCaption(ref ThermSiphInstabIndicDataInfo.Key, ref useEODP) as string;
            ThermSiphInstabIndicDataInfo.ValueType = CellValueType.Text;
            ThermSiphInstabIndicDataInfo.Header =
                App.GetCaption(ref ThermSiphInstabIndicDataInfo.Key, ref useEODP) as string;
            ThermSiphInstabIndicDataInfo.Width = new DataGridLength(75);

            DataInfo RhoVSqIndicDataInfo = new DataInfo();
            RhoVSqIndicDataInfo.Key = "arRhoVSqIndic";
            RhoVSqIndicDataInfo.Header = App.GetCaption(ref RhoVSqIndicDataInfo.Key, ref useEODP) as string;
            RhoVSqIndicDataInfo.ValueType = CellValueType.Text;
            RhoVSqIndicDataInfo.Header = App.GetCaption(ref RhoVSqIndicDataInfo.Key, ref useEODP) as string;
            RhoVSqIndicDataInfo.Width = new DataGridLength(75);

            DataInfo UnSupLengthIndicDataInfo = new DataInfo();
            UnSupLengthIndicDataInfo.Key = "arUnSupLengthIndic";
            UnSupLengthIndicDataInfo.Header = App.GetCaption(ref UnSupLengthIndicDataInfo.Key, ref useEODP) as string;
            UnSupLengthIndicDataInfo.ValueType = CellValueType.Text;
            UnSupLengthIndicDataInfo.Header = App.GetCaption(ref UnSupLengthIndicDataInfo.Key, ref useEODP) as string;
            UnSupLengthIndicDataInfo.Width = new DataGridLength(75);

            DataInfo designStatusIndicDataInfo = new DataInfo();
            designStatusIndicDataInfo.Key = "arDesignStatus";
            designStatusIndicDataInfo.ValueType = CellValueType.Text;
            designStatusIndicDataInfo.Header = App.GetCaption(ref designStatusIndicDataInfo.Key, ref useEODP) as string;
            designStatusIndicDataInfo.Width = new DataGridLength(75);


            // Add each column to the dictionaray
            optPathResultsDGArgs.Info.Add(designNoDataInfo.Key, designNoDataInfo);
            // Each key is added once, and the 21 keys here are the same set as the entries of
            // _Variables.
            optPathResultsDGArgs.Info.Add(shellSizeDataInfo.Key, shellSizeDataInfo);
            optPathResultsDGArgs.Info.Add(tubeLenActDataInfo.Key, tubeLenActDataInfo);
            optPathResultsDGArgs.Info.Add(tubeLenReqDataInfo.Key, tubeLenReqDataInfo);
            optPathResultsDGArgs.Info.Add(areaRatioDataInfo.Key, areaRatioDataInfo);
            optPathResultsDGArgs.Info.Add(shellDPDataInfo.Key, shellDPDataInfo);
            optPathResultsDGArgs.Info.Add(dPRatioSDataInfo.Key, dPRatioSDataInfo);
            optPathResultsDGArgs.Info.Add(tubeDPDataInfo.Key, tubeDPDataInfo);
            optPathResultsDGArgs.Info.Add(dPRatioTDataInfo.Key, dPRatioTDataInfo);
            optPathResultsDGArgs.Info.Add(bafleSpaceDataInfo.Key, bafleSpaceDataInfo);
            optPathResultsDGArgs.Info.Add(bafleNoDataInfo.Key, bafleNoDataInfo);
            optPathResultsDGArgs.Info.Add(tubePassDataInfo.Key, tubePassDataInfo);
            optPathResultsDGArgs.Info.Add(tubeNoDataInfo.Key, tubeNoDataInfo);
            optPathResultsDGArgs.Info.Add(unitsParDataInfo.Key, unitsParDataInfo);
            optPathResultsDGArgs.Info.Add(unitsSerDataInfo.Key, unitsSerDataInfo);
            optPathResultsDGArgs.Info.Add(totalPriceDataInfo.Key, totalPriceDataInfo);
            optPathResultsDGArgs.Info.Add(vibrationIndicatorDataInfo.Key, vibrationIndicatorDataInfo);
            optPathResultsDGArgs.Info.Add(ThermSiphInstabIndicDataInfo.Key, ThermSiphInstabIndicDataInfo);
            optPathResultsDGArgs.Info.Add(RhoVSqIndicDataInfo.Key, RhoVSqIndicDataInfo);
            optPathResultsDGArgs.Info.Add(UnSupLengthIndicDataInfo.Key, UnSupLengthIndicDataInfo);
            optPathResultsDGArgs.Info.Add(designStatusIndicDataInfo.Key, designStatusIndicDataInfo);
            #endregion

            #region adding grid properties

            // Hide empty columns
            optPathResultsDGArgs.HideEmptyColumns = true;

            // Grid name
            optPathResultsDGArgs.GridName = "grdOptPath";

            // Size Key
            optPathResultsDGArgs.SizeKey = "arDpRatioS";

            // Register this module as View Model subscriber
            optPathResultsDGArgs.TabViewModel = this;

            #endregion

            #region create grid with the above properties
            // The size key set above, arDpRatioS, is the same array that GetSize measures. The
            // grid receives App as well as the args.
            _grdOptPath = new EDRResultsOptimizationColumnDataGridViewModel(optPathResultsDGArgs, App);
            #endregion

            // Every selection change on this grid goes to grdOptPath_CaseSelected, which updates
            // _CaseNum and _CanSelect.
            _grdOptPath.SelectedIndexChanged += grdOptPath_CaseSelected;
            #endregion

            // Call base View Model InitViewModel
            base.InitViewModel(pApp);
        }

        /// <summary>
        /// Returns the display number of the case in _CaseNum. ExecuteSelect calls this to refresh
        /// ItemNum after it has changed the path.
        /// </summary>
        protected override string GetItemNum()
        {
             return App.ResultArrays[ArDesignDisplayNumber].get_szValues(_CaseNum);
        }

        /// <summary>
        /// The design count is the length of the arDpRatioS array, narrowed to short.
        /// </summary>
        protected override short GetSize()
        {
            return (short)App.ResultArrays[ArDpRatioS].GetSize();
        }

        /// <summary>
        /// Only designs whose arDesignStatus text parses to exactly 1 are examined, and an empty
        /// status skips the index. For example, status "1", area ratio "0.95", arDpRatioS "1.2" and
        /// arDpRatioT "0.8" put Star in the first two cells and leave the third as it is. Status or
        /// ratio text that is not a number makes double.Parse throw, and nothing here catches it.
        /// </summary>
        protected override void CheckValidity(short index)
        {
            string stringValue = App.ResultArrays["arDesignStatus"].get_szValues(index);

            if (!string.IsNullOrEmpty(stringValue) && double.Parse(stringValue) == 1)
            {
                stringValue = App.ResultArrays[_FirstRatioVariable].get_szValues(index);
                if (!string.IsNullOrEmpty(stringValue) && double.Parse(stringValue) < 1)
                {
                    App.ResultArrays[_FirstRatioVariable].set_Text(index, Star);
                }

                stringValue = App.ResultArrays[_SecondRatioVariable].get_szValues(index);
                if (!string.IsNullOrEmpty(stringValue) && double.Parse(stringValue) > 1)
                {
                    App.ResultArrays[_SecondRatioVariable].set_Text(index, Star);
                }

                stringValue = App.ResultArrays[_ThirdRatioVariable].get_szValues(index);
                if (!string.IsNullOrEmpty(stringValue) && double.Parse(stringValue) > 1)
                {
                    App.ResultArrays[_ThirdRatioVariable].set_Text(index, Star);
                }
            }
        }

        #region Events
        /// <summary>
        /// The grid reports a zero-based column index, and adding one gives the one-based position
        /// compared against _CaseNum. A SelectedIndex of -1 gives 0 and exits, as does a position
        /// equal to the case already held.
        /// </summary>
        protected override void grdOptPath_CaseSelected(object sender, SelectedIndexChangedEventArgs columnIndex)
		{
            // Add one due rows are counting from 0
			int eventArgsCol = columnIndex.SelectedIndex + 1;

            //if same column is selected, do nothing
            if (_CaseNum == eventArgsCol || eventArgsCol <= 0)
                return;

			// Get a pointer to Column control
            EDRResultsColumnDataGridViewModel OptPathColDataGridDataContext = grdOptPath as EDRResultsColumnDataGridViewModel;


            // The case number comes from the first row of the clicked column, not from the column
            // position. An empty cell, or text short.Parse rejects with FormatException, leaves
            // _CaseNum at 0.
            try
            {
                //get item number corresponding to the column that is selected
                //it should be the first row of in the column of the grid (ItemNo)
                string value = OptPathColDataGridDataContext.GetCellValue(columnIndex.SelectedIndex, 0);

                if (value == string.Empty)
                    _CaseNum = 0;
                else
                    _CaseNum = short.Parse(value);

            }
            catch (FormatException)
            {
                _CaseNum = 0;
            }


            // With _CaseNum settled, three checks follow, and each one clears _CanSelect and
            // exits. For example, with current path item 3 and a clicked column whose first row
            // reads "5", the button is enabled only if the display number at 5 is non-empty and
            // differs from the one at 3.
            string selectedItem = App.ResultArrays[ArDesignDisplayNumber].get_szValues(_CaseNum);
            // Retrieve current path item number
			Int16 curPathItem = Convert.ToInt16(App.ResultScalars[OptPathItemNum].get_Value(null));

            // A case with no display number cannot be selected. This also covers case 0 whenever
            // index 0 of the array has no text.
            if (string.IsNullOrEmpty(selectedItem))
            {
                _CanSelect = false;
                return;
            }

			// if same path design is selected do not activate Select button
			if (selectedItem == App.ResultArrays[ArDesignDisplayNumber].get_szValues(curPathItem))
			{
				// Two cases showing the same display number count as the same design, so selecting
				// one would not change the path.
				_CanSelect = false;
				return;
			}

			// if design number select in grid is same as path design do not activate Select button (E.g. Initial)
			if (curPathItem == _CaseNum )
			{
				_CanSelect = false;
				return;
			}

			// otherwise activate it
			_CanSelect = true;
		}
        #endregion

        /// <summary>
        /// Clears _CanSelect first, so the action stays off until a new selection re-enables it. It
        /// then writes _CaseNum as the new path item and copies that case's arDesignNumber, not its
        /// display number, into the OptItemNum scalar. PublishRunCompleted is subscribed before
        /// RunApp is called.
        /// </summary>
        protected override void ExecuteSelect()
        {
            Convert.ToInt32(App.Scalars[OptPathOffset].get_Value(null));
            _CanSelect = false;

            // Update Optimization Path
            App.ResultScalars[OptPathItemNum].set_Value(null, _CaseNum);

            // Update Selected Item
            App.Scalars[OptItemNum].set_Value(null, App.ResultArrays[ArDesignNumber].get_szValues(_CaseNum));

            // Get the latest item num in BEDR mode
            ItemNum = GetItemNum();

            // Register to update after run
            (App.ATVService as IATVService).RunAppCompleted += PublishRunCompleted;

            // The run-status screen is shown only when runs are enabled and the configured
            // RunStateAuto is 1. RunApp below is called whether or not either holds.
            if (App.EnableRun)
            {
                bool isRunInAuto = (ConfigHelper.GetConfigHeper().SettingsSection.Settings.RunStateAuto == 1);

                if (isRunInAuto)
                {
                    // The aggregator is resolved from the Unity container at call time. The
                    // RunStatus pane is requested floating in a new tab, with ReuseAny as the
                    // reuse option.
                    var eventAggregator = UnitContainer.Resolve<IEventAggregator>();
                    eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
                    {
                        PaneName = "RunStatus",
                        ScreenFactoryKey = EDRScreenFactoryKeys.RunStatusScreenFactory,
                        InitialLocation = ScreenLocation.Floating,
                        ReuseExisting = ShowScreenReuseOptions.ReuseAny,
                        CreateNewTab = true
                    });

                }
            }
                (App.ATVService as IATVService).RunApp(App.Name, _CaseNum);

                // Once RunApp returns, controls bound to result arrays, recap arrays and result
                // scalars are refreshed, in that order.
                App.UpdateControlsInArrays(App.ResultArrays);
                App.UpdateControlsInArrays(App.RecapArrays);
                App.UpdateControlsInScalars(App.ResultScalars);
            }

        /// <summary>
        /// Selection is allowed only when the TascProgMode scalar text is "1". Any other value,
        /// null included, returns false before the base check runs. A NullReferenceException from
        /// the mode check or the base check also yields false, for example when App is not yet set.
        /// </summary>
        protected override bool CanSelect()
        {
            try
            {
                // Should not be able to select if it is Rating mode
                if (App.Scalars["TascProgMode"].szValue != "1")
                    return false;

                return base.CanSelect();
            }
            catch (NullReferenceException)
            {
                return false;
            }
            
        }
        /// <summary>
        /// Removes itself from the sender on its first call, so each subscription made in
        /// ExecuteSelect publishes RunCompletedEvent once, carrying the current application name.
        /// </summary>
        private void PublishRunCompleted(object sender, EventArgs e)
        {
            // Unregister to update after run
            (sender as IATVService).RunAppCompleted -= PublishRunCompleted;
            EventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.RunCompletedEvent>().Publish(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName);
        }


    }
}
