/*
 * Shows a read-only results grid of stream inlet and outlet properties, with an Inlet and an
 * Outlet column per stream, plus one "Draw-off Number" column for each entry beyond two per
 * stream. For each of fifteen result arrays, the non-empty values are copied into a temp array
 * named "TimsArray" plus its index, which is disabled and recorded in InOutPropertyData; the
 * comma-joined temp names become the grid's Variable list. InitViewModel builds the grid and
 * subscribes RunCompleted to App.RunFinished. After each run, the recorded temp arrays are removed
 * and the grid is rebuilt.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class InletAndOutletPropertiesViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Temp arrays created by InOutPropertiesCombine, keyed by name; RunCompleted uses these
        /// keys to remove them from App.TempArrays.
        /// </summary>
        private Dictionary<string, IATVArray> InOutPropertyData;
        /// <summary>
        /// Set by MakeGridHeading when draw-off columns exist, and then the grid gets an explicit
        /// Width of 110; nothing here sets it back to false.
        /// </summary>
        private Boolean hasDrawOff = false;
        private EDRResultsRowDataGridViewModel _grdpropertiesinout;
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Holds the same object as App; the helper methods read through this field.
        /// </summary>
        private IATVApp mApp;
        public InletAndOutletPropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Inlet and Outlet Properties";
        }

        public EDRResultsRowDataGridViewModel grdpropertiesinout
        {
            get
            {
                return _grdpropertiesinout;
            }
            set
            {
                _grdpropertiesinout = value;
                NotifyPropertyChanged("grdpropertiesinout");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            mApp = pApp;
            String Designtype = "PlateFin"; ;
            // The service path is joined directly with the relative part, with no separator added
            // between them.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + Designtype + ".mdb";
            App = pApp;
            MakeGrdPropertiesInOut();
            App.RunFinished += RunCompleted;
        }
        /// <summary>
        ///  Returning: string: csv string list containing the names of the temporary property arrays
        /// </summary>
        private String InOutPropertiesCombine()
        {
            IATVArray resultsArray;
            IATVArray tempArray;
            String[] properties = { "StreamPropIO_Pressure", "StreamPropIO_Temperature", "StreamPropIO_SpecificEnthalpy", "StreamPropIO_Quality", "StreamPropIO_LiquidDensity", "StreamPropIO_LiquidSpecificHeat", "StreamPropIO_LiquidViscosity", "StreamPropIO_LiquidThermalCond", "StreamPropIO_SurfaceTension", "StreamPropIO_LiquidMolecularWeight", "StreamPropIO_VaporDensity", "StreamPropIO_VaporSpecificHeat", "StreamPropIO_VaporViscosity", "StreamPropIO_VaporThermalCond", "StreamPropIO_VaporMolecularWeight" };
            Int32 totalzs;
            String strArray = "";
            if (InOutPropertyData == null)
            {
                InOutPropertyData = new Dictionary<string, IATVArray>();
            }
            // Fifteen iterations, one per entry in properties, using the same index for the temp
            // array name.
            for (int i = 0; i < 15; i++)
            {
                resultsArray = mApp.ResultArrays[properties[i]];
                tempArray = mApp.TempArrays["TimsArray" + i];
                // An existing temp array is reused; otherwise one is created with the results
                // array's size per set, value type, category and unit.
                if (tempArray == null)
                {
                    tempArray = mApp.TempArrays.Add(mApp, "", (int)resultsArray.SizePerSet, "TimsArray" + i, resultsArray.VType, resultsArray.Category, resultsArray.Uom);
                }
                totalzs = mApp.ResultArrays[properties[i]].GetNonEmptySize();
                // Copies 1-based indices 1 to the non-empty count, so entries past that count keep
                // whatever the temp array already held.
                for (short j = 1; j <= totalzs; j++)
                {
                    tempArray.set_szValues(j, resultsArray.get_szValues(j));
                }
                // The first name stands alone and later ones are prefixed with a comma, so two
                // arrays A and B give "A,B".
                if (strArray == "")
                {
                    strArray = tempArray.Name;
                }
                else
                {
                    strArray = strArray + "," + tempArray.Name;
                }
                tempArray.Enabled = false;
                // Dictionary.Add throws on a duplicate key, so this needs an empty dictionary;
                // RunCompleted clears it first, and a throw is swallowed by
                // MakeGrdPropertiesInOut's catch.
                InOutPropertyData.Add(tempArray.Name, tempArray);
            }
            return strArray;
        }

        private void RunCompleted()
        {
            // Covers a run finishing before any grid build has created the dictionary.
            InOutPropertyData = InOutPropertyData ?? new Dictionary<string, IATVArray>();
            foreach (String strKey in InOutPropertyData.Keys)
            {
                // Copied to a local because a foreach iteration variable cannot be passed by ref.
                string strArrayName = strKey;
                mApp.TempArrays.Remove(ref strArrayName);
            }
            // Cleared only after the loop, since removing keys while enumerating the dictionary
            // would throw.
            InOutPropertyData.Clear();
            MakeGrdPropertiesInOut();
        }

        private void MakeGrdPropertiesInOut()
        {
            try
            {
                EDRPropertyBag modelInfoBag = new EDRPropertyBag();
                // The heading is built before the Width check because MakeGridHeading is what sets
                // hasDrawOff.
                modelInfoBag.WriteProperty("GridHeading", MakeGridHeading());
                modelInfoBag.WriteProperty("IsResult", true);
                modelInfoBag.WriteProperty("AllowColumnHidden", true);
                modelInfoBag.WriteProperty("Variable", InOutPropertiesCombine());
                modelInfoBag.WriteProperty("HeaderCaptionWidth", 200);
                modelInfoBag.WriteProperty("TabViewModel", this);
                if (hasDrawOff == true)
                {
                    modelInfoBag.WriteProperty("Width", 110);
                }
                if (_grdpropertiesinout != null)
                {
                    _grdpropertiesinout.Dispose();
                }
                grdpropertiesinout = new EDRResultsRowDataGridViewModel(GetRowDataGridViewModelArgs(modelInfoBag));
            }
            catch
            {
            }
        }

        /// <summary>
        ///  Returning: strHeading string: csv string list containing the column headings of the streams and draw-offs
        /// </summary>
        private String MakeGridHeading()
        {
            String strHeading = String.Empty;
            // int.Parse throws on a value such as "3.0"; the caller's catch then leaves the
            // existing grid in place.
            int numStreams = int.Parse(mApp.ResultScalars["Exch_NumStreams"].szValuePureSI);
            for (int i = 1; i <= numStreams; i++)
            {
                strHeading = strHeading + "Stream " + i + " Inlet,Stream " + i + " Outlet,";
            }
            // With 3 streams and 8 non-empty pressure entries, 8 - 6 = 2 draw-off columns are
            // added.
            Int32 totalDrawOff = mApp.ResultArrays["StreamPropIO_Pressure"].GetNonEmptySize() - numStreams * 2;
            if (totalDrawOff > 0)
            {
                hasDrawOff = true;
                for (int i = 1; i <= totalDrawOff; i++)
                {
                    strHeading = strHeading + "Draw-off Number " + i + ",";
                }
            }
            // Drops the trailing comma; with no streams and no draw-offs the string is empty and
            // Remove throws, which the caller swallows.
            strHeading = strHeading.Remove(strHeading.Length - 1);
            return strHeading;
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
            {
                App.RunFinished -= RunCompleted;
            }
            if (grdpropertiesinout != null)
            {
                // The grid is disposed only after the RunFinished handler has been detached.
                grdpropertiesinout.Dispose();
            }
        }
    }
}
