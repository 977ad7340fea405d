/*
 * Builds and hosts the resonance analysis results grid. ResonanceAnalysisViewModel assembles one
 * row description per result array, each with a caption from the application and, for most rows, a
 * unit view model. It hands these to ResAnalysisGridViewModel. The grid is built in InitViewModel
 * and rebuilt each time the application raises RunFinished, with the old grid disposed first.
 * ResAnalysisGridViewModel changes how four ratio rows are filled and exported, appending a marker
 * to values strictly between 0.8 and 1.2, and leaves every other row to the base grid.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using ATVTubeLayout;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Results grid whose rows are result arrays and whose columns are record positions within the
    /// active data set; only the four ratio arrays (arVibResFvFn, arVibResFvFa, arVibResFtFn,
    /// arVibResFtFa) get custom formatting.
    /// </summary>
    public class ResAnalysisGridViewModel : EDRResultsRowDataGridViewModel
    {
        public ResAnalysisGridViewModel(EDRRowDataGridViewModelArgs args) : base(args) { }

        /// <summary>
        /// Fills every column of one row. For the four ratio arrays each column is read directly
        /// from the array, converted to the row's display unit and marked when close to 1; any
        /// other row is handled by the base grid.
        /// </summary>
        public override void RefreshRow(IOnPropertyChanged item)
        {
            // The row object carries its array key under the special Name property; that key picks
            // both the formatting branch and the array data entry.
            string pName = (string)GetSpecialPropertyGetter("Name")(item);
            if (pName == "arVibResFvFn" || pName == "arVibResFvFa" || pName == "arVibResFtFn" || pName == "arVibResFtFa")
            {
                // The array data entry for the key supplies the array itself, its active data set
                // and the unit view model used below.
                IATVArray arProp = _ATVArrayData[pName].Data;
                short arSizePerSet = arProp.SizePerSet;
                // Arrays store several data sets back to back, so the active set starts at
                // (DataSet - 1) * SizePerSet. Example: DataSet 2 with SizePerSet 10 gives start
                // 10, so column 0 reads element 11, because elements are 1-based.
                short start = (short)((_ATVArrayData[pName].DataSet - 1) * arSizePerSet);
                for (int i = 0; i < TotalRecords; i++)
                {
                    // Empty elements stay as an empty string so the cell shows blank rather than a
                    // number.
                    object v = string.Empty;
                    if (!arProp.IsElementEmpty((short)(i + 1 + start)))
                    {
                        // The value is fetched in the row's chosen unit, so the marker test below
                        // applies to the number as displayed.
                        v = arProp.GetElement((short)(i + 1 + start)).GetValue(_ATVArrayData[pName].UOMViewModel.UnitString, true);
                        if (v == null) v = string.Empty;
                        else
                        {
                            double dTmp;
                            // Only values that parse as numbers are tested; text results pass
                            // through without a marker.
                            if (double.TryParse(v.ToString(), out dTmp))
                            {
                                // Both bounds are exclusive: 0.95 becomes "0.95 *", while exactly
                                // 0.8 or 1.2 get no marker.
                                if (0.8 < dTmp && dTmp < 1.2)
                                {
                                    v += " *";
                                }
                            }
                        }
                    }
                    // Setter i writes column i of the row; the matching AnonProperty change
                    // notification is what makes the bound cell redraw.
                    PropertySetters[i](item, v.ToString());
                    item.OnPropertyChanged("AnonProperty" + i);
                }
            }
            else
                base.RefreshRow(item);
        }

        /// <summary>
        /// Returns the text of one cell. Only when the caller asks for special values, names itself
        /// ResonanceAnalysisViewModel and the row is one of the four ratio arrays is the text built
        /// here, with col as the record position; every other request goes to the base
        /// implementation.
        /// </summary>
        public override string GetCellValue2(int row, int col, bool bSpecialValue = false, string strFormViewModelName = "", List<bool> lstIsFormatText = null)
        {
            object oRow = Source[row];
            string pName = (string)GetSpecialPropertyGetter("Name")(oRow);
            IATVArray arProp = _ATVArrayData[pName].Data;
            CellValueType valueType = _ATVArrayData[pName].ValueType;
            short arSizePerSet = arProp.SizePerSet;
            // Same data-set offset as RefreshRow, so returned text and on-screen cells read the
            // same element.
            short start = (short)((_ATVArrayData[pName].DataSet - 1) * arSizePerSet);
            object v = string.Empty;
            if (bSpecialValue && strFormViewModelName == "ResonanceAnalysisViewModel")
            {
                if (pName == "arVibResFvFn" || pName == "arVibResFvFa" || pName == "arVibResFtFn" || pName == "arVibResFtFa")
                {

                    // col is zero-based while array elements are 1-based, hence the + 1.
                    if (!arProp.IsElementEmpty((short)(col + 1 + start)))
                    {
                        v = arProp.GetElement((short)(col + 1 + start)).GetValue(_ATVArrayData[pName].UOMViewModel.UnitString, true);
                        if (v == null) v = string.Empty;
                        else
                        {
                            double dTmp;
                            if (double.TryParse(v.ToString(), out dTmp))
                            {
                                if (0.8 < dTmp && dTmp < 1.2)
                                {
                                    v += " *";
                                    // lstIsFormatText acts as an output flag: its first entry is
                                    // set to tell the caller this cell carries the marker and may
                                    // need distinct formatting. A null or empty list is left
                                    // alone.
                                    if (lstIsFormatText != null && lstIsFormatText.Count > 0)
                                    {
                                        lstIsFormatText[0] = true;
                                    }
                                }
                            }
                        }
                    }

                    // Returns the marked, unmarked or blank text directly, without consulting the
                    // base implementation.
                    return v.ToString();
                }
            }

            return base.GetCellValue2(row, col, bSpecialValue, strFormViewModelName, lstIsFormatText);
        }
    }

    /// <summary>
    /// Fixed report tab that owns the resonance analysis grid and recreates it whenever a run
    /// finishes.
    /// </summary>
    public class ResonanceAnalysisViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Set once in the constructor; shells and legs read through it on every access, so they
        /// follow the form's current selectors.
        /// </summary>
        readonly OutVibResFormViewModel _vibRes;
        private EDRResultsRowDataGridViewModel _grdbResAnalysis;
        public ResonanceAnalysisViewModel(IUnityContainer unityContainer, OutVibResFormViewModel vibRes) : base(unityContainer)
        {
            TabCaptionDefault = "Resonance Analysis (HTFS)";

            _vibRes = vibRes;
        }

        public EDRResultsRowDataGridViewModel grdbResAnalysis
        {
            get { return _grdbResAnalysis; }
            private set { _grdbResAnalysis = value; Notify("grdbResAnalysis"); }
        }
        public EDRSeriesComboBoxViewModel shells { get { return _vibRes.shells; } }
        public EDRSeriesComboBoxViewModel legs { get { return _vibRes.legs; } }

        /// <summary>
        /// App must be assigned before MakegrdbResAnalysis runs, since that method builds its
        /// arguments from App. The grid is built once here and again after each finished run.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            App.RunFinished += new IATVApp.RunFinishedEventHandler(MakegrdbResAnalysis);
            MakegrdbResAnalysis();
        }

        /// <summary>
        /// Describes the grid as eighteen rows, each keyed by a result array name and captioned by
        /// the application. Most rows also get a unit view model, looked up on this tab with a key
        /// of the form Uom&lt;name&gt;|true|true. The order of Info is the order the rows appear.
        /// </summary>
        public EDRRowDataGridViewModelArgs GenerateEDRRowDataGridViewModelArgs(IATVApp pApp)
        {
            App = pApp;

            const string
                strgrdbResAnalysis_Header_RVID_018 = "arVibResTubeRef",
                strgrdbResAnalysis_Header_RVID_020 = "arVibResTubeLoc",
                strgrdbResAnalysis_Header_RVID_012 = "arVibResLoc",
                strgrdbResAnalysis_Header_RVID_040 = "arVibResInd",
                strgrdbResAnalysis_Header_RVID_022 = "arVibResSpan",
                strgrdbResAnalysis_Header_RVID_041 = "arVibResFvFn",
                strgrdbResAnalysis_Header_RVID_042 = "arVibResFvFa",
                strgrdbResAnalysis_Header_RVID_045 = "arVibResFtFn",
                strgrdbResAnalysis_Header_RVID_046 = "arVibResFtFa",
                strgrdbResAnalysis_Header_RVID_085 = "arVibVorShedAmp",
                strgrdbResAnalysis_Header_RVID_086 = "arVibTurbBufAmp",
                strgrdbResAnalysis_Header_RVID_092 = "arVibTemaAmpLim",
                strgrdbResAnalysis_Header_RVID_047 = "arVibResNatFreq",
                strgrdbResAnalysis_Header_RVID_060 = "arVibResAcRes",
                strgrdbResAnalysis_Header_RVID_063 = "arVibResFlowVel",
                strgrdbResAnalysis_Header_RVID_036 = "arVibCrossFlowFrac",
                strgrdbResAnalysis_Header_RVID_042_1 = "arVibResRhoV2",
                strgrdbResAnalysis_Header_RVID_066 = "arVibResStrouNum";

            RowDataInfo
                strgrdbResAnalysis_Header_RVID_018_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_018 },

                strgrdbResAnalysis_Header_RVID_020_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_020 },

                strgrdbResAnalysis_Header_RVID_012_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_012 },

                strgrdbResAnalysis_Header_RVID_040_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_040 },

                strgrdbResAnalysis_Header_RVID_022_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_022 },

                strgrdbResAnalysis_Header_RVID_041_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_041 },

                strgrdbResAnalysis_Header_RVID_042_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_042 },

                strgrdbResAnalysis_Header_RVID_045_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_045 },

                strgrdbResAnalysis_Header_RVID_046_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_046 },

                strgrdbResAnalysis_Header_RVID_085_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_085 },

                strgrdbResAnalysis_Header_RVID_086_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_086 },

                strgrdbResAnalysis_Header_RVID_092_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_092 },

                strgrdbResAnalysis_Header_RVID_047_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_047 },

                strgrdbResAnalysis_Header_RVID_060_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_060 },

                strgrdbResAnalysis_Header_RVID_063_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_063 },

                strgrdbResAnalysis_Header_RVID_036_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_036 },

                strgrdbResAnalysis_Header_RVID_042_1_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_042_1 },

                strgrdbResAnalysis_Header_RVID_066_Info = new RowDataInfo { Key = strgrdbResAnalysis_Header_RVID_066 };

            strgrdbResAnalysis_Header_RVID_018_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_018_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_020_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_020_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_012_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_012_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_040_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_040_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_022_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_022_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_041_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_041_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_042_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_042_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_045_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_045_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_046_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_046_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_085_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_085_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_086_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_086_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_092_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_092_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_047_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_047_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_060_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_060_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_063_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_063_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_036_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_036_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_042_1_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_042_1_Info.Key, true) as string;

            strgrdbResAnalysis_Header_RVID_066_Info.Header = pApp.GetCaptionByValue(strgrdbResAnalysis_Header_RVID_066_Info.Key, true) as string;

            // These three rows are shown as multi-value cells with units; the others keep the
            // default value type.
            strgrdbResAnalysis_Header_RVID_020_Info.ValueType = CellValueType.MultiValueWithUOM;

            strgrdbResAnalysis_Header_RVID_012_Info.ValueType = CellValueType.MultiValueWithUOM;

            strgrdbResAnalysis_Header_RVID_040_Info.ValueType = CellValueType.MultiValueWithUOM;

            strgrdbResAnalysis_Header_RVID_022_Info.UOMViewModel = this["UomarVibResSpan|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_041_Info.UOMViewModel = this["UomarVibResFvFn|true|true"] as EDRReadOnlyUOMViewModel;
            // The four ratio rows, arVibCrossFlowFrac and arVibResStrouNum hide their unit label,
            // although a unit view model is still assigned to each.
            strgrdbResAnalysis_Header_RVID_041_Info.HideUOM = true;

            strgrdbResAnalysis_Header_RVID_042_Info.UOMViewModel = this["UomarVibResFvFa|true|true"] as EDRReadOnlyUOMViewModel;
            strgrdbResAnalysis_Header_RVID_042_Info.HideUOM = true;

            strgrdbResAnalysis_Header_RVID_045_Info.UOMViewModel = this["UomarVibResFtFn|true|true"] as EDRReadOnlyUOMViewModel;
            strgrdbResAnalysis_Header_RVID_045_Info.HideUOM = true;
            strgrdbResAnalysis_Header_RVID_046_Info.UOMViewModel = this["UomarVibResFtFa|true|true"] as EDRReadOnlyUOMViewModel;
            strgrdbResAnalysis_Header_RVID_046_Info.HideUOM = true;

            strgrdbResAnalysis_Header_RVID_085_Info.UOMViewModel = this["UomarVibVorShedAmp|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_086_Info.UOMViewModel = this["UomarVibTurbBufAmp|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_092_Info.UOMViewModel = this["UomarVibTemaAmpLim|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_047_Info.UOMViewModel = this["UomarVibResNatFreq|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_060_Info.UOMViewModel = this["UomarVibResAcRes|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_063_Info.UOMViewModel = this["UomarVibResFlowVel|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_036_Info.UOMViewModel = this["UomarVibCrossFlowFrac|true|true"] as EDRReadOnlyUOMViewModel;
            strgrdbResAnalysis_Header_RVID_036_Info.HideUOM = true;
            strgrdbResAnalysis_Header_RVID_042_1_Info.UOMViewModel = this["UomarVibResRhoV2|true|true"] as EDRReadOnlyUOMViewModel;

            strgrdbResAnalysis_Header_RVID_066_Info.UOMViewModel = this["UomarVibResStrouNum|true|true"] as EDRReadOnlyUOMViewModel;
            strgrdbResAnalysis_Header_RVID_066_Info.HideUOM = true;

            // TotalRecords is the valid size of the arVibResTubeRef array; GetValidSize also fills
            // that row's DataSet through the ref argument, so the record count and that row's data
            // set come from one call. HeaderCaptionWidth and Width are fixed sizes for the caption
            // column and each value column.
            return new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                TabViewModel = this,
                TotalRecords = pApp.GetResultArray(strgrdbResAnalysis_Header_RVID_018_Info.Key, false).GetValidSize(ref strgrdbResAnalysis_Header_RVID_018_Info.DataSet),
                HeaderCaptionWidth = 280,
                
                Info = 
                {
                    strgrdbResAnalysis_Header_RVID_018_Info,
                    strgrdbResAnalysis_Header_RVID_020_Info,
                    strgrdbResAnalysis_Header_RVID_012_Info,
                    strgrdbResAnalysis_Header_RVID_040_Info,
                    strgrdbResAnalysis_Header_RVID_022_Info,
                    strgrdbResAnalysis_Header_RVID_041_Info,
                    strgrdbResAnalysis_Header_RVID_042_Info,
                    strgrdbResAnalysis_Header_RVID_045_Info,
                    strgrdbResAnalysis_Header_RVID_046_Info,
                    strgrdbResAnalysis_Header_RVID_085_Info,
                    strgrdbResAnalysis_Header_RVID_086_Info,
                    strgrdbResAnalysis_Header_RVID_092_Info,

                    strgrdbResAnalysis_Header_RVID_047_Info,
                    strgrdbResAnalysis_Header_RVID_060_Info,
                    strgrdbResAnalysis_Header_RVID_063_Info,
                    strgrdbResAnalysis_Header_RVID_036_Info,
                    strgrdbResAnalysis_Header_RVID_042_1_Info,
                    strgrdbResAnalysis_Header_RVID_066_Info
                },
                Width = 60
            };

        }

        /// <summary>
        /// Disposes the current grid and detaches the RunFinished handler so a closed tab is not
        /// rebuilt by later runs; the App check skips unsubscribing when no application was
        /// attached.
        /// </summary>
        public override void UnRegisterEvents()
        {
            grdbResAnalysis.Dispose();
            if (App != null)
            {
                App.RunFinished -= MakegrdbResAnalysis;
            }
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Forwards the data set number to the current grid, which InitViewModel must already have
        /// built.
        /// </summary>
        public void ChangeGridDataSet(short nSet)
        {
            grdbResAnalysis.ChangeDataSet(nSet);
        }

        /// <summary>
        /// Serves both as the RunFinished handler and as the first build. It disposes any previous
        /// grid before creating a new one from fresh arguments, so each run's results replace the
        /// old grid instead of leaving it alive.
        /// </summary>
        void MakegrdbResAnalysis()
        {
            if (grdbResAnalysis != null)
            {
                grdbResAnalysis.Dispose();
            }
            EDRRowDataGridViewModelArgs args = GenerateEDRRowDataGridViewModelArgs(App);
            args.TabViewModel = this;
            // Assigning through the property raises the grdbResAnalysis notification, which makes
            // the view rebind to the new grid.
            grdbResAnalysis = new ResAnalysisGridViewModel(args);
        }
    }
}
