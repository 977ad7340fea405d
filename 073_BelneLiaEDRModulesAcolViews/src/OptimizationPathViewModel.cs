/*
 * Shows a grid of optimization-path result cases and lets the user rerun the application on one
 * chosen case. The constructor sets strings that the base class reads: the three ratio variables,
 * the 18 column variables and their headings. InitViewModel builds one column description per
 * variable, creates the grid, hooks its selection event and then hands over to the base. Clicking
 * a column stores its case number in _CaseNum and enables Select only when that case differs from
 * the one already held in the result scalar. ExecuteSelect writes the case into both scalars,
 * starts a run and publishes RunCompletedEvent once the service reports completion.
 */
using System;
using System.Collections.Generic;

using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.Common;

#pragma warning disable 67

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OptimizationPathViewModel : OptimizationPathViewModelBase
    {
        /// <summary>
        /// The first three keys become the ratio variables in the constructor; the rest index
        /// result arrays or scalars that the case-selection methods below read or write.
        /// </summary>
        private readonly string ArAreaRatio = "arAreaRatio";
        private readonly string ArDpRatioOT = "arDpRatioOT";
        private readonly string ArDpRatioTS = "arDpRatioTS";
        /// <summary>
        /// Array whose length gives the number of cases, both through GetSize and through the
        /// grid's SizeKey.
        /// </summary>
        private readonly string ArPrDrTube = "arPrDrTube";
        private readonly string OptItemNum = "OptItemNum";
        /// <summary>
        /// Result scalar holding the chosen case; this class writes it one-based, as SelectedIndex
        /// + 1.
        /// </summary>
        private readonly string OptPathItemNum = "OptPathItemNum";
        /// <summary>
        /// Input scalar added to the case number only to form the displayed ItemNum.
        /// </summary>
        private readonly string OptPathOffset = "OptPathOffset";

        #region Constructor

        /// <summary>
        /// Only sets strings for the base class; App is not available until InitViewModel runs.
        /// </summary>
        public OptimizationPathViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Optimization Path";

            // These three ratio columns are also the only ones built with HideUOM set in
            // InitViewModel.
            _FirstRatioVariable = ArAreaRatio;
            _SecondRatioVariable = ArDpRatioOT;
            _ThirdRatioVariable = ArDpRatioTS;
            // Eighteen variable names, in the column order that the heading lists below follow.
            _Variables = "arTubesInBundle,arRowsDeep,arTubeLen,arTubePass,arBundlP,arBayP,arAreaAct,arAreaCalc,arAreaRatio,arPrDrShell,arDpRatioOT,arPrDrTube,arDpRatioTS, arTotPrice,arTotPower,arCoCost,arAirTempOut,arAirVelFace";
            // Two 18-entry lists joined by a backslash, first the group headings and then the
            // sub-headings, each matching _Variables by position, so adding a variable means
            // adding one entry to each list.
            _GridHeading = "PerBundle,PerBundle,PerBundle,PerBundle,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit,PerUnit\\Tube,Rows,Tube,Tube,Bundle,Bays, Area,Area, Area, PressureDrop, PressureDrop,PressureDrop, PressureDrop,Total,Total,Total,X-side,X-side";
        }

        #endregion

        #region IEDRDockViewModel
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;
            // Starts from the case already stored in the results; ValuePureSI is read here, while
            // grdOptPath_CaseSelected reads the same scalar through Value.
            _CaseNum = Convert.ToInt16(App.ResultScalars[OptPathItemNum].ValuePureSI);

            var info = new Dictionary<string, BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo>();

            // Passed by ref to every GetCaption call below; it starts true and is not reset
            // between calls.
            var isResult = true;
            // Count columns like this one get width 50 and no unit view model, while dimensioned
            // columns get width 75 and a read-only UOM view model fetched through the indexer with
            // "Uom" + key + "|true|true".
            var arTubesInBundle =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arTubesInBundle",
                    SuperHeader = "Per Bundle\r\nTube",
                    Header = App.GetCaption("arTubesInBundle", ref isResult) as string,
                    Width = 50
                };
            var arRowsDeep =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arRowsDeep",
                    SuperHeader = "Per Bundle\r\nRows",
                    Header = App.GetCaption("arRowsDeep", ref isResult) as string,
                    Width = 50
                };
            var arTubeLen =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arTubeLen",
                    SuperHeader = "Per Bundle\r\nTube",
                    Header = App.GetCaption("arTubeLen", ref isResult) as string,
                    UOMViewModel = this["UomarTubeLen|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arTubePass =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arTubePass",
                    SuperHeader = "Per Bundle\r\nTube",
                    Header = App.GetCaption("arTubePass", ref isResult) as string,
                    Width = 50
                };

            var arBundlP =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arBundlP",
                    SuperHeader = "Per Unit\r\nBundle",
                    Header = App.GetCaption("arBundlP", ref isResult) as string,
                    Width = 50
                };
            var arBayP =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arBayP",
                    SuperHeader = "Per Unit\r\nBays",
                    Header = App.GetCaption("arBayP", ref isResult) as string,
                    Width = 50
                };
            var arAreaAct =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arAreaAct",
                    SuperHeader = "Per Unit\r\nArea",
                    Header = App.GetCaption("arAreaAct", ref isResult) as string,
                    UOMViewModel = this["UomarAreaAct|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arAreaCalc =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arAreaCalc",
                    SuperHeader = "Per Unit\r\nArea",
                    Header = App.GetCaption("arAreaCalc", ref isResult) as string,
                    UOMViewModel = this["UomarAreaCalc|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            // Ratio columns keep a UOM view model but set HideUOM, so no unit is shown;
            // arDpRatioOT and arDpRatioTS are built the same way.
            var arAreaRatio =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arAreaRatio",
                    SuperHeader = "Per Unit\r\nArea",
                    Header = App.GetCaption("arAreaRatio", ref isResult) as string,
                    UOMViewModel = this["UomarAreaRatio|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    HideUOM = true,
                    Width = 75
                };
            var arPrDrShell =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arPrDrShell",
                    SuperHeader = "Per Unit\r\nPressure Drop",
                    Header = App.GetCaption("arPrDrShell", ref isResult) as string,
                    UOMViewModel = this["UomarPrDrShell|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arDpRatioOT =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arDpRatioOT",
                    SuperHeader = "Per Unit\r\nPressure Drop",
                    Header = App.GetCaption("arDpRatioOT", ref isResult) as string,
                    UOMViewModel = this["UomarDpRatioOT|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    HideUOM = true,
                    Width = 75
                };
            var arPrDrTube =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arPrDrTube",
                    SuperHeader = "Per Unit\r\nPressure Drop",
                    Header = App.GetCaption("arPrDrTube", ref isResult) as string,
                    UOMViewModel = this["UomarPrDrTube|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arDpRatioTS =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arDpRatioTS",
                    SuperHeader = "Per Unit\r\nPressure Drop",
                    Header = App.GetCaption("arDpRatioTS", ref isResult) as string,
                    UOMViewModel = this["UomarDpRatioTS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    HideUOM = true,
                    Width = 75
                };
            var arTotPrice =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arTotPrice",
                    SuperHeader = "Per Unit\r\nTotal",
                    Header = App.GetCaption("arTotPrice", ref isResult) as string,
                    UOMViewModel = this["UomarTotPrice|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arTotPower =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arTotPower",
                    SuperHeader = "Per Unit\r\nTotal",
                    Header = App.GetCaption("arTotPower", ref isResult) as string,
                    UOMViewModel = this["UomarTotPower|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arCoCost =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arCoCost",
                    SuperHeader = "Per Unit\r\nTotal",
                    Header = App.GetCaption("arCoCost", ref isResult) as string,
                    UOMViewModel = this["UomarCoCost|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arAirTempOut =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arAirTempOut",
                    SuperHeader = "Per Unit\r\nX-Side",
                    Header = App.GetCaption("arAirTempOut", ref isResult) as string,
                    UOMViewModel = this["UomarAirTempOut|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };
            var arAirVelFace =
                new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo
                {
                    Key = "arAirVelFace",
                    SuperHeader = "Per Unit\r\nX-Side",
                    Header = App.GetCaption("arAirVelFace", ref isResult) as string,
                    UOMViewModel = this["UomarAirVelFace|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                    Width = 75
                };

            // Dictionary.Add throws on a repeated key, so each column Key must be unique.
            info.Add(arTubesInBundle.Key, arTubesInBundle);
            info.Add(arRowsDeep.Key, arRowsDeep);
            info.Add(arTubeLen.Key, arTubeLen);
            info.Add(arTubePass.Key, arTubePass);
            info.Add(arBundlP.Key, arBundlP);
            info.Add(arBayP.Key, arBayP);
            info.Add(arAreaAct.Key, arAreaAct);
            info.Add(arAreaCalc.Key, arAreaCalc);
            info.Add(arAreaRatio.Key, arAreaRatio);
            info.Add(arPrDrShell.Key, arPrDrShell);
            info.Add(arDpRatioOT.Key, arDpRatioOT);
            info.Add(arPrDrTube.Key, arPrDrTube);
            info.Add(arDpRatioTS.Key, arDpRatioTS);
            info.Add(arTotPrice.Key, arTotPrice);
            info.Add(arTotPower.Key, arTotPower);
            info.Add(arCoCost.Key, arCoCost);
            info.Add(arAirTempOut.Key, arAirTempOut);
            info.Add(arAirVelFace.Key, arAirVelFace);

            // SizeKey names arPrDrTube, the same array that GetSize measures to count the cases.
            var args = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRDataGridViewModelArgs
            {
                Info = info,
                HideEmptyColumns = false,
                GridName = "grdOptPath",
                SizeKey = ArPrDrTube,
                TabViewModel = this
            };

            _grdOptPath = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsOptimizationColumnDataGridViewModel(args, App);
            // Grid clicks reach grdOptPath_CaseSelected from here on, which keeps _CaseNum in step
            // with the selected column.
            _grdOptPath.SelectedIndexChanged += grdOptPath_CaseSelected;
            // Base initialisation runs last, after App, _CaseNum and the grid with its handler
            // have been set.
            base.InitViewModel(App);
        }

        protected override short GetSize()
        {
            // Case count is the length of the arPrDrTube result array, cast to short.
            return (short)App.ResultArrays[ArPrDrTube].GetSize();
        }

        protected override string GetItemNum()
        {
            // Adding two shorts yields an int, so the sum itself does not wrap; for example case 3
            // with an offset of 10 gives "13".
            return (_CaseNum + Convert.ToInt16(App.Scalars[OptPathOffset].Value)).ToString();
        }

        protected override void grdOptPath_CaseSelected(object sender, Infrastructure.Events.ResultsDataGridEvents.SelectedIndexChangedEventArgs columnIndex)
        {
            // SelectedIndex is zero-based while case numbers start at 1; clicking the case already
            // held in _CaseNum, or a negative index, changes nothing.
            if (_CaseNum == (columnIndex.SelectedIndex + 1) || columnIndex.SelectedIndex < 0)
            {
                return;
            }
            _CaseNum = (short)(columnIndex.SelectedIndex + 1);
            // Example: clicking the third column (index 2) sets _CaseNum to 3; if the result
            // scalar already holds 3, Select stays disabled, otherwise it is enabled.
            var itemNum = Convert.ToInt16(App.ResultScalars[OptPathItemNum].Value);
            _CanSelect = _CaseNum != itemNum;
        }

        protected override void ExecuteSelect()
        {
            // The offset is read before the scalars change and is used only for the displayed
            // ItemNum.
            var pathOffset = Convert.ToInt32(App.Scalars[OptPathOffset].Value);
            // Select is disabled at once, so the same case cannot be submitted again until another
            // column is picked.
            _CanSelect = false;
            // The result scalar written here is the one that InitViewModel and
            // grdOptPath_CaseSelected read back.
            App.ResultScalars[OptPathItemNum].Value = _CaseNum;
            // OptItemNum receives the same case; the next two lines attach the completion handler
            // before RunApp is called, so a completion raised during the call is still caught.
            App.Scalars[OptItemNum].Value = _CaseNum;
            (App.ATVService as ATVInterfacesVB.IATVService).RunAppCompleted += PublishRunCompleted;
            (App.ATVService as ATVInterfacesVB.IATVService).RunApp(App.Name, _CaseNum);
            // Gives the same result as GetItemNum but uses a 32-bit offset; for example case 3
            // with offset 10 shows "13".
            ItemNum = (_CaseNum + pathOffset).ToString();
        }

        /// <summary>
        /// Removes itself first, so each ExecuteSelect publishes RunCompletedEvent once and
        /// handlers do not pile up across runs.
        /// </summary>
        private void PublishRunCompleted(object sender, EventArgs e)
        {
            (sender as ATVInterfacesVB.IATVService).RunAppCompleted -= PublishRunCompleted;
            // The event payload is the current application name from
            // Infrastructure.ApplicationNames, not App.Name.
            EventAggregator.GetEvent<RunCompletedEvent>().Publish(Infrastructure.ApplicationNames.CurrentAppName);
        }

        #endregion
    }
}
