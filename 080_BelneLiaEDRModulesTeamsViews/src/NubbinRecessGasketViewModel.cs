/*
 * Builds an input grid for a form tab and rebuilds it when a watched scalar changes. Each row of
 * the grid is an App array of doubles, and the column headers are built from seven labels.
 * InitViewModel stores the application, builds the grid once, then creates a scalar notifier whose
 * ItemChanged event calls MakeGrid again. MakeGrid picks one of two fixed key lists from the
 * DesCode scalar and hands it to CreateGrid. CreateGrid disposes the previous grid, turns each key
 * into a row description, and publishes the new grid through a property that raises change
 * notification. UnRegisterEvents tears down the grid and the notifier.
 */
namespace BelneLia.EDR.Modules.TeamsViews
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Practices.Unity;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using Infrastructure.Helper;
    using Infrastructure.BasicDataTypes;
    using Infrastructure.CommonViewModel;

    /// <summary>
    /// Tab view model whose content is the grid held in grdbTeaNubRec; every grid-building method
    /// reads App, so App must be set by InitViewModel before any of them runs.
    /// </summary>
    public class NubbinRecessGasketViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Current grid, replaced by each CreateGrid call; the previous instance is disposed before
        /// it is replaced, and the current one is disposed in UnRegisterEvents.
        /// </summary>
        EDRInputRowDataGridViewModel _grdbTeaNubRec;
        /// <summary>
        /// Notifier created in InitViewModel whose ItemChanged event triggers a grid rebuild;
        /// UnRegisterEvents releases it and sets it to null.
        /// </summary>
        EDRScalarNotifyViewModel _EDRScalarsNotify;
        public NubbinRecessGasketViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Nubbin/Recess/Gasket";
        }

        public EDRInputRowDataGridViewModel grdbTeaNubRec
        {
            get
            {
                return _grdbTeaNubRec;
            }
            // The private setter raises NotifyPropertyChanged with the property name, so a view
            // bound to grdbTeaNubRec picks up each rebuilt instance.
            private set
            {
                _grdbTeaNubRec = value;
                NotifyPropertyChanged("grdbTeaNubRec");
            }
        }

        /// <summary>
        /// Order matters here: App is assigned before MakeGrid because MakeGrid and CreateGrid read
        /// App.Scalars, App.Arrays and the caption lookups. The first grid is built before the
        /// notifier exists, so that build never comes from the event.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;
            MakeGrid();
            try
            {
                // The property bag's "Variable" entry tells the notifier which variable to watch.
                EDRPropertyBag args = new EDRPropertyBag();
                args.WriteProperty("Variable", "ExchVess");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, args);
                // The handler stays attached until UnRegisterEvents detaches it and releases
                // the notifier.
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chooses the row keys from the DesCode scalar. The value "3" gives 8 keys ending in
        /// ArFlgGasFacADk0KD and ArFlgGasFacADk1. Any other value gives 15 keys, which add
        /// ArFlgGasFacm through ArFlgGaskAllStr. The first six keys are identical in both lists.
        /// </summary>
        public void MakeGrid()
        {
            if (App.Scalars["DesCode"].szValue == "3")
            {
                CreateGrid(new[] {"ArFlgNubWidth", "ArFlgNubHgt", "ArFlgNubMDia", "ArFlgRecDepth", "ArFlgRecDia", "ArFlgOLThk", "ArFlgGasFacADk0KD", "ArFlgGasFacADk1" });
            }
            else
            {
                CreateGrid(new[] {"ArFlgNubWidth", "ArFlgNubHgt", "ArFlgNubMDia", "ArFlgRecDepth", "ArFlgRecDia", "ArFlgOLThk", "ArFlgGasFacm", "ArFlgGasFacy", "ArFlgAllStrDes", "ArFlgAllStrAmb", "ArFlgBoltAllStrDes",
                    "ArFlgBoltAllStrAmb", "ArFlgBoltYieldDes", "ArFlgBoltYieldAmb", "ArFlgGaskAllStr" });
            }
        }

        /// <summary>
        /// Builds the grid from keys whose positions are fixed. This method checks DesCode again
        /// and reads keys[0] to keys[7] for "3", or keys[0] to keys[14] otherwise. The array must
        /// therefore match the current DesCode branch, or indexing past its end throws. When keys
        /// is null, they come from the current grid's VariableName.
        /// </summary>
        public void CreateGrid(string[] keys = null)
        {
            // Releases the previous grid before a new one is assigned at the end of this method.
            if (grdbTeaNubRec != null)
            {
                grdbTeaNubRec.Dispose();
            }
            // The name list is split on commas, so a VariableName of "A,B,C" yields the keys A, B
            // and C in that order.
            if (keys == null && !string.IsNullOrWhiteSpace(grdbTeaNubRec.VariableName))
            {
                keys = grdbTeaNubRec.VariableName.Split(',');
            }
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            // Row descriptions for both branches are created here; only those of the branch chosen
            // below are filled and added to args.Info.
            RowDataInfo rowsFlgNubWidth = new RowDataInfo();
            RowDataInfo rowsFlgNubHgt = new RowDataInfo();
            RowDataInfo rowArFlgNubMDia = new RowDataInfo();
            RowDataInfo rowsArFlgRecDepth = new RowDataInfo();
            RowDataInfo rowsArFlgRecDia = new RowDataInfo();
            RowDataInfo rowsArFlgOLThk = new RowDataInfo();
            RowDataInfo rowsArFlgGasFacm = new RowDataInfo();
            RowDataInfo rowsArFlgGasFacy = new RowDataInfo();
            RowDataInfo rowsArFlgAllStrDes = new RowDataInfo();
            RowDataInfo rowsArFlgAllStrAmb = new RowDataInfo();
            RowDataInfo rowsArFlgBoltAllStrDes = new RowDataInfo();
            RowDataInfo rowsArFlgBoltAllStrAmb = new RowDataInfo();
            RowDataInfo rowsArFlgBoltYieldDes = new RowDataInfo();
            RowDataInfo rowsArFlgBoltYieldAmb = new RowDataInfo();
            RowDataInfo rowsArFlgGaskAllStr = new RowDataInfo();
            RowDataInfo rowsArFlgGasFacADk0KD = new RowDataInfo();
            RowDataInfo rowsArFlgGasFacADk1 = new RowDataInfo();

            // This check must agree with the one in MakeGrid, because the key indexes below assume
            // the list MakeGrid chose for the same DesCode value.
            if (App.Scalars["DesCode"].szValue == "3")
            {
                rowsFlgNubWidth.Key = keys[0];
                rowsFlgNubHgt.Key = keys[1];
                rowArFlgNubMDia.Key = keys[2];
                rowsArFlgRecDepth.Key = keys[3];
                rowsArFlgRecDia.Key = keys[4];
                rowsArFlgOLThk.Key = keys[5];
                rowsArFlgGasFacADk0KD.Key = keys[6];
                rowsArFlgGasFacADk1.Key = keys[7];

                // Each row header is the caption that App returns for that row's key.
                rowsFlgNubWidth.Header = App.GetCaptionByValue(rowsFlgNubWidth.Key);
                rowsFlgNubHgt.Header = App.GetCaptionByValue(rowsFlgNubHgt.Key);
                rowArFlgNubMDia.Header = App.GetCaptionByValue(rowArFlgNubMDia.Key);
                rowsArFlgRecDepth.Header = App.GetCaptionByValue(rowsArFlgRecDepth.Key);
                rowsArFlgRecDia.Header = App.GetCaptionByValue(rowsArFlgRecDia.Key);
                rowsArFlgOLThk.Header = App.GetCaptionByValue(rowsArFlgOLThk.Key);
                rowsArFlgGasFacADk0KD.Header = App.GetCaptionByValue(rowsArFlgGasFacADk0KD.Key);
                rowsArFlgGasFacADk1.Header = App.GetCaptionByValue(rowsArFlgGasFacADk1.Key);

                // Only the first six rows get a unit of measure; the two GasFacADk rows are
                // created without one.
                rowsFlgNubWidth.CreateUOM = true;
                rowsFlgNubHgt.CreateUOM = true;
                rowArFlgNubMDia.CreateUOM = true;
                rowsArFlgRecDepth.CreateUOM = true;
                rowsArFlgRecDia.CreateUOM = true;
                rowsArFlgOLThk.CreateUOM = true;

                rowsFlgNubWidth.DataType = ArrayDataType.Double;
                rowsFlgNubHgt.DataType = ArrayDataType.Double;
                rowArFlgNubMDia.DataType = ArrayDataType.Double;
                rowsArFlgRecDepth.DataType = ArrayDataType.Double;
                rowsArFlgRecDia.DataType = ArrayDataType.Double;
                rowsArFlgOLThk.DataType = ArrayDataType.Double;
                rowsArFlgGasFacADk0KD.DataType = ArrayDataType.Double;
                rowsArFlgGasFacADk1.DataType = ArrayDataType.Double;

                // Rows are added in key order, starting with keys[0], so the row order follows the
                // order of the key array.
                args.Info.Add(rowsFlgNubWidth);
                args.Info.Add(rowsFlgNubHgt);
                args.Info.Add(rowArFlgNubMDia);
                args.Info.Add(rowsArFlgRecDepth);
                args.Info.Add(rowsArFlgRecDia);
                args.Info.Add(rowsArFlgOLThk);
                args.Info.Add(rowsArFlgGasFacADk0KD);
                args.Info.Add(rowsArFlgGasFacADk1);
            }
            else
            {
                // Same fixed mapping as the branch above, with indexes 6 to 14 going to the nine
                // extra rows.
                rowsFlgNubWidth.Key = keys[0];
                rowsFlgNubHgt.Key = keys[1];
                rowArFlgNubMDia.Key = keys[2];
                rowsArFlgRecDepth.Key = keys[3];
                rowsArFlgRecDia.Key = keys[4];
                rowsArFlgOLThk.Key = keys[5];
                rowsArFlgGasFacm.Key = keys[6];
                rowsArFlgGasFacy.Key = keys[7];
                rowsArFlgAllStrDes.Key = keys[8];
                rowsArFlgAllStrAmb.Key = keys[9];
                rowsArFlgBoltAllStrDes.Key = keys[10];
                rowsArFlgBoltAllStrAmb.Key = keys[11];
                rowsArFlgBoltYieldDes.Key = keys[12];
                rowsArFlgBoltYieldAmb.Key = keys[13];
                rowsArFlgGaskAllStr.Key = keys[14];

                rowsFlgNubWidth.Header = App.GetCaptionByValue(rowsFlgNubWidth.Key);
                rowsFlgNubHgt.Header = App.GetCaptionByValue(rowsFlgNubHgt.Key);
                rowArFlgNubMDia.Header = App.GetCaptionByValue(rowArFlgNubMDia.Key);
                rowsArFlgRecDepth.Header = App.GetCaptionByValue(rowsArFlgRecDepth.Key);
                rowsArFlgRecDia.Header = App.GetCaptionByValue(rowsArFlgRecDia.Key);
                rowsArFlgOLThk.Header = App.GetCaptionByValue(rowsArFlgOLThk.Key);
                rowsArFlgGasFacm.Header = App.GetCaptionByValue(rowsArFlgGasFacm.Key);
                rowsArFlgGasFacy.Header = App.GetCaptionByValue(rowsArFlgGasFacy.Key);
                rowsArFlgAllStrDes.Header = App.GetCaptionByValue(rowsArFlgAllStrDes.Key);
                rowsArFlgAllStrAmb.Header = App.GetCaptionByValue(rowsArFlgAllStrAmb.Key);
                rowsArFlgBoltAllStrDes.Header = App.GetCaptionByValue(rowsArFlgBoltAllStrDes.Key);
                rowsArFlgBoltAllStrAmb.Header = App.GetCaptionByValue(rowsArFlgBoltAllStrAmb.Key);
                rowsArFlgBoltYieldDes.Header = App.GetCaptionByValue(rowsArFlgBoltYieldDes.Key);
                rowsArFlgBoltYieldAmb.Header = App.GetCaptionByValue(rowsArFlgBoltYieldAmb.Key);
                rowsArFlgGaskAllStr.Header = App.GetCaptionByValue(rowsArFlgGaskAllStr.Key);

                // Every row except ArFlgGasFacm gets a unit of measure, so 14 of the 15 rows carry
                // one.
                rowsFlgNubWidth.CreateUOM = true;
                rowsFlgNubHgt.CreateUOM = true;
                rowArFlgNubMDia.CreateUOM = true;
                rowsArFlgRecDepth.CreateUOM = true;
                rowsArFlgRecDia.CreateUOM = true;
                rowsArFlgOLThk.CreateUOM = true;
                rowsArFlgGasFacy.CreateUOM = true;
                rowsArFlgAllStrDes.CreateUOM = true;
                rowsArFlgAllStrAmb.CreateUOM = true;
                rowsArFlgBoltAllStrDes.CreateUOM = true;
                rowsArFlgBoltAllStrAmb.CreateUOM = true;
                rowsArFlgBoltYieldDes.CreateUOM = true;
                rowsArFlgBoltYieldAmb.CreateUOM = true;
                rowsArFlgGaskAllStr.CreateUOM = true;

                rowsFlgNubWidth.DataType = ArrayDataType.Double;
                rowsFlgNubHgt.DataType = ArrayDataType.Double;
                rowArFlgNubMDia.DataType = ArrayDataType.Double;
                rowsArFlgRecDepth.DataType = ArrayDataType.Double;
                rowsArFlgRecDia.DataType = ArrayDataType.Double;
                rowsArFlgOLThk.DataType = ArrayDataType.Double;
                rowsArFlgGasFacm.DataType = ArrayDataType.Double;
                rowsArFlgGasFacy.DataType = ArrayDataType.Double;
                rowsArFlgAllStrDes.DataType = ArrayDataType.Double;
                rowsArFlgAllStrAmb.DataType = ArrayDataType.Double;
                rowsArFlgBoltAllStrDes.DataType = ArrayDataType.Double;
                rowsArFlgBoltAllStrAmb.DataType = ArrayDataType.Double;
                rowsArFlgBoltYieldDes.DataType = ArrayDataType.Double;
                rowsArFlgBoltYieldAmb.DataType = ArrayDataType.Double;
                rowsArFlgGaskAllStr.DataType = ArrayDataType.Double;

                args.Info.Add(rowsFlgNubWidth);
                args.Info.Add(rowsFlgNubHgt);
                args.Info.Add(rowArFlgNubMDia);
                args.Info.Add(rowsArFlgRecDepth);
                args.Info.Add(rowsArFlgRecDia);
                args.Info.Add(rowsArFlgOLThk);
                args.Info.Add(rowsArFlgGasFacm);
                args.Info.Add(rowsArFlgGasFacy);
                args.Info.Add(rowsArFlgAllStrDes);
                args.Info.Add(rowsArFlgAllStrAmb);
                args.Info.Add(rowsArFlgBoltAllStrDes);
                args.Info.Add(rowsArFlgBoltAllStrAmb);
                args.Info.Add(rowsArFlgBoltYieldDes);
                args.Info.Add(rowsArFlgBoltYieldAmb);
                args.Info.Add(rowsArFlgGaskAllStr);
            }
            args.App = App;
            // Seven column labels are fetched in a fixed order by value. The next line passes them
            // through TeamsHelper.ResetTubesheetStringListPV together with App, and copies the
            // result into a new list that replaces the original.
            args.ColumnHeaders.AddRange(new string[] { (string)App.GetLabelByValue("FlngFHCover"), (string)App.GetLabelByValue("FlngFHTubsh"),
                (string)App.GetLabelByValue("FlngFrShell"), (string)App.GetLabelByValue("FlngReShell"),(string)App.GetLabelByValue("FlngCoShell"),
                (string)App.GetLabelByValue("FlngRHTubsh"), (string)App.GetLabelByValue("FlngRHCover") });
            args.ColumnHeaders = new List<string>(TeamsHelper.ResetTubesheetStringListPV(args.ColumnHeaders, App));
            args.ColumnHeaderHeight = 50;
            // The record count is taken from the array behind the first key alone; the other rows'
            // arrays are not consulted here.
            args.TotalRecords = App.Arrays[rowsFlgNubWidth.Key].GetSize();
            args.TabViewModel = this;
            args.HeaderCaptionWidth= 200.0;
            // Assigning through the property rather than the field raises the change notification,
            // so bindings move to the new grid.
            grdbTeaNubRec = new EDRInputRowDataGridViewModel(args);
        }
        /// <summary>
        /// Each notification rebuilds the grid from scratch through MakeGrid. Because MakeGrid
        /// reads DesCode again, a change can switch the grid between the 8-row and 15-row layouts.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            MakeGrid();
        }
        /// <summary>
        /// Disposes the current grid and releases the notifier before the base class unregisters its own events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (grdbTeaNubRec != null)
            {
                grdbTeaNubRec.Dispose();
            }
            if (_EDRScalarsNotify != null)
            {
                // The handler is removed before UnloadControl, so MakeGrid can no longer be
                // reached through this notifier once it is released.
                _EDRScalarsNotify.ItemChanged -= _EDRScalarsNotify_ItemChanged;
                _EDRScalarsNotify.UnloadControl();
                // Clearing the field means a repeated UnRegisterEvents call skips the notifier
                // teardown.
                _EDRScalarsNotify = null;
            }
            base.UnRegisterEvents();
        }
    }
}
