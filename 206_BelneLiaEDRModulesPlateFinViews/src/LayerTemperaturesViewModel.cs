/*
 * Shows the saved stream temperatures at each parting-sheet point in a results grid, with one
 * array per layer next to the point number and the distance from A. LayerTemperaturesData copies
 * each layer's temperatures out of the two-dimensional LayerSaved_Temperatures result into its own
 * temporary array. It returns the comma-separated list of arrays that the grid displays.
 * InitViewModel builds the grid once and subscribes to RunCompletedEvent, and after each run
 * RunCompleted removes the temporary arrays, refills them and replaces the grid. UnRegisterEvents
 * drops the subscription.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Helper;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class LayerTemperaturesViewModel : BelneLia.EDR.Infrastructure.FixedReportViewModel
    {
        private EDRResultsColumnDataGridViewModel _grdbLayerTemperatures;

        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Fixed caption text, set once in InitViewModel.
        /// </summary>
        public string label13 { get; private set; }

        /// <summary>
        /// The setter raises a change notification so the view binds to the grid that RunCompleted
        /// creates.
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdbLayerTemperatures
        {
            get { return _grdbLayerTemperatures; }
            set
            {
                _grdbLayerTemperatures = value;
                NotifyPropertyChanged("grdbLayerTemperatures");
            }
        }

        // Temporary arrays holding the layer temperature data shown in the grid.
        private Dictionary<string, IATVArray> LayerTempData;

        IATVApp mApp;
        public LayerTemperaturesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Layer Temperatures";
        }


        public override void InitViewModel(IATVApp pApp)
        {
            var pCodeName = "PlateFin";

            MetaDBPath =
                ((IATVService)pApp.ATVService)
                    .GetPath() + @"DAT\MDB\Navigator_" + pCodeName + ".mdb";
            mApp = pApp;
            this.App = pApp;
            //-------------------LayerTemparatures-------------------
            #region Layer Temerature grid
            try
            {
               
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("Variable", LayerTemperaturesData());
                bag.WriteProperty("AutoNumbering", true);
                bag.WriteProperty("IsResult", true);
                bag.WriteProperty("AllowColumnHidden", false);
                bag.WriteProperty("GridName", "grdbLayerTemperatures");
                bag.WriteProperty("TabViewModel", this);
                grdbLayerTemperatures = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(bag), pApp);
            }
            catch { }
            #endregion
            label13 = "Stream temperatures in all layers saved at these points";

            UnitContainer
                .Resolve<IEventAggregator>()
                .GetEvent<RunCompletedEvent>()
                .Subscribe(RunCompleted);
        }

        private string LayerTemperaturesData()
        {
            // The two position arrays always head the list; if the wall count can't be parsed,
            // only these two are returned.
            string strArrays = "PartingSheet_PointNumber,PartingSheet_DistanceFromA";
            if (LayerTempData == null)
                LayerTempData = new Dictionary<string, IATVArray>();
            int numWalls;
            if (int.TryParse(mApp.ResultScalars["PartingSheet_NumWalls"].szValue, out numWalls))
            {
                IATVArray oLayerTemps = mApp.ResultArrays["LayerSaved_Temperatures"];
                IATVArray arrLayerTemp;
                // Arrays are registered only while the dictionary is empty, so a repeat call
                // before RunCompleted clears it reuses the entries and adds no duplicate keys;
                // e.g. NumWalls 4 gives Temporary_LayerSaved_Temperatures1 to 3.
                if (LayerTempData.Count.Equals(0) && numWalls > 0 && oLayerTemps != null)
                {
                    //Looping till number of walls - 1, creating or reusing a temporary array for each layer.
                    for (int numLayers = 1; numLayers < numWalls; numLayers++)
                    {
                        // An array already in TempArrays under this name is reused; a new one
                        // copies the source's size per set, type, category and unit.
                        if (mApp.TempArrays["Temporary_LayerSaved_Temperatures" + numLayers] == null)
                        {
                            arrLayerTemp = mApp.TempArrays.Add(mApp, "", oLayerTemps.SizePerSet, "Temporary_LayerSaved_Temperatures" + numLayers, oLayerTemps.VType,
                                oLayerTemps.Category, oLayerTemps.Uom, false, 0);
                            arrLayerTemp.Enabled = false;
                            LayerTempData.Add(arrLayerTemp.Name, arrLayerTemp);
                        }
                        else
                            LayerTempData.Add("Temporary_LayerSaved_Temperatures" + numLayers, mApp.TempArrays["Temporary_LayerSaved_Temperatures" + numLayers]);
                    }
                }
                int numPointPlots;
                // Copying runs only when the point plot count parses as a positive number and the
                // source array exists.
                if (int.TryParse(mApp.ResultScalars["PartingSheet_NumPointPlots"].szValue, out numPointPlots) && oLayerTemps != null && numPointPlots > 0)
                {
                    // The app's DoCheck flag is switched off during the bulk writes and put back
                    // to its earlier value afterwards.
                    bool prevDocCheck = mApp.DoCheck;
                    mApp.DoCheck = false;
                    for (short numLayers = 1; numLayers < numWalls; numLayers++)
                    {
                        // A layer's array is added to the returned list only when
                        // PartingSheet_DistanceFromA has data, so with no distances the grid shows
                        // just the two base arrays.
                        if (mApp.ResultArrays["PartingSheet_DistanceFromA"].GetNonEmptySize() > 0)
                        {
                            strArrays = strArrays + ",Temporary_LayerSaved_Temperatures" + numLayers;
                            for (short i = 1; i <= numPointPlots; i++)
                            {
                                // The source value at (numLayers, i), read in pure SI, becomes
                                // entry i of that layer's array; e.g. with 3 point plots, layer
                                // 2's array gets the values at (2,1), (2,2) and (2,3).
                                LayerTempData["Temporary_LayerSaved_Temperatures" + numLayers].set_ValuesPureSI(i, oLayerTemps.get_szValues2PureSI(numLayers, i));
                            }
                        }
                    }
                    mApp.DoCheck = prevDocCheck;
                }
            }
            return strArrays;
        }

        void RunCompleted(string para)
        {
            string strName; 
            // Every temporary array is removed from TempArrays before the dictionary is cleared,
            // so LayerTemperaturesData creates fresh arrays for the new run.
            foreach (string val in LayerTempData.Keys)
            {
                strName = val;
                mApp.TempArrays.Remove(ref strName);
            }

            LayerTempData.Clear();
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("Variable", LayerTemperaturesData());
                bag.WriteProperty("AutoNumbering", true);
                bag.WriteProperty("IsResult", true);
                bag.WriteProperty("AllowColumnHidden", false);
                bag.WriteProperty("GridName", "grdbLayerTemperatures");
                bag.WriteProperty("TabViewModel", this);
                // The new variable list and data are built first; only then is the old grid
                // disposed and replaced through the property so the view is notified.
                if (_grdbLayerTemperatures != null)
                {
                    _grdbLayerTemperatures.Dispose();
                }
                grdbLayerTemperatures = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(bag), mApp);
            }
            catch { }
        }


        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            // Matches the subscription made in InitViewModel so later runs no longer call
            // RunCompleted.
            UnitContainer
                .Resolve<IEventAggregator>()
                .GetEvent<RunCompletedEvent>()
                .Unsubscribe(RunCompleted);
        }
    }
}
