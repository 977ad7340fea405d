/*
 * Builds the DataTables for a column section's report pages: swept-back weir settings, a general
 * results summary, the section's message list and the limiting-condition summary. Each public
 * method reads a SectionContext and casts SectionInput or SectionResult to tray or packing types
 * with "as", adding rows only for the types that match. A section of another type gets a table
 * with headers but few or no rows. Values and units are formatted through the class's
 * AppendVariable helpers or _unitsHelper, and stage numbers go through GetDisplayStage with the
 * supplied columnData. The shared _unityContainer supplies the host application info and the
 * message manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Documents.Reports.Report;
using Microsoft.Practices.Unity;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.ColumnAnalysis.UserInterfaces.Images;
using ASB = System.Windows.Controls.AccessText;



namespace BelneLia.ColumnAnalysis.UserInterfaces.Report
{
    public partial class CommonReportDataProvider : IReportDataProvider, IDisposable
    {
        #region private helper methods
        /// <summary>
        /// Adds three rows (weir length, picketing fraction and weir loading) for a layout with
        /// three value columns, passing each row's values to
        /// AppendVariablesIntoTableWithUnitsAtLastColumn in the same positional order. This keeps
        /// the columns of all three rows aligned.
        /// </summary>
        private void AddGeometry_PicketedWeirs_3(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            // Weirs[3] is read below, so at least four weirs are required. With Weirs.Count of 3
            // or fewer, or with no section data, the table is left unchanged.
            if (sd == null || sd.Weirs == null || sd.Weirs.Count <= 3) return;

            // Weirs are taken in the order 0, 3, 2. Column one pairs weir 0 with the side
            // downcomer's loading, column two pairs weir 3 with the off-center outside loading,
            // and column three pairs weir 2 with the off-center inside loading.
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Properties.Resources.Report_Geometry_TrayGeometry_WeirLength, sd.Weirs[0].Width, sd.Weirs[3].Width, sd.Weirs[2].Width);
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Properties.ReportResources.Report_Geometry_PicketingFraction, sd.Weirs[0].PicketingFraction, sd.Weirs[3].PicketingFraction, sd.Weirs[2].PicketingFraction);
            // rsd is not checked here. Downcomers[0] must be a CADCSideResultData and
            // Downcomers[2] a CADCOffCenterResultData, or the direct casts throw
            // InvalidCastException.
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Properties.ReportResources.Report_PicketedWeirs_WeirLoading,
                ((CADCSideResultData)rsd.Downcomers[0]).WeirLoading, ((CADCOffCenterResultData)rsd.Downcomers[2]).OffCenterOutsideWeirLoading, ((CADCOffCenterResultData)rsd.Downcomers[2]).OffCenterInsideWeirLoading);
        }
        /// <summary>
        /// Same as the three-column variant, with a fourth column that pairs weir 1 with the center
        /// downcomer's loading.
        /// </summary>
        private void AddGeometry_PicketedWeirs_4(DataTable table, CATraySectionData sd, TraySectionResultData rsd)
        {
            // Weirs[3] is also read here, so at least four weirs are required. Fewer weirs leave
            // the table unchanged.
            if (sd == null || sd.Weirs == null || sd.Weirs.Count <= 3) return;

            // Order is 0, 3, 2, 1. It must stay in step with the downcomer order in the loading
            // row below, so each column describes one weir.
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Properties.Resources.Report_Geometry_TrayGeometry_WeirLength, sd.Weirs[0].Width, sd.Weirs[3].Width, sd.Weirs[2].Width, sd.Weirs[1].Width);
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Properties.ReportResources.Report_Geometry_PicketingFraction, sd.Weirs[0].PicketingFraction, sd.Weirs[3].PicketingFraction, sd.Weirs[2].PicketingFraction, sd.Weirs[1].PicketingFraction);
            // Downcomers[1] must be a CADCCenterResultData, in addition to the side and off-center
            // types required at indexes 0 and 2.
            AppendVariablesIntoTableWithUnitsAtLastColumn(table, Properties.ReportResources.Report_PicketedWeirs_WeirLoading,
                ((CADCSideResultData)rsd.Downcomers[0]).WeirLoading, ((CADCOffCenterResultData)rsd.Downcomers[2]).OffCenterOutsideWeirLoading, ((CADCOffCenterResultData)rsd.Downcomers[2]).OffCenterInsideWeirLoading, ((CADCCenterResultData)rsd.Downcomers[1]).WeirLoading);
        }
        #endregion
        #region Sections Tray Settings

        /// <summary>
        /// Returns a three-column parameter/value/unit table for swept-back weirs. Every row is
        /// passed QuantityTypeEnum.None, so the AppendVariableIntoPVUTable helper handles units and
        /// formatting.
        /// </summary>
        public DataTable GetSectionTraySweptBackWeirs(SectionContext context)
        {
            var pvu = new DataTable();
            pvu.Columns.Add(ReportResources.Report_Geometry_Parameter);
            pvu.Columns.Add(ReportResources.Report_Geometry_Value);
            pvu.Columns.Add(ReportResources.Report_Geometry_Unit);
            // When the section result is not a tray result, only the header columns are returned.
            var rsd = context.SectionResult as TraySectionResultData;
            if (rsd != null)
            {
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_SweptBackWeirs_TrayMaxWeirLoading, rsd.TrayNumberWithMaxSideWeirLoading, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_SweptBackWeirs_MaxWeirLoading, rsd.MaxSideWeirLoading, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_SweptBackWeirs_MaxLoadingInSection, rsd.WeirLoadMaximum, QuantityTypeEnum.None);
                // The Length check guards the index 0 read. An empty Downcomers array keeps the
                // three loading rows and skips the side-weir rows.
                if (rsd.Downcomers.Length > 0)
                {
                    // When the first downcomer is not a side downcomer, the "as" cast yields null
                    // and the length and lost-area rows are omitted.
                    var dsideRsd = rsd.Downcomers[0] as CADCSideResultData;
                    if (dsideRsd != null)
                    {
                        // The actual side length comes from TotalWeirLength and the effective side
                        // length comes from ProjectedWeirLength.
                        AppendVariableIntoPVUTable(pvu, ReportResources.Report_SweptBackWeirs_ActualSide, dsideRsd.TotalWeirLength, QuantityTypeEnum.None);
                        AppendVariableIntoPVUTable(pvu, ReportResources.Report_SweptBackWeirs_EffectiveSide, dsideRsd.ProjectedWeirLength, QuantityTypeEnum.None);                        
                        AppendVariableIntoPVUTable(pvu, ReportResources.Report_SweptBackWeirs_LostArea, dsideRsd.PercentActiveAreaLostToSideWeir, QuantityTypeEnum.None);                       
                    }
                }
            }
            return pvu;
        }

        #endregion
        #region Sections Results
        /// <summary>
        /// Builds the general results summary. Input rows come first, then tray result rows or
        /// packing result rows, depending on what SectionResult is. includeStaticVaporHeadPDCalc
        /// only adds the frictional pressure-drop row for packing.
        /// </summary>
        public DataTable GetSectionResultsSummaryGeneral(SectionContext context, ColumnInternalsData columnData, bool includeStaticVaporHeadPDCalc)
        {
            var pvu = new DataTable();
            var saInputs = context.SectionInput;
            var rsd = context.SectionResult as TraySectionResultData;
            var rpsData = context.SectionResult as CAPackingSectionResults;

            // The property/value/unit columns are added only when SectionInput is present.
            if (saInputs != null)
            {
                pvu.Columns.Add(Resources.Report_TableHeader_Property);
                pvu.Columns.Add(Resources.Report_TableHeader_Value);
                pvu.Columns.Add(ReportResources.Report_Unit);
                // Both stage rows map the stored stage value through GetDisplayStage with
                // columnData, so the shown number follows the column's display numbering.
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Geometry_Section_StartingStage, GetDisplayStage(columnData, saInputs.StartStage.Value), QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Geometry_Section_EndingStage, GetDisplayStage(columnData, saInputs.EndingStage.Value), QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Geometry_Section_CalculationMode, saInputs.CalculationMode, QuantityTypeEnum.None);

                var trayInputs = saInputs as CATraySectionData;
                if (trayInputs != null)
                {
                    // ToUpper uses the current culture.
                    AppendVariableIntoPVUTable(pvu, Resources.Report_Geometry_Section_TrayType, trayInputs.CombinedInternalType.ToString().ToUpper(), QuantityTypeEnum.None);
                    // An MD tray reports its downcomer count. Any other tray that is not custom
                    // reports its pass count. A custom tray reports neither. A null IsCustomTray
                    // counts as not custom.
                    if (trayInputs.IsMDTray.Value)
                    {
                        AppendVariableIntoPVUTable(pvu, Resources.Report_Geometry_Section_NumberOfDowncomers, trayInputs.NumberofDowncomers, QuantityTypeEnum.None);
                    }
                    else if (!trayInputs.IsCustomTray.GetValueOrDefault(false))
                    {
                        AppendVariableIntoPVUTable(pvu, Resources.Report_Geometry_Section_NumberOfPasses, trayInputs.NumberofPasses, QuantityTypeEnum.None);
                    }
                    AppendVariableIntoPVUTable(pvu, Resources.Report_Geometry_Section_TraySpacing, trayInputs.TraySpacing, QuantityTypeEnum.None);
                    // Diameter is taken from the input only for tray sections. Packing sections
                    // report diameter from the packing results further down.
                    AppendVariableIntoPVUTable(pvu, ReportResources.Report_Data_Section_Results_Section_Diameter, saInputs.Diameter, QuantityTypeEnum.None);
                }
            }

            // rsd and rpsData are both cast from the same SectionResult object, so a section adds
            // either the tray rows or the packing rows.
            if (rsd != null)
            {
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Data_Section_Results_Height, rsd.SectionTotalHeight, QuantityTypeEnum.None);
                // Only the total pressure drop uses QuantityTypeEnum.SmallPressureDrop. The other
                // tray rows pass None.
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Data_Section_Results_PD, rsd.SectionTotalPressureDrop, QuantityTypeEnum.SmallPressureDrop);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Data_Section_Results_Headloss, rsd.TotalPressureDrop_HeadLoss, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Traywithweeping, rsd.StagesWithWeeping, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_SectionResidenceTime, rsd.SectionResidenceTime, QuantityTypeEnum.None);
            }

            if (rpsData != null)
            {
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_Diameter, rpsData.Diameter, QuantityTypeEnum.None);
                // The packed-height and section-height labels are both filled from PackingHeight,
                // the height of the whole packed section.
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_PackedHeight, rpsData.PackingHeight, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_SectionHeight, rpsData.PackingHeight, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_PercentCapacity, rpsData.MaximumFractionalCapacity, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_Capacity_factor, rpsData.MaximumCapacityFactor, QuantityTypeEnum.None);
                // Resolving from the container throws if IHostApplicationInfo is not registered. A
                // null result falls to the non-LanroVex branch.
                var appInfo = _unityContainer.Resolve<IHostApplicationInfo>();
                // When the host is LanroVex, pressure drop rows use QuantityTypeEnum.None. Other
                // hosts use the small pressure drop quantity types.
                if (appInfo != null && appInfo.HostApplicationType == ApplicationType.LanroVex)
                {
                    AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_PD, rpsData.SectionPressureDrop, QuantityTypeEnum.None);
                    AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_Average_PD, rpsData.AveragePressureDropPerHeight, QuantityTypeEnum.None);
                    // The frictional average pressure-drop row appears only when the caller asks
                    // for the static vapor head calculation. It uses the same quantity type as the
                    // average row beside it.
                    if (includeStaticVaporHeadPDCalc)
                    {
                        AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_Average_PD_Frictional, rpsData.AveragePressureDropPerHeightFrictional, QuantityTypeEnum.None);
                    }
                }
                else
                {
                    AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_PD, rpsData.SectionPressureDrop, QuantityTypeEnum.SmallPressureDrop);
                    AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_Average_PD, rpsData.AveragePressureDropPerHeight, QuantityTypeEnum.SmallPressureDropDivideHeight);
                    if (includeStaticVaporHeadPDCalc)
                    {
                        AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_Average_PD_Frictional, rpsData.AveragePressureDropPerHeightFrictional, QuantityTypeEnum.SmallPressureDropDivideHeight);
                    }
                }
                // The holdup, velocity, liquid capacity, Fs and system-limit rows are added after
                // the host branch, whatever the host type.
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_MaxLiquidHoldup, rpsData.MaximumStageLiquidHoldup, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_MaxLiquidVelocity, rpsData.MaxLliquidSuperficialVelocity, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_PercentCapacityL, rpsData.MaximumFractionalCapacityL, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_MaxFs, rpsData.MaximumFsBasedOnNetArea, QuantityTypeEnum.None);
                AppendVariableIntoPVUTable(pvu, ReportResources.Report_Packing_MaxApproach, rpsData.MaximumApproachToSystemLimit, QuantityTypeEnum.None);
            }

            return pvu;
        }
        #region Message table
        /// <summary>
        /// Builds a two-column table of the section's messages, each row with a status icon. The
        /// message manager is looked up through the Unity container on every call.
        /// </summary>
        public DataTable GetSectionMessagesSummary(SectionContext context)
        {
            var messageTable = new DataTable();

            // The message lookup key is generated from the option id and the section id together,
            // so the same section id under another option gives a different key.
            var sectionKey = CADataHelper.KeyGeneration(context.OptionId, context.SectionId);
            // Resolving ColumnAnalyzerModel throws if the container cannot supply it.
            var messageManager = _unityContainer.Resolve<ColumnAnalyzerModel>().CAMessagesManager;
            var sectionMessages = messageManager.GetSectionMessagesWithoutTraysAndAppoach(sectionKey);
            // With no messages (null or empty), the table is returned with no columns and no rows.
            if (sectionMessages != null && sectionMessages.Count > 0)
            {
                // Status is typed object so the cell can hold an Infragistics report image.
                // Messages gets the default string column type.
                messageTable.Columns.Add("Status", typeof (object));
                messageTable.Columns.Add("Messages");
                foreach (var message in sectionMessages)
                {
                    ImageSource statusIconSource = null;

                    // Error and Warning get their own icons. Every other MessageType falls to the
                    // general messages icon.
                    switch (message.MessageType)
                    {
                        case MessageType.Error:
                            statusIconSource = CAImageResources.GetImageSource("StatusError16.ico");
                            break;
                        case MessageType.Warning:
                            statusIconSource = CAImageResources.GetImageSource("Warning16.ico");
                            break;
                        default:
                            statusIconSource = CAImageResources.GetImageSource("Messages16.ico");
                            break;
                    }

                    // Rows follow the enumeration order of sectionMessages. Each WPF icon is
                    // turned into a System.Drawing bitmap before being wrapped in an Infragistics
                    // Image.
                    messageTable.Rows.Add(new object[]
                    {
                        new Infragistics.Documents.Reports.Graphics.Image(ImageSourceToImage(statusIconSource)),
                        message.MessageDetail
                    });
                }

            }

            return messageTable;
        }

        /// <summary>
        /// Copies a WPF BitmapSource into a new GDI+ bitmap of the same size. The returned Bitmap
        /// is not disposed here, and it is passed to the Infragistics Image that wraps it.
        /// </summary>
        private System.Drawing.Bitmap ImageSourceToImage(ImageSource source)
        {
            // A source that is not a BitmapSource becomes null, and reading PixelWidth then throws
            // NullReferenceException.
            var bitmap = source as System.Windows.Media.Imaging.BitmapSource;
            var bitmapCopy = new System.Drawing.Bitmap(bitmap.PixelWidth,
                            bitmap.PixelHeight,
                            System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // The bits are locked write-only because they are only filled, never read. The lock
            // gives a raw buffer (Scan0) and a row Stride for CopyPixels.
            var data = bitmapCopy.LockBits(
                new System.Drawing.Rectangle(System.Drawing.Point.Empty, bitmapCopy.Size),
                System.Drawing.Imaging.ImageLockMode.WriteOnly,
                System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // Int32Rect.Empty copies the whole image. The buffer size is Height times Stride: a
            // 16x16 icon at 4 bytes per pixel has a stride of 64 and a buffer of 16 * 64 = 1024
            // bytes. CopyPixels writes bytes in the source's own pixel format without conversion,
            // so the layout matches only for 32-bit sources.
            bitmap.CopyPixels(System.Windows.Int32Rect.Empty,
                            data.Scan0,
                            data.Height * data.Stride,
                            data.Stride);
            // Unlocking commits the written pixels. Returning a bitmap that is still locked would
            // make later GDI+ use of it fail.
            bitmapCopy.UnlockBits(data);
            return bitmapCopy;
        }
        #endregion
        #region Sections Limiting condition
        /// <summary>
        /// Builds the limiting-conditions table. Each row holds a property, its display value,
        /// units and the display stage where the maximum occurs. Multi-pass trays also get a
        /// location. The rows depend on whether the tray is MD, custom with or without downcomers,
        /// or multi-pass, and on isUserSubroutine.
        /// </summary>
        public DataTable GetSectionTrayResultsSummaryLimitingConditions(SectionContext context, ColumnInternalsData columnData, bool isUserSubroutine)
        {
            var pvu = new DataTable();
            var rsd = context.SectionResult as TraySectionResultData;
            pvu.Columns.Add(Resources.Report_TableHeader_Property);
            pvu.Columns.Add(Resources.Report_TableHeader_Value);
            pvu.Columns.Add(ReportResources.Report_Unit);
            pvu.Columns.Add(ReportResources.Report_Data_Section_Results_Tray);
            // The Location column exists only for a result that is neither MD nor custom. Only the
            // multi-pass branch below adds five-value rows, and DataRowCollection.Add throws
            // ArgumentException when given more values than there are columns.
            if (rsd != null && !(rsd.IsMDTray || rsd.IsCustomTray))
            {
                pvu.Columns.Add(ReportResources.Report_Data_Section_Results_Location);
            }
            if (rsd != null)
            {
                
                
                // The jet flood row is added for every tray result. Its unit comes from the
                // quantity type of the value itself.
                string maxJetFloodDisplay = _unitsHelper.GetDisplayText(rsd.MaximumPercentJetFlood);
                pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Jet_Flood,
                                    maxJetFloodDisplay, 
                                    _unitsHelper.GetDisplayUnits(rsd.MaximumPercentJetFlood.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWidthMaxJetFlood.Value)
                                });

                // Downcomer backup is shown for non-custom trays and for custom trays that have
                // downcomers. Its unit cell is given null, so no unit text is supplied.
                if (!rsd.IsCustomTray || rsd.IsCustomTrayHasDC)
                {
                    pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Downcomer_Backup, 
                                    _unitsHelper.GetDisplayText(rsd.MaximumPercentDCBackup), 
                                    null, 
                                    GetDisplayStage(columnData, rsd.TrayNumberWidthMaxDCBackup.Value)
                                });
                }

                if (!isUserSubroutine)
                {
                    // USERSRTN Turbulator and Other subroutine will not display the DC loading, DC Choke, Average weir loading (different naming convention)
                    // and Height Over weir because we cannot calculate them.
                    string maxDownComerLoadingDisplay = _unitsHelper.GetDisplayText(rsd.MaxDownComerLoading);
                    // The three display strings are computed once before the branch by tray type.
                    // They are computed even for a custom tray without downcomers, where they go
                    // unused.
                    string maxDownComerChokeDisplay = _unitsHelper.GetDisplayText(rsd.MaxDownComerChoke);
                    string maxSideWeirLoadingDisplay = _unitsHelper.GetDisplayText(rsd.MaxSideWeirLoading);
                    // For an MD tray the weir row is labelled as average weir loading. Its value
                    // is still MaxSideWeirLoading, with the stage from
                    // TrayNumberWithMaxWeirLoading.
                    if (rsd.IsMDTray)
                    {
                        pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Downcomer_Loading,
                                    maxDownComerLoadingDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxDownComerLoading.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxDownComerLoading.Value)                                    
                                });
                        pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Downcomer_Choke,  
                                     maxDownComerChokeDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxDownComerChoke.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxDownComerChoke.Value)
                                });

                        pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Average_Weir_Loading, 
                                    maxSideWeirLoadingDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxSideWeirLoading.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxWeirLoading.Value)
                                });
                    }
                    else if (rsd.IsCustomTray)
                    {
                        //Custom Tray
                        if (rsd.IsCustomTrayHasDC)
                        {
                            // A custom tray with downcomers gets the same three rows as an MD
                            // tray, but with the plain weir-loading label. A custom tray without
                            // downcomers gets none of them.
                            pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Downcomer_Loading,
                                    maxDownComerLoadingDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxDownComerLoading.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxDownComerLoading.Value)                                    
                                });
                            pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Downcomer_Choke,  
                                     maxDownComerChokeDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxDownComerChoke.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxDownComerChoke.Value)
                                });

                            pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Weir_Loading, 
                                    maxSideWeirLoadingDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxSideWeirLoading.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxWeirLoading.Value)
                                });
                        }

                    }
                    else
                    {
                        //Multi-pass Tray
                        pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Downcomer_Loading,
                                    maxDownComerLoadingDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxDownComerLoading.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxDownComerLoading.Value),
                                    rsd.MaxDownComerLoadingDowncomerLocation
                                });
                        // Like the loading row above, this row carries a fifth value, the
                        // downcomer location of the maximum. That fits only because the Location
                        // column was added for this tray kind.
                        pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Downcomer_Choke,  
                                     maxDownComerChokeDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxDownComerChoke.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxDownComerChoke.Value),
                                    rsd.MaxDownComerChokeDowncomerLocation
                                });

                        // For multi-pass trays the weir location of the maximum loading fills the
                        // Location column.
                        pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Weir_Loading, 
                                    maxSideWeirLoadingDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxSideWeirLoading.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxWeirLoading.Value),
                                    rsd.WeirLocationWithMaxeWeirLoading
                                });
                    }
                    // Height over weir uses the same condition as the downcomer backup row: shown
                    // unless the tray is custom without downcomers.
                    if (!rsd.IsCustomTray || rsd.IsCustomTrayHasDC)
                    {
                        string maxAeratedHeightOverWeirDisplay = _unitsHelper.GetDisplayText(rsd.MaxAeratedHeightOverWeir);
                        pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Height_Over_Weir, 
                                    maxAeratedHeightOverWeirDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxAeratedHeightOverWeir.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxAeratedHeightOverWeir.Value)
                                });
                    }

                    // The system-limit and active-area Cs rows are added for every tray kind
                    // whenever the section is not a user subroutine.
                    string systemLimitDisplay = _unitsHelper.GetDisplayText(rsd.MaxApproachToSystemLimit);
                    pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_System_Limit, 
                                    systemLimitDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxApproachToSystemLimit.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxApproachToSystemLimit.Value)
                                });
                    string activeAreaDisplay = _unitsHelper.GetDisplayText(rsd.MaxCsBasedOnActiveArea);
                    pvu.Rows.Add(new object[]
                                {
                                    ReportResources.Report_Data_Section_Results_Active_Area,
                                    activeAreaDisplay,
                                    _unitsHelper.GetDisplayUnits(rsd.MaxCsBasedOnActiveArea.QuantityType),
                                    GetDisplayStage(columnData, rsd.TrayNumberWithMaxCsBasedOnActiveArea.Value)
                                });
                }
            }
            // With a null or non-tray result, only the four header columns are returned.
            return pvu;
        }
        #endregion
        #endregion


    }
}
