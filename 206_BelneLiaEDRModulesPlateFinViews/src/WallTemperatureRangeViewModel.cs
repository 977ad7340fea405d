/*
 * Shows a column results grid of per-point wall-temperature values. One column comes from a
 * temporary array holding letter forms of the layer-type codes. LayerTypeConvert fills that array
 * and returns the comma-separated column list. It runs once at init to configure the grid, and
 * again after each App.RunFinished, followed by UpdateData(true) so the grid rereads the refilled
 * array.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class WallTemperatureRangeViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Read by LayerTypeConvert, so it must be set before that method is first called.
        /// </summary>
        IATVApp mApp;
        public WallTemperatureRangeViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Wall Temperature Range";
        }
        public string MetaDBPath { get; private set; }

        public EDRResultsColumnDataGridViewModel grdbWallHeat1 { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string mPackageType = "PlateFin";
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + mPackageType + ".mdb";
            
            mApp = pApp;
            this.App = pApp;
            
            #region InitResultGrid
            try
            {
                EDRPropertyBag ebg = new EDRPropertyBag();
                // LayerTypeConvert both fills the temporary array and returns the variable list,
                // so the column data exists before the grid is built.
                ebg.WriteProperty("Variable", LayerTypeConvert());
                ebg.WriteProperty("IsResult", true);
                ebg.WriteProperty("AllowColumnHidden", true);
                ebg.WriteProperty("GridName", "grdbWallHeat1");
                // Fourteen widths, one for each of the fourteen names in the list from
                // LayerTypeConvert, in the same order.
                ebg.WriteProperty("DataWidth", "100,140,130,130,140,140,140,120,120,140,140,140,100,140");
                ebg.WriteProperty("SizeKey", "Point_PointNumber");
                ebg.WriteProperty("TabViewModel", this);
                this.grdbWallHeat1 = new EDRResultsColumnDataGridViewModel(this.GetDataGridViewModelArgs(ebg),pApp);
            }
            catch { }
            #endregion

            // Attached outside the try, so it is registered even if the grid build threw; the
            // handler checks the grid for null.
            this.App.RunFinished += ResetLayerTypeText;
        }

        void ResetLayerTypeText()
        {
            // The returned list is discarded; only the side effect of refilling the temporary
            // array is needed here.
            this.LayerTypeConvert();
            if (this.grdbWallHeat1 != null)
            {
                this.grdbWallHeat1.UpdateData(true);
            }
        }

        string LayerTypeConvert()
        {
            // Source codes come from the result array; letters go into a temporary array looked up
            // by name.
            IATVArray layerTyp = this.mApp.ResultArrays["WallTemp_MaxTwTwLayerType"];
            IATVArray arrCharLayerTyp = this.mApp.TempArrays["Layer_Type_Letter2"]; 
            // The temporary array is created only on the first call, sized from the source's
            // SizePerSet at that time; later calls reuse it.
            if (arrCharLayerTyp == null)
                arrCharLayerTyp = this.mApp.TempArrays.Add(this.mApp, "", (int)layerTyp.SizePerSet, "Layer_Type_Letter2", "", 3, "", false, 0); 
 // The temporary array's Name is placed in the column list, so the grid reads that array as the
 // thirteenth column.
 string TabledataLsit = "Point_PointNumber,Point_DistanceFromA,Point_MeanTemperatureHot,Point_MeanTemperatureCold," +
"Point_MeanTemperatureDifference,WallTemp_Mean,WallTemp_Range,WallTemp_Minimum,WallTemp_Maximum,WallTemp_MinTwWallNumber," +
"WallTemp_MaxTwWallNumber,WallTemp_MaxTwTw," + arrCharLayerTyp.Name + ",WallTemp_MaxTwTwLayerNumber";
            arrCharLayerTyp.Enabled = false;
            // When row 1 is null or empty, no row is rewritten and the array keeps the letters
            // from the previous call.
            if (layerTyp.get_szValues(1) != null && layerTyp.get_szValues(1) != "")
            { 
                // Rows are addressed from 1 through SizePerSet inclusive.
                for (short rw = 1; rw <= layerTyp.SizePerSet; rw++)
                {
                    // Only the first character is used, and adding 16 to a digit's character code
                    // gives a letter: '1' (49) becomes 'A' (65), '2' becomes 'B', and "12" also
                    // becomes 'A'.
                    if (!string.IsNullOrEmpty(layerTyp.get_szValues(rw)) && Char.IsDigit(layerTyp.get_szValues(rw)[0]))
                    {
                        arrCharLayerTyp.set_szValues(rw,Convert.ToChar(layerTyp.get_szValues(rw)[0] + 16).ToString());
                    }
                    else
                    {
                        // Non-digit codes are shown blank. An empty string at this row is also
                        // shown blank.
                        arrCharLayerTyp.set_szValues(rw, "");
                    }
                }
                
            } 
            return TabledataLsit;
        }

        /// <summary>
        /// Overide base to unregister addtional items
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The base unregisters first; then the RunFinished handler is removed if an app was
            // set.
            base.UnRegisterEvents();
            if (this.App != null)
            {
                this.App.RunFinished -= ResetLayerTypeText;
            }
        }
    }
}
