/*
 * Builds the DataTables and images that the report shows for a tray section. These are per-stage
 * hydraulic condition and physical-property tables, generic rows that pair values with display
 * units, picketed-weir geometry tables shaped by the pass count, and WPF elements rendered to GDI+
 * bitmaps. The hydraulic tables are built in two passes. First, each column collector gathers one
 * cell text per stage. Then only collectors that report data become DataTable columns, and rows
 * are filled by stage index with the stage label in column 0. All display text and unit labels
 * come from _unitsHelper, stability diagrams come from _sdp, and disposal resets _sdp once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        /// <summary>
        /// Returns null when the section result is not a TraySectionResultData or has no hydraulic
        /// results. Otherwise it returns one row per HydraulicResults entry, in the dictionary's
        /// key enumeration order.
        /// </summary>
        public DataTable GetSectionTrayStateConditions(SectionContext context, StageType st)
        {
            TraySectionResultData rd = context.SectionResult as TraySectionResultData;
            if (rd == null || rd.HydraulicResults == null)
            {
                return null;
            }

            // For either user-subroutine stage type, only the two temperature columns are
            // collected. The four flow collectors stay null, and every later use of them is
            // guarded by this same flag.
            bool isRatingOrSizingWithSubroutine = st == StageType.TrayRatingWithUserSubroutine
                                                  || st == StageType.TraySizingWithUserSubroutine;

            var stages = new List<string>();
            HydraulicTableColumnData tempLq = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_LiquidTemperature),
                tempVa = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_VaporTemperature);
            HydraulicTableColumnData mflowLq = null,
                mflowVa = null,
                vflowLq = null,
                vflowVa = null;
            if (!isRatingOrSizingWithSubroutine)
            {
                mflowLq = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_LiquidMassFlow);
                mflowVa = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_VaporMassFlow);
                vflowLq = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_LiquidVolumnFlow);
                vflowVa = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_VaporVolumnFlow);
            }

            // The row loop below reads each collector's CellTexts by the same index as stages.
            // That relies on each active collector getting exactly one append per stage, in this
            // loop's order.
            foreach (var key in rd.HydraulicResults.Keys)
            {
                TrayHydraulicPerformance tp = rd.HydraulicResults[key];

                stages.Add(
                    this.GetDisplayStage(
                        context.ColumnData, tp.TrayNumber.Value));
                TryAppendHydraulicData(tempLq, tp.TemperatureLiquid);
                TryAppendHydraulicData(tempVa, tp.TemperatureVapor);
                
                if (!isRatingOrSizingWithSubroutine)
                {
                    TryAppendHydraulicData(mflowLq, tp.MassLiquidRate);
                    TryAppendHydraulicData(mflowVa, tp.MassVaporRate);
                    TryAppendHydraulicData(vflowLq, tp.VolumetricLiquidRate);
                    TryAppendHydraulicData(vflowVa, tp.VolumetricVaporRate);
                }
            }

            var t = new DataTable();
            List<HydraulicTableColumnData> validColumns = new List<HydraulicTableColumnData>();
            // The host is resolved on every call. Only the RensaVex host labels the first column
            // as a tray number; any other host, or a null resolution, labels it as a stage.
            var hostApplicationInfo = this._unityContainer.Resolve<IHostApplicationInfo>();
            if (hostApplicationInfo != null && hostApplicationInfo.HostApplicationType ==
                ApplicationType.RensaVex)
            {
                t.Columns.Add(ReportResources.Report_Hydraulic_Detail_TrayNumber);
            }
            else
            {
                t.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);
            }

            // Columns are added to the table in the same order they are added to validColumns. So
            // DataTable column i+1 always holds validColumns[i], and column 0 holds the stage
            // label.
            TryAppendHydraulicColumn(t, validColumns, tempLq);
            TryAppendHydraulicColumn(t, validColumns, tempVa);
            if (!isRatingOrSizingWithSubroutine)
            {
                TryAppendHydraulicColumn(t, validColumns, mflowLq);
                TryAppendHydraulicColumn(t, validColumns, mflowVa);
                TryAppendHydraulicColumn(t, validColumns, vflowLq);
                TryAppendHydraulicColumn(t, validColumns, vflowVa);
            }

            // Example: with 3 stages where tempLq has data and tempVa does not, the columns are
            // [Stage, tempLq header]. There are 3 rows, and row 1 gets stages[1] and
            // tempLq.CellTexts[1].
            for (int row = 0; row < stages.Count; row++)
            {
                DataRow dr = t.NewRow();
                try
                {
                    dr[0] = stages[row];
                    for (int i = 0; i < validColumns.Count; i++)
                    {
                        string txt = string.Empty;
                        try
                        {
                            // A collector with fewer texts than stages leaves the cell as an empty
                            // string instead of indexing past its end.
                            if (validColumns[i].CellTexts.Count > row)
                            {
                                txt = validColumns[i].CellTexts[row];
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // An exception while reading one cell is swallowed and the cell stays
                        // empty. An exception elsewhere in the row falls to the outer catch, which
                        // drops the whole row from the table.
                        dr[i + 1] = txt;
                    }

                    t.Rows.Add(dr);
                }
                catch (Exception)
                {
                }
            }
            return t;
        }

        /// <summary>
        /// Follows the same two-pass build as GetSectionTrayStateConditions, but with seven
        /// physical-property collectors that are always all collected, whatever the stage type. It
        /// returns null under the same conditions.
        /// </summary>
        public DataTable GetSectionTrayPhysicalProperties(SectionContext context)
        {
            TraySectionResultData rd = context.SectionResult as TraySectionResultData;
            if (rd == null || rd.HydraulicResults == null)
            {
                return null;
            }
            var stages = new List<string>();

            HydraulicTableColumnData mweightLq = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_LiquidMoleWeight),
                mweightVa = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_VaporMoleWeight),
                densityLq = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_LiquidDensity),
                densityVa = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_VaporDensity),
                viscosityLq = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_LiquidViscosity),
                viscosityVa = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_VaporViscosity),
                tension = CreateHydraulicDetailColumn(Resources.Report_Profile_CH_SurfaceTension);


            foreach (var key in rd.HydraulicResults.Keys)
            {
                TrayHydraulicPerformance tp = rd.HydraulicResults[key];

                stages.Add(
                    this.GetDisplayStage(
                        context.ColumnData, tp.TrayNumber.Value));
                // Each stage appends one cell to every collector, keeping CellTexts indexes
                // aligned with stages for the row loop below.
                TryAppendHydraulicData(mweightLq, tp.MoleWeightLiquid);
                TryAppendHydraulicData(mweightVa, tp.MoleWeightVapor);
                TryAppendHydraulicData(densityLq, tp.DensityLiquid);
                TryAppendHydraulicData(densityVa, tp.DensityVapor);
                TryAppendHydraulicData(viscosityLq, tp.ViscosityLiquid);
                TryAppendHydraulicData(viscosityVa, tp.ViscosityVapor);
                TryAppendHydraulicData(tension, tp.SurfaceTension);
            }

            var t = new DataTable();
            List<HydraulicTableColumnData> validColumns = new List<HydraulicTableColumnData>();
            var hostApplicationInfo = this._unityContainer.Resolve<IHostApplicationInfo>();
            if (hostApplicationInfo != null && hostApplicationInfo.HostApplicationType ==
                ApplicationType.RensaVex)
            {
                t.Columns.Add(ReportResources.Report_Hydraulic_Detail_TrayNumber);
            }
            else
            {
                t.Columns.Add(ReportResources.Report_Hydraulic_Detail_Stage);
            }
            // Only collectors that report data become columns, so the table can have anywhere from
            // one to eight columns. The row loop maps validColumns[i] to column i+1.
            TryAppendHydraulicColumn(t, validColumns, mweightLq);
            TryAppendHydraulicColumn(t, validColumns, mweightVa);
            TryAppendHydraulicColumn(t, validColumns, densityLq);
            TryAppendHydraulicColumn(t, validColumns, densityVa);
            TryAppendHydraulicColumn(t, validColumns, viscosityLq);
            TryAppendHydraulicColumn(t, validColumns, viscosityVa);
            TryAppendHydraulicColumn(t, validColumns, tension);

            for (int row = 0; row < stages.Count; row++)
            {
                DataRow dr = t.NewRow();
                try
                {
                    dr[0] = stages[row];
                    for (int i = 0; i < validColumns.Count; i++)
                    {
                        // A missing or failing cell becomes an empty string, while a failure
                        // outside the cell read drops the row.
                        string txt = string.Empty;
                        try
                        {
                            if (validColumns[i].CellTexts.Count > row)
                            {
                                txt = validColumns[i].CellTexts[row];
                            }
                        }
                        catch (Exception)
                        {
                        }

                        dr[i + 1] = txt;
                    }

                    t.Rows.Add(dr);
                }
                catch (Exception)
                {
                }
            }
            return t;
        }

        /// <summary>
        /// Skips collectors without data, so empty properties produce no column at all. The header
        /// gets a parenthesised unit suffix only when Units is non-empty: header "Density" with
        /// units "kg/m3" gives "Density (kg/m3)". Adding to the data list right after the column
        /// keeps both in the same order.
        /// </summary>
        private void TryAppendHydraulicColumn(DataTable table, List<HydraulicTableColumnData> data, HydraulicTableColumnData cd)
        {
            if (!cd.HasData)
            {
                return;
            }
            string columnHeader = string.IsNullOrEmpty(cd.Units) ? cd.Header : string.Format("{0} ({1})", cd.Header, cd.Units);
            table.Columns.Add(columnHeader);
            data.Add(cd);
        }

        /// <summary>
        /// Every collector shares this provider's _unitsHelper, so all cells in a table are
        /// formatted with the same units helper.
        /// </summary>
        private HydraulicTableColumnData CreateHydraulicDetailColumn(string header)
        {
            return new HydraulicTableColumnData(header, this._unitsHelper);
        }

        /// <summary>
        /// These overloads forward to the matching AppendCellText overload. The one chosen is
        /// decided by the compile-time type of the argument passed.
        /// </summary>
        private void TryAppendHydraulicData(HydraulicTableColumnData data, CARealVariable variable)
        {
            data.AppendCellText(variable);
        }

        private void TryAppendHydraulicData(HydraulicTableColumnData data, CAIntegerVariable variable)
        {
            data.AppendCellText(variable);
        }

        private void TryAppendHydraulicData(HydraulicTableColumnData data, string text)
        {
            data.AppendCellText(text);
        }

        /// <summary>
        /// Virtual so derived providers can supply their own diagrams; the base version forwards
        /// straight to _sdp.
        /// </summary>
        public virtual IEnumerable<System.Drawing.Image> GetStabilityDiagrams(SectionContext context)
        {
            return this._sdp.GetStabilityDiagrams(context);
        }

        #region Protected Methods

        /// <summary>
        /// Writes values by position starting at column 0. A null or empty values array still adds
        /// a blank row. More values than the table has columns makes the DataRow indexer throw.
        /// </summary>
        protected void AppendValuesIntoTable(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();

            if (values != null && values.Length > 0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    row[i] = values[i];
                }
            }

            table.Rows.Add(row);
        }

        /// <summary>
        /// Row layout is [name, units, value0, value1, ...], so the table needs variables.Length +
        /// 2 columns. Example: ("Height", real, int) fills column 1 with the real's units, column 2
        /// with its text and column 3 with the int. Null entries leave their cell empty.
        /// </summary>
        protected void AppendVariablesIntoTable(DataTable table, string propertyName, params object[] variables)
        {
            DataRow row = table.NewRow();

            row[0] = propertyName;

            if (variables != null && variables.Length > 0)
            {
                bool occupyUnit = false;

                for (int i = 0; i < variables.Length; i++)
                {
                    object varObj = variables[i];
                    // occupyUnit lets only the first CARealVariable write the units cell. Later
                    // real variables are shown in their own display units but share that single
                    // label.
                    if (!occupyUnit && varObj is CARealVariable)
                    {
                        row[1] = this._unitsHelper.GetDisplayUnits(((CARealVariable)varObj).QuantityType);
                        occupyUnit = true;
                    }
                    if (varObj is CARealVariable)
                    {
                        row[i + 2] = this._unitsHelper.GetDisplayText(varObj as CARealVariable);
                    }
                    else if (varObj is CAIntegerVariable)
                    {
                        CAIntegerVariable civar = varObj as CAIntegerVariable;
                        // Enum-backed integers show their EnumString, and plain integers show the
                        // raw Value.
                        if (civar.IsEnum)
                        {
                            row[i + 2] = civar.EnumString;
                        }
                        else
                        {
                            row[i + 2] = civar.Value;
                        }
                    }
                    else if (varObj is StringCAVariable)
                    {
                        row[i + 2] = (varObj as StringCAVariable).Value;
                    }
                    else if (varObj != null)
                    {
                        row[i + 2] = varObj.ToString();
                    }
                }
            }

            table.Rows.Add(row);
        }

        /// <summary>
        /// Values go in columns 1..n and the unit label in column n+1, so the table needs
        /// variables.Length + 2 columns. All real variables are shown converted to unitType, which
        /// also gives the single unit label. If no real variable is present, the unit column stays
        /// empty.
        /// </summary>
        protected void AppendVariablesIntoTableWithUnitTypeAndUnitsAtLastColumn(DataTable table, string propertyName, QuantityTypeEnum unitType, params object[] variables)
        {
            DataRow row = table.NewRow();

            row[0] = propertyName;

            if (variables != null && variables.Length > 0)
            {
                bool occupyUnit = false;

                for (int i = 0; i < variables.Length; i++)
                {
                    object varObj = variables[i];
                    if (!occupyUnit && varObj is CARealVariable)
                    {
                        // variables.Length + 1 is the last column. Example: three variables fill
                        // columns 1 to 3 and the label goes in column 4.
                        row[variables.Length + 1] = this._unitsHelper.GetDisplayUnits(unitType);
                        occupyUnit = true;
                    }
                    if (varObj is CARealVariable)
                    {
                        row[i + 1] = this._unitsHelper.GetDisplayText(varObj as CARealVariable, unitType);
                    }
                    else if (varObj is CAIntegerVariable)
                    {
                        CAIntegerVariable civar = varObj as CAIntegerVariable;
                        if (civar.IsEnum)
                        {
                            row[i + 1] = civar.EnumString;
                        }
                        else
                        {
                            row[i + 1] = civar.Value;
                        }
                    }
                    else if (varObj is StringCAVariable)
                    {
                        row[i + 1] = (varObj as StringCAVariable).Value;
                    }
                    else if (varObj != null)
                    {
                        row[i + 1] = varObj.ToString();
                    }
                }
            }

            table.Rows.Add(row);
        }
        /// <summary>
        /// Same layout as the unitType variant, but each real variable is shown in its own display
        /// units. The unit label comes from the first real variable's QuantityType. The
        /// picketed-weir tables rely on this, with one column per weir position followed by the
        /// Unit column.
        /// </summary>
        protected void AppendVariablesIntoTableWithUnitsAtLastColumn(DataTable table, string propertyName, params object[] variables)
        {
            DataRow row = table.NewRow();

            row[0] = propertyName;

            if (variables != null && variables.Length > 0)
            {
                bool occupyUnit = false;

                for (int i = 0; i < variables.Length; i++)
                {
                    object varObj = variables[i];
                    if (!occupyUnit && varObj is CARealVariable)
                    {
                        // Only the first CARealVariable sets the unit label; mixing quantity types
                        // in one row would mislabel the later values.
                        row[variables.Length + 1] = this._unitsHelper.GetDisplayUnits(((CARealVariable)varObj).QuantityType);
                        occupyUnit = true;
                    }
                    if (varObj is CARealVariable)
                    {
                        row[i + 1] = this._unitsHelper.GetDisplayText(varObj as CARealVariable);
                    }
                    else if (varObj is CAIntegerVariable)
                    {
                        CAIntegerVariable civar = varObj as CAIntegerVariable;
                        if (civar.IsEnum)
                        {
                            row[i + 1] = civar.EnumString;
                        }
                        else
                        {
                            row[i + 1] = civar.Value;
                        }
                    }
                    else if (varObj is StringCAVariable)
                    {
                        row[i + 1] = (varObj as StringCAVariable).Value;
                    }
                    else if (varObj != null)
                    {
                        row[i + 1] = varObj.ToString();
                    }
                }
            }

            table.Rows.Add(row);
        }
        /// <summary>
        /// Will append the variable to the DataTable having 3 columns - name,value and unit.
        /// </summary>
        protected void AppendVariableIntoPVUTable(DataTable table, string propertyName, object variable,QuantityTypeEnum typeEnum = QuantityTypeEnum.None)
        {
            // The row has three columns: name, value and unit. A null variable adds a row with
            // only the name filled in.
            DataRow row = table.NewRow();

            row[0] = propertyName;

            if (variable != null)
            {
                if (variable is CARealVariable)
                {
                    // QuantityTypeEnum.None means the variable is shown in its own display units;
                    // any other value converts the text to that quantity type.
                    if (typeEnum == QuantityTypeEnum.None)
                    {
                        row[1] = this._unitsHelper.GetDisplayText(variable as CARealVariable);
                    }
                    else
                    {
                        row[1] = this._unitsHelper.GetDisplayText(variable as CARealVariable, typeEnum);
                    }
                }
                else if (variable is CAIntegerVariable)
                {
                    CAIntegerVariable civar = variable as CAIntegerVariable;
                    if (civar.IsEnum)
                    {
                        // A PackingDimension whose value equals the user packing type code is
                        // shown as "USER" instead of its enum string.
                        if (civar.PropertyName == "PackingDimension" && civar.Value == AttpsrWrapper.AttpsrPackingInfo.PackUserTypeCode)
                        {
                            row[1] = "USER";
                        }
                        else
                        {
                            row[1] = civar.EnumString;
                        }
                    }
                    else
                    {
                        row[1] = civar.Value;
                    }
                }
                else if (variable is StringCAVariable)
                {
                    row[1] = (variable as StringCAVariable).Value;
                }
                else
                {
                    row[1] = variable.ToString();
                }
                // Only real variables get a unit cell. Integers, strings and other objects leave
                // column 2 empty.
                if (variable is CARealVariable)
                {
                    // The unit label follows the same None-or-override choice as the value text,
                    // so value and unit always agree.
                    if (typeEnum == QuantityTypeEnum.None)
                    {
                        row[2] = this._unitsHelper.GetDisplayUnits(((CARealVariable)variable).QuantityType);
                    }
                    else
                    {
                        row[2] = this._unitsHelper.GetDisplayUnits(typeEnum);
                    }
                }
            }

            table.Rows.Add(row);
        }

        /// <summary>
        /// Returns "header (units)" for the quantity type's current display units. If the units
        /// helper gives no unit text, the header is returned unchanged.
        /// </summary>
        protected String GenerateColumnHeader(string header, QuantityTypeEnum quantityType)
        {
            string unitText = this._unitsHelper.GetDisplayUnits(quantityType);
            if (!string.IsNullOrEmpty(unitText))
            {
                return string.Format("{0} ({1})", header, unitText);
            }
            return header;
        }

        #endregion Protected Methods

        #region Public Static Methods

        /// <summary>
        /// Replaces the table's whole column set with text columns in the given order. A null table
        /// throws ArgumentNullException, and a null columns array leaves the table with no columns.
        /// A name already added earlier in the list makes DataColumnCollection.Add throw
        /// DuplicateNameException.
        /// </summary>
        public static void BuildTextColumns(DataTable table, params string[] columns)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            table.Columns.Clear();
            if (columns != null)
            {
                foreach (var col in columns)
                {
                    table.Columns.Add(col);
                }
            }
        }

        /// <summary>
        /// For an enum T, returns the member name for value, and Enum.GetName gives null when no
        /// member has that value. For a non-enum T, returns the decimal text of value.
        /// </summary>
        public static string GetEnumText<T>(int value)
        {
            Type type = typeof(T);

            if (type.IsEnum)
            {
                return Enum.GetName(type, value);
            }
            else
            {
                return value.ToString();
            }
        }

        #region Create sample data
        /// <summary>
        /// A WPF element can have only one logical parent. So the element is first detached from a
        /// Border or Grid parent; otherwise setting it as the new Border's Child would throw. After
        /// this call the element stays parented to the new Border, not its old container.
        /// </summary>
        public static System.Drawing.Image CreateImageFromElement(System.Windows.FrameworkElement element, System.Windows.Size size)
        {
            Border oriParent = element.Parent as Border;
            if (oriParent != null)
            {
                // set to null
                oriParent.Child = null;
            }
            else
            {
                Grid gridParent = element.Parent as Grid;
                if (gridParent != null)
                {
                    gridParent.Children.Remove(element);
                }
            }

            Border b = new Border()
            {
                Child = element,
                Width = size.Width,
                Height = size.Height,
                Background = (Brush)Brushes.White
            };

            // The detached Border is not in any visual tree, so no layout pass would run on its
            // own. Measure and Arrange give it the requested size before Render, otherwise it
            // would render with zero size.
            b.Measure(size);
            b.Arrange(new Rect(size));
            // Rendering at 96 DPI makes one device-independent unit equal one pixel, so a 600 by
            // 600 size yields a 600 by 600 pixel bitmap.
            RenderTargetBitmap rbt = new RenderTargetBitmap((Int32)size.Width, (Int32)size.Height, 96, 96, PixelFormats.Default);
            rbt.Render(b);

            BmpBitmapEncoder encoder = new BmpBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(rbt));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                encoder.Save(memoryStream);
                memoryStream.Position = 0;
                // A GDI+ Bitmap loaded from a stream needs that stream for its whole lifetime.
                // Copying it into a new Bitmap lets both the stream and the stream-backed bitmap
                // be disposed safely. The caller owns the returned image.
                using (System.Drawing.Bitmap streamBitmap = new System.Drawing.Bitmap(memoryStream))
                {
                    return new System.Drawing.Bitmap(streamBitmap);
                }
            }
        }
        /// <summary>
        /// Produces a fixed 10 by 10 table of "cell row,column" text, for example "cell 3,7" in row
        /// 3, column 7.
        /// </summary>
        public static DataTable CreateSampleDataTable()
        {
            DataTable data = new DataTable();
            for (int i = 0; i < 10; i++)
            {
                data.Columns.Add("Column " + i.ToString());
            }

            for (int line = 0; line < 10; line++)
            {
                DataRow dataRow = data.NewRow();
                for (int col = 0; col < data.Columns.Count; col++)
                {
                    dataRow[col] = string.Format("cell {0},{1}", line, col);
                }
                data.Rows.Add(dataRow);
            }

            return data;
        }
        #endregion

        /// <summary>
        /// A lazy iterator: each of the five images is created and rendered only when enumeration
        /// reaches it. Because it constructs WPF Buttons, it must be enumerated on an STA thread.
        /// </summary>
        public static IEnumerable<System.Drawing.Image> CreateSampleImages()
        {
            for (int i = 0; i < 5; i++)
            {
                Button b = new Button();
                b.Content = "Sample Image " + i.ToString();
                yield return CreateImageFromElement(b, new Size(600, 600));
            }
        }
        #endregion

        /// <summary>
        /// SuppressFinalize stops the finalizer from running after an explicit Dispose, so _sdp is
        /// reset only through this path.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls harmless. Explicit disposal and finalization
        /// take the same path, each calling _sdp.Reset once.
        /// </summary>
        protected virtual void Dispose(bool force)
        {
            if (!this._disposed)
            {
                this._sdp.Reset();

                this._disposed = true;
            }
        }
        /// <summary>
        /// Runs only when Dispose was never called, and resets _sdp through the same guarded
        /// method.
        /// </summary>
        ~CommonReportDataProvider()
        {
            Dispose(false);
        }
        #region Get Tray Geometry of picketed weirs
        /// <summary>
        /// Get the tray geometry - picketed weirs - column model for picketed weirs
        /// </summary>
        public DataTable GetSectionTrayPicketedWeirs(SectionContext context)
        {
            // Returns a table with no columns when the section input is not a CATraySectionData.
            // It returns columns but no rows when the section result is missing. A pass count
            // outside 1 to 4 matches neither the column switch nor the row dispatch, so the table
            // stays empty.
            DataTable t = new DataTable();
            var sd = context.SectionInput as CATraySectionData;
            if (sd != null)
            {
                this.InitializeGeometryPicketedWeirsColumns(t, sd);

                var rsd = context.SectionResult as TraySectionResultData;
                if (rsd != null)
                {
                    if (sd.NumberofPasses.Value == 1)
                    {
                        this.AddGeometry_PicketedWeirs_1(t, sd, rsd);
                    }
                    else if (sd.NumberofPasses.Value == 2)
                    {
                        this.AddGeometry_PicketedWeirs_2(t, sd, rsd);
                    }
                    else if (sd.NumberofPasses.Value == 3)
                    {
                        this.AddGeometry_PicketedWeirs_3(t, sd, rsd);
                    }
                    else if (sd.NumberofPasses.Value == 4)
                    {
                        this.AddGeometry_PicketedWeirs_4(t, sd, rsd);
                    }
                }
            }

            return t;
        }

        private void InitializeGeometryPicketedWeirsColumns(DataTable table, CATraySectionData sd)
        {
            // The layout is Property, then one column per weir position, then Unit last. This
            // count must equal the number of variables plus two, because
            // AppendVariablesIntoTableWithUnitsAtLastColumn writes the unit at variables.Length +
            // 1. Example: 2 passes give 4 columns, so two values go in columns 1 and 2 and the
            // unit in column 3.
            switch (sd.NumberofPasses.Value)
            {
                case 1:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(Resources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 2:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Center);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 3:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Outside);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Inside);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
                case 4:
                    table.Columns.Add(Resources.Report_TableHeader_Property);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Side);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Outside);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Inside);
                    table.Columns.Add(ReportResources.Report_Geometry_TrayGeometry_Offcenter_Center);
                    table.Columns.Add(ReportResources.Report_Unit);
                    break;
            }
        }

        private void AddGeometry_PicketedWeirs_1(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            // At least one weir is required, otherwise no rows are added. The weir loading comes
            // from downcomer 0, which must be a side downcomer result or the cast throws
            // InvalidCastException.
            if (sd != null && sd.Weirs != null && sd.Weirs.Count > 0)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirLength, sd.Weirs[0].Width);
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Geometry_PicketingFraction, sd.Weirs[0].PicketingFraction);
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_PicketedWeirs_WeirLoading, ((CADCSideResultData)rsd.Downcomers[0]).WeirLoading);
            }
        }

        private void AddGeometry_PicketedWeirs_2(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            // At least two weirs are required. Downcomer 0 must be a side result and downcomer 1 a
            // center result, matching the Side and Center columns set up for two passes.
            if (sd != null && sd.Weirs != null && sd.Weirs.Count > 1)
            {
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, Resources.Report_Geometry_TrayGeometry_WeirLength, sd.Weirs[0].Width, sd.Weirs[1].Width);
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_Geometry_PicketingFraction, sd.Weirs[0].PicketingFraction, sd.Weirs[1].PicketingFraction);
                AppendVariablesIntoTableWithUnitsAtLastColumn(table, ReportResources.Report_PicketedWeirs_WeirLoading, ((CADCSideResultData)rsd.Downcomers[0]).WeirLoading, ((CADCCenterResultData)rsd.Downcomers[1]).WeirLoading);
            }
        }

        #endregion
    }
}
