/*
 * Shows the optimization path of an application run as a grid of candidate designs and lets the
 * user rerun the application on a design picked from it. The constructor sets the variable list,
 * the grouped column headings and the three ratio arrays to check. InitViewModel turns the same
 * seventeen keys into column definitions, builds the grid view model and hooks its selection event
 * before handing off to the base class. Selecting a grid entry moves _CaseNum and decides
 * _CanSelect. ExecuteSelect then writes _CaseNum back into the application's scalars, starts the
 * run and, through a one-shot handler, publishes a completion event.
 */
using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using ATVInterfacesVB;
using BelneLia.EDR.Modules.Common;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// App is set at the start of InitViewModel, and every override below reads it, so
    /// InitViewModel has to run before any of them.
    /// </summary>
    public class OptimizationPathViewModel : OptimizationPathViewModelBase
    {
        #region Constant Strings

        /// <summary>
        /// Lookup names for App's ResultScalars, ResultArrays and Scalars tables.
        /// </summary>
        private readonly string ArAreaRatio = "arAreaRatio";
        private readonly string ArDesignDisplayNumber = "arDesignDisplayNumber";
        private readonly string ArDpRatioS = "arDpRatioS";
        private readonly string ArDpRatioT = "arDpRatioT";
		private readonly string ArPrDrTube = "arPrDrTube";
        private readonly string NumberOfDesigns = "NumberOfDesigns";
        private readonly string OptItemNum = "OptItemNum";
        private readonly string OptPathItemNum = "OptPathItemNum";
        private readonly string OptPathOffset = "OptPathOffset";
        /// <summary>
        /// Text that CheckValidity writes over a ratio cell to flag it.
        /// </summary>
        private readonly string Star = " *";
        #endregion

        #region Constructors

        public OptimizationPathViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Optimization Path";
            // These three arrays are the ones CheckValidity flags: the first when it is below 1,
            // the second and third when they are above 1.
            _FirstRatioVariable = ArAreaRatio;
            _SecondRatioVariable = ArDpRatioS;
            _ThirdRatioVariable = ArDpRatioT;
            _IsAutoNumber = false;

            // Comma-separated array names. The seventeen entries line up by position with the
            // seventeen entries of _GridHeading and with the DataInfo keys built in InitViewModel.
            _Variables = "arDesignDisplayNumber,arNumberPassHot,arNumberPassCold,arNumberChannelHot,arNumberChannelCold,"
                + "arAreaRatio,arMaldDis,arTotalArea,arChevAngle,arPlateArea,arPortDiam,arHorizDist,arVertDist,"
                + "arPlateDPHot,arPortDpHot,arPlateDPCold,arPortDpCold";

            // Group headings matched by position to _Variables. An empty entry leaves that column
            // without a group, and repeated text such as Passes,Passes gives the hot and cold
            // columns the same heading.
            _GridHeading = ",Passes,Passes,Channels,Channels,,,, Plate Details, Plate Details, Plate Details, Plate Details, Plate Details,"
                + " Hot Side DP,Hot Side DP, Cold Side DP, Cold Side DP";
        }

        #endregion

        #region Init

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // Starts from the design that the stored optimization path already points at, so a
            // selection event for the row at position _CaseNum - 1 is ignored by
            // grdOptPath_CaseSelected.
            _CaseNum = Convert.ToInt16(App.ResultScalars[OptPathItemNum].ValuePureSI);

            EDRDataGridViewModelArgs optPathInfo = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> dataInfodict = optPathInfo.Info;
            // found is passed by reference to every GetCaption call and is not read afterwards in
            // this method.
            bool found = true;
            DataInfo infoDesignDisplayNumber = new DataInfo();
            infoDesignDisplayNumber.Key = "arDesignDisplayNumber";
            // The header text is the application's caption for the key. The as-cast leaves Header
            // null when the caption is not a string.
            infoDesignDisplayNumber.Header = App.GetCaption(ref infoDesignDisplayNumber.Key, ref found) as string;
            infoDesignDisplayNumber.Width = 25;

            DataInfo infoNumberPassHot = new DataInfo();
            infoNumberPassHot.Key = "arNumberPassHot";
            infoNumberPassHot.Header = App.GetCaption(ref infoNumberPassHot.Key, ref found) as string;
            infoNumberPassHot.Width = 50;

            DataInfo infoNumberPassCold = new DataInfo();
            infoNumberPassCold.Key = "arNumberPassCold";
            infoNumberPassCold.Header = App.GetCaption(ref infoNumberPassCold.Key, ref found) as string;
            infoNumberPassCold.Width = 50;

            DataInfo infoNumberChannelHot = new DataInfo();
            infoNumberChannelHot.Key = "arNumberChannelHot";
            infoNumberChannelHot.Header = App.GetCaption(ref infoNumberChannelHot.Key, ref found) as string;
            infoNumberChannelHot.Width = 50;

            DataInfo infoNumberChannelCold = new DataInfo();
            infoNumberChannelCold.Key = "arNumberChannelCold";
            infoNumberChannelCold.Header = App.GetCaption(ref infoNumberChannelCold.Key, ref found) as string;
            infoNumberChannelCold.Width = 50;

            DataInfo infoAreaRatio = new DataInfo();
            infoAreaRatio.Key = "arAreaRatio";
            infoAreaRatio.Header = App.GetCaption(ref infoAreaRatio.Key, ref found) as string;
            // The indexer key follows the pattern Uom<array name>|true|true. The as-cast yields
            // null if the indexer returns anything other than an EDRReadOnlyUOMViewModel. Only
            // this column also sets HideUOM.
            infoAreaRatio.UOMViewModel = this["UomarAreaRatio|true|true"] as EDRReadOnlyUOMViewModel;
            infoAreaRatio.HideUOM = true;
            infoAreaRatio.Width = 75;

            DataInfo infoMaldDis = new DataInfo();
            infoMaldDis.Key = "arMaldDis";
            // arMaldDis is the only column given an explicit ValueType, and like the count columns
            // above it has no unit model.
            infoMaldDis.ValueType = CellValueType.Double;
            infoMaldDis.Header = App.GetCaption(ref infoMaldDis.Key, ref found) as string;
            infoMaldDis.Width = 100;

            DataInfo infoTotalArea = new DataInfo();
            infoTotalArea.Key = "arTotalArea";
            infoTotalArea.Header = App.GetCaption(ref infoTotalArea.Key, ref found) as string;
            infoTotalArea.UOMViewModel = this["UomarTotalArea|true|true"] as EDRReadOnlyUOMViewModel;
            infoTotalArea.Width = 60;

            DataInfo infoChevAngle = new DataInfo();
            infoChevAngle.Key = "arChevAngle";
            infoChevAngle.Header = App.GetCaption(ref infoChevAngle.Key, ref found) as string;
            infoChevAngle.UOMViewModel = this["UomarChevAngle|true|true"] as EDRReadOnlyUOMViewModel;
            infoChevAngle.Width = 60;

            DataInfo infoPlateArea = new DataInfo();
            infoPlateArea.Key = "arPlateArea";
            infoPlateArea.Header = App.GetCaption(ref infoPlateArea.Key, ref found) as string;
            infoPlateArea.UOMViewModel = this["UomarPlateArea|true|true"] as EDRReadOnlyUOMViewModel;
            infoPlateArea.Width = 60;

            DataInfo infoPortDiam = new DataInfo();
            infoPortDiam.Key = "arPortDiam";
            infoPortDiam.Header = App.GetCaption(ref infoPortDiam.Key, ref found) as string;
            infoPortDiam.UOMViewModel = this["UomarPortDiam|true|true"] as EDRReadOnlyUOMViewModel;
            infoPortDiam.Width = 60;

            DataInfo infoHorizDist = new DataInfo();
            infoHorizDist.Key = "arHorizDist";
            infoHorizDist.Header = App.GetCaption(ref infoHorizDist.Key, ref found) as string;
            infoHorizDist.UOMViewModel = this["UomarHorizDist|true|true"] as EDRReadOnlyUOMViewModel;
            infoHorizDist.Width = 60;

            DataInfo infoVertDist = new DataInfo();
            infoVertDist.Key = "arVertDist";
            infoVertDist.Header = App.GetCaption(ref infoVertDist.Key, ref found) as string;
            infoVertDist.UOMViewModel = this["UomarVertDist|true|true"] as EDRReadOnlyUOMViewModel;
            infoVertDist.Width = 60;

            DataInfo infoPlateDPHot = new DataInfo();
            infoPlateDPHot.Key = "arPlateDPHot";
            infoPlateDPHot.Header = App.GetCaption(ref infoPlateDPHot.Key, ref found) as string;
            infoPlateDPHot.UOMViewModel = this["UomarPlateDPHot|true|true"] as EDRReadOnlyUOMViewModel;
            infoPlateDPHot.Width = 60;

            DataInfo infoPortDpHot = new DataInfo();
            infoPortDpHot.Key = "arPortDpHot";
            infoPortDpHot.Header = App.GetCaption(ref infoPortDpHot.Key, ref found) as string;
            infoPortDpHot.UOMViewModel = this["UomarPortDpHot|true|true"] as EDRReadOnlyUOMViewModel;
            infoPortDpHot.Width = 60;

            DataInfo infoPlateDPCold = new DataInfo();
            infoPlateDPCold.Key = "arPlateDPCold";
            infoPlateDPCold.Header = App.GetCaption(ref infoPlateDPCold.Key, ref found) as string;
            infoPlateDPCold.UOMViewModel = this["UomarPlateDPCold|true|true"] as EDRReadOnlyUOMViewModel;
            infoPlateDPCold.Width = 60;

            DataInfo infoPortDpCold = new DataInfo();
            infoPortDpCold.Key = "arPortDpCold";
            infoPortDpCold.Header = App.GetCaption(ref infoPortDpCold.Key, ref found) as string;
            infoPortDpCold.UOMViewModel = this["UomarPortDpCold|true|true"] as EDRReadOnlyUOMViewModel;
            infoPortDpCold.Width = 60;

            // Dictionary.Add throws ArgumentException on a repeated key, so each Key must stay
            // unique. The insertion order here matches the order of _Variables.
            dataInfodict.Add(infoDesignDisplayNumber.Key, infoDesignDisplayNumber);
            dataInfodict.Add(infoNumberPassHot.Key, infoNumberPassHot);
            dataInfodict.Add(infoNumberPassCold.Key, infoNumberPassCold);
            dataInfodict.Add(infoNumberChannelHot.Key, infoNumberChannelHot);
            dataInfodict.Add(infoNumberChannelCold.Key, infoNumberChannelCold);
            dataInfodict.Add(infoAreaRatio.Key, infoAreaRatio);
            dataInfodict.Add(infoMaldDis.Key, infoMaldDis);
            dataInfodict.Add(infoTotalArea.Key, infoTotalArea);
            dataInfodict.Add(infoChevAngle.Key, infoChevAngle);
            dataInfodict.Add(infoPlateArea.Key, infoPlateArea);
            dataInfodict.Add(infoPortDiam.Key, infoPortDiam);
            dataInfodict.Add(infoHorizDist.Key, infoHorizDist);
            dataInfodict.Add(infoVertDist.Key, infoVertDist);
            dataInfodict.Add(infoPlateDPHot.Key, infoPlateDPHot);
            dataInfodict.Add(infoPortDpHot.Key, infoPortDpHot);
            dataInfodict.Add(infoPlateDPCold.Key, infoPlateDPCold);
            dataInfodict.Add(infoPortDpCold.Key, infoPortDpCold);

            optPathInfo.HideEmptyColumns = false;
            optPathInfo.GridName = "grdbOptPath";
            optPathInfo.SizeKey = "arDesignDisplayNumber";
            optPathInfo.TabViewModel = this;
            _grdOptPath = new EDRResultsOptimizationColumnDataGridViewModel(optPathInfo, App);
            // A handler is attached to each new grid view model. Calling InitViewModel again
            // builds another grid and leaves the old subscription on the old one.
            _grdOptPath.SelectedIndexChanged += grdOptPath_CaseSelected;

            // The base initialization runs last, after _grdOptPath and its handler are in place.
            base.InitViewModel(pApp);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns the display-number text at position _CaseNum in arDesignDisplayNumber.
        /// ExecuteSelect stores this value in ItemNum after a run is requested.
        /// </summary>
        protected override string GetItemNum()
        {
            return App.ResultArrays[ArDesignDisplayNumber].get_szValues(_CaseNum);
        }

        protected override short GetSize()
        {
            // Null or empty text gives zero. Otherwise Convert.ToInt16 parses the text and throws
            // FormatException for non-numeric text or OverflowException above 32767.
            string tempString = App.ResultScalars[NumberOfDesigns].szValue;
            if (!string.IsNullOrEmpty(tempString))
            {
                return Convert.ToInt16(tempString);
            }

            return 0;
        }

        /// <summary>
        /// Only designs whose arDesignStatus parses to exactly 1 are checked, and each ratio
        /// outside its limit has its text replaced with Star. For example, status "1" with
        /// arAreaRatio "0.92" overwrites the area ratio with " *". arDpRatioS "1.00" is left alone
        /// because that test is strictly greater than 1.
        /// </summary>
        protected override void CheckValidity(short index)
        {
            string attention = App.ResultArrays["arDesignStatus"].get_szValues(index);
            // double.Parse uses the current culture and throws FormatException on non-numeric
            // text. Empty text skips the check entirely.
            if (!string.IsNullOrEmpty(attention) && double.Parse(attention) == 1)
            {
                attention = App.ResultArrays[_FirstRatioVariable].get_szValues(index);
                if ((string.IsNullOrEmpty(attention) == false) && double.Parse(attention) < 1)
                {
                    App.ResultArrays[_FirstRatioVariable].set_Text(index, Star);
                }

                attention = App.ResultArrays[_SecondRatioVariable].get_szValues(index);
                if ((string.IsNullOrEmpty(attention) == false) && double.Parse(attention) > 1)
                {
                    App.ResultArrays[_SecondRatioVariable].set_Text(index, Star);
                }

                attention = App.ResultArrays[_ThirdRatioVariable].get_szValues(index);
                if ((string.IsNullOrEmpty(attention) == false) && double.Parse(attention) > 1)
                {
                    App.ResultArrays[_ThirdRatioVariable].set_Text(index, Star);
                }
            }
        }


        protected override void grdOptPath_CaseSelected(object sender, SelectedIndexChangedEventArgs columnIndex)
        {
            // Adds one to the selected index, so position 0 maps to 1. A SelectedIndex of -1 gives
            // 0, which the > 0 test below skips.
            Int32 higlightRow = columnIndex.SelectedIndex + 1;
            // Reselecting the position that matches the current _CaseNum returns early and leaves
            // _CanSelect unchanged.
            if (_CaseNum == higlightRow)
            {
                return;
            }
            if (higlightRow > 0)
            {
                var grid = grdOptPath as EDRResultsColumnDataGridViewModel;

                try
                {
                    // The case number comes from the text of the cell at the selected index and
                    // position 0, not from the index itself. Empty or unparsable text resets
                    // _CaseNum to 0. Text outside the short range raises OverflowException, which
                    // this catch does not handle.
                    string sCellValue = grid.GetCellValue(columnIndex.SelectedIndex, 0);
                    if (sCellValue == string.Empty)
                    {
                        _CaseNum = 0;
                    }
                    else
                    {
                        _CaseNum = short.Parse(sCellValue);
                    }
                }
                catch (FormatException)
                {
                    _CaseNum = 0;
                }

                string itemNum = App.ResultArrays[ArDesignDisplayNumber].get_szValues(_CaseNum);
                // pathChosen is the design currently stored as the optimization path, last written
                // by ExecuteSelect or present when InitViewModel ran.
                short pathChosen = Convert.ToInt16(App.ResultScalars[OptPathItemNum].get_Value(null));
                // Selection is enabled only when the new case has a display number and differs
                // from the stored path in both its display-number text and its index. Example: if
                // the stored path is 3 and the selected cell reads "5" with a different display
                // number, _CanSelect becomes true. A cell that resolves to case 3 gives false.
                if (string.IsNullOrEmpty(itemNum))
                {
                    _CanSelect = false;
                }
                else
                {
                    if (itemNum == App.ResultArrays[ArDesignDisplayNumber].get_szValues(pathChosen))
                    {
                        _CanSelect = false;
                    }
                    else
                    {
                        if (pathChosen == _CaseNum)
                        {
                            _CanSelect = false;
                        }
                        else
                        {
                            _CanSelect = true;
                        }
                    }
                }
            }
        }

        protected override void ExecuteSelect()
        {
            int optPathOffset = Convert.ToInt32(App.Scalars[OptPathOffset].get_Value(null));
            // _CanSelect is cleared before the run starts, and only a later
            // grdOptPath_CaseSelected sets it again.
            _CanSelect = false;
            // Storing _CaseNum as OptPathItemNum makes it the pathChosen value that the next
            // selection event compares against.
            App.ResultScalars[OptPathItemNum].set_Value(null, _CaseNum);
            // The input scalar OptItemNum receives the case's display-number text, read through
            // get_szValues2 with a second argument of 0.
            App.Scalars[OptItemNum].set_Value(null, App.ResultArrays[ArDesignDisplayNumber].get_szValues2(_CaseNum, 0));
            // ItemNum is refreshed for the new case. The completion handler is then attached
            // before RunApp is called, so the RunAppCompleted raised by this run reaches it.
            ItemNum = GetItemNum();
            (App.ATVService as IATVService).RunAppCompleted += PublishRunCompleted;
            // The run status screen is requested only when running is enabled and the configured
            // RunStateAuto is 1. It is published with ReuseExisting set to Replace and
            // CreateNewTab set.
            if (App.EnableRun && ConfigHelper.GetConfigHeper().SettingsSection.Settings.RunStateAuto == 1)
            {
                UnitContainer.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
                {
                    PaneName = "RunStatus",
                    ScreenFactoryKey = EDRScreenFactoryKeys.RunStatusScreenFactory,
                    InitialLocation = ScreenLocation.SizeToContent,
                    ReuseExisting = ShowScreenReuseOptions.Replace,
                    CreateNewTab = true,
                });
            }
            (App.ATVService as IATVService).RunApp(App.Name, _CaseNum);
        }

        /// <summary>
        /// Detaches itself first, so each subscription made by ExecuteSelect handles one
        /// completion, and then publishes RunCompletedEvent under the current application name.
        /// sender is cast to IATVService to remove the handler.
        /// </summary>
        private void PublishRunCompleted(object sender, EventArgs e)
        {
            (sender as IATVService).RunAppCompleted -= this.PublishRunCompleted;
            EventAggregator.GetEvent<RunCompletedEvent>().Publish(ApplicationNames.CurrentAppName);
        }
        #endregion
    }
}
