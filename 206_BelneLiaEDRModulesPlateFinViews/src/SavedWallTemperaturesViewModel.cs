/*
 * Shows a results grid of parting sheet wall temperatures at saved points, with one temperature
 * variable per wall listed after point number and distance from A. The per-wall values sit in one
 * two-dimensional result array. SavedWallTemperaturesData copies each wall into its own temporary
 * array, keeps these in WallTempData by name and returns the comma-separated variable list for the
 * grid. InitViewModel builds the grid and subscribes to RunCompletedEvent, and after each run
 * RunCompleted removes the temporary arrays, clears the dictionary and rebuilds both the arrays
 * and the grid.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class SavedWallTemperaturesViewModel : FixedReportViewModel
    {
        #region Fields
        private EDRResultsColumnDataGridViewModel _grdbSavedWallTemperatures;
        private IATVApp mApp;

        /// <summary>
        /// Maps each temporary array name to its array; it is filled only while empty, so
        /// RunCompleted must clear it before new arrays can be created.
        /// </summary>
        Dictionary<string, IATVArray> WallTempData;

        #endregion

        #region constructor
        public SavedWallTemperaturesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Saved Wall Temperatures";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the MetaDBPath
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Gets the label1
        /// </summary>
        public string label1 { get; private set; }

        public EDRResultsColumnDataGridViewModel grdbSavedWallTemperatures
        {
            get { return _grdbSavedWallTemperatures; }
            set
            {
                _grdbSavedWallTemperatures = value;
                NotifyPropertyChanged("grdbSavedWallTemperatures");
            }
        }
        #endregion

        #region IFormTabViewModel implementation
        // (optional) this method allows for additional initialization beyond the constructor
        public override void InitViewModel(IATVApp pApp)
        {
            var metColType = "PlateFin";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + metColType + ".mdb";

            mApp = pApp;
            App = pApp;

            try
            {

                EDRPropertyBag oProp2 = new EDRPropertyBag();
                oProp2.WriteProperty("Variable", SavedWallTemperaturesData());
                oProp2.WriteProperty("IsResult", true);
                oProp2.WriteProperty("AllowColumnHidden", false);
                oProp2.WriteProperty("GridName", "grdbSavedWallTemperatures");
                oProp2.WriteProperty("TabViewModel", this);
                grdbSavedWallTemperatures = new EDRResultsColumnDataGridViewModel(base.GetDataGridViewModelArgs(oProp2), pApp);

            }
            catch
            { }
            label1 = "All wall temperatures saved at these points";
            // Subscribed after the first grid is built, through the container's event aggregator,
            // and removed the same way in UnRegisterEvents.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(RunCompleted);
        }

        /// <summary>
        /// Copies the wall temperatures into temporary arrays and returns the variable list for the grid
        /// </summary>
        private string SavedWallTemperaturesData()
        {
            string DataList = "PartingSheet_PointNumber,PartingSheet_DistanceFromA";
            if (WallTempData == null)
                WallTempData = new Dictionary<string, IATVArray>();

            Int32 wallCount;
            // When PartingSheet_NumWalls does not parse as an integer, only the two fixed
            // variables are returned.
            if (Int32.TryParse(mApp.ResultScalars["PartingSheet_NumWalls"].szValue, out wallCount))
            {
                IATVArray PartSh = mApp.ResultArrays["PartingSheet_Temperatures"];
                // Arrays are created only when the dictionary is empty, there is at least one wall
                // and the temperature result array exists; an existing temporary array with the
                // same name is reused instead of added again.
                if (WallTempData.Count.Equals(0) && wallCount > 0 && PartSh != null)
                {
                    for (int i = 1; i <= wallCount; i++)
                    {
                        if (mApp.TempArrays["Temporary_PartingSheet_Temperatures" + i] == null)
                        {
                            // Each temporary array takes its size per set, value type, category
                            // and unit from the source temperature array and is disabled after
                            // creation.
                            IATVArray Arr = mApp.TempArrays.Add(mApp, "", (int)PartSh.SizePerSet, "Temporary_PartingSheet_Temperatures" + i, PartSh.VType, PartSh.Category, PartSh.Uom, false);
                            Arr.Enabled = false;
                            WallTempData.Add(Arr.Name, Arr);
                        }
                        else
                            WallTempData.Add("Temporary_PartingSheet_Temperatures" + i, mApp.TempArrays["Temporary_PartingSheet_Temperatures" + i]);
                    }
                }

                Int32 dataCount;
                // Values are copied only when the point count parses, the source array exists and
                // temporary arrays are present.
                if (Int32.TryParse(mApp .ResultScalars["PartingSheet_NumPointPlots"].szValue, out dataCount) && PartSh != null && WallTempData.Count != 0)
                {
                    bool oldValue = mApp .DoCheck;
                    // DoCheck is switched off for the writes and set back to its earlier value
                    // afterward.
                    mApp.DoCheck = false;
                    for (short wall = 1; wall <= wallCount; wall++)
                    {
                        if (mApp.ResultArrays["PartingSheet_DistanceFromA"].GetNonEmptySize() > 0)
                        {
                            // Example: with two walls and a non-empty distance array, the list
                            // ends with
                            // ",Temporary_PartingSheet_Temperatures1,Temporary_PartingSheet_Temperatures2";
                            // with an empty distance array, no wall is listed.
                            DataList += ",Temporary_PartingSheet_Temperatures" + wall;

                            for (short i = 1; i <= dataCount; i++)
                            {
                                // Point i of the current wall is read from the two-dimensional
                                // array as an SI string and written at index i of that wall's
                                // temporary array, with indices starting at 1.
                                WallTempData["Temporary_PartingSheet_Temperatures" + wall].set_ValuesPureSI(i, PartSh.get_szValues2PureSI(wall, i));
                            }
                        }
                    }
                    mApp .DoCheck = oldValue;
                }
            }
            return DataList;
        }

        private void RunCompleted(string para)
        {
            // Remove Temp. Arrays
            foreach (string TArr in WallTempData.Keys)
            {
                string Key = TArr;
                // Removing each array by name and then clearing the dictionary makes
                // SavedWallTemperaturesData create fresh arrays sized from the new results.
                mApp.TempArrays.Remove(ref Key);
            }
            WallTempData.Clear();
            try
            {
                EDRPropertyBag oProp2 = new EDRPropertyBag();
                oProp2.WriteProperty("Variable", SavedWallTemperaturesData());
                oProp2.WriteProperty("IsResult", true);
                oProp2.WriteProperty("AllowColumnHidden", false);
                oProp2.WriteProperty("GridName", "grdbSavedWallTemperatures");
                oProp2.WriteProperty("TabViewModel", this);
                // The old grid is disposed only after the new variable list is built, and the
                // replacement is assigned through the property to notify the view.
                if (_grdbSavedWallTemperatures != null)
                    _grdbSavedWallTemperatures.Dispose();
                grdbSavedWallTemperatures = new EDRResultsColumnDataGridViewModel(base.GetDataGridViewModelArgs(oProp2), mApp);

            }
            catch
            { }
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(RunCompleted);
        }
        #endregion Methods
    }
}
