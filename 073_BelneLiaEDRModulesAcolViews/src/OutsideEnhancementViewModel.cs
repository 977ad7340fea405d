/*
 * Builds and tears down a tab holding one editable grid of 13 input rows by 4 columns.
 * InitViewModel describes every row and column in an EDRRowDataGridViewModelArgs and hands it to a
 * new EDRInputRowDataGridViewModel exposed as grdbAcoFin. Each row is keyed by an input variable
 * name, and that same name is passed to the app to fetch the row's caption. UnRegisterEvents
 * disposes that grid before handing off to the base class, so it must run after InitViewModel has
 * created the grid for anything to be released.
 */
namespace BelneLia.EDR.Modules.AcolViews
{
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using Microsoft.Practices.Unity;
    using EDRInfrastructure = BelneLia.EDR.Infrastructure;

    /// <summary>PropertyBox View Model for Acol Outside Enhancement tab.</summary>
    public class OutsideEnhancementViewModel : EDRInfrastructure.FormTabViewModelBase
    {
        /// <summary>Constructor</summary>
        /// <param name="unityContainer">An instance of IUnityContainer</param>
        public OutsideEnhancementViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Caption shown on the tab unless the base class replaces it.
            this.TabCaptionDefault = "Outside Enhancement";
        }

        /// <summary>
        /// Display type and description data for Acol Properties.        
        /// </summary>
        public EDRInputRowDataGridViewModel grdbAcoFin { get; private set; }

        /// <summary>To initialize the tab</summary>
        /// <param name="pApp">App object</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // Kept on the tab; the grid arguments below also carry pApp directly.
            this.App = pApp;
            System.Collections.Generic.List<RowDataInfo> info = new System.Collections.Generic.List<RowDataInfo>();

            // Describes the grid before it exists: 4 records, a 25-unit header height, and this
            // tab as its owner.
            EDRRowDataGridViewModelArgs CmdsArgs = new EDRRowDataGridViewModelArgs()
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 4
            };

            // Splitting "1,2,3,4" on commas yields the four headers "1" to "4", one per record,
            // matching TotalRecords of 4.
            string sRowsHeader = "1,2,3,4";

            CmdsArgs.ColumnHeaders.AddRange(sRowsHeader.Split(','));

            // For Row Header.
            info.Add(new RowDataInfo { Key = "arPerfInputTypeOT", Header = pApp.GetCaptionByValue("arPerfInputTypeOT", false), DataType = ArrayDataType.InputEditableByRow, ValueType = CellValueType.PickList });
            // Like the first row, each of these rows uses its key both as the variable name and to
            // look up its header caption. All are editable by row, but only the first row is a
            // pick list; these rows leave ValueType unset.
            info.Add(new RowDataInfo { Key = "arFlowParam1", Header = pApp.GetCaptionByValue("arFlowParam1", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arHtcParam1", Header = pApp.GetCaptionByValue("arHtcParam1", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arDpParam1", Header = pApp.GetCaptionByValue("arDpParam1", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arFlowParam2", Header = pApp.GetCaptionByValue("arFlowParam2", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arHtcParam2", Header = pApp.GetCaptionByValue("arHtcParam2", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arDpParam2", Header = pApp.GetCaptionByValue("arDpParam2", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arCoefHtcCrv", Header = pApp.GetCaptionByValue("arCoefHtcCrv", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arExpHtcCrv", Header = pApp.GetCaptionByValue("arExpHtcCrv", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arCoefDpCrv", Header = pApp.GetCaptionByValue("arCoefDpCrv", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arExpDpCrv", Header = pApp.GetCaptionByValue("arExpDpCrv", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arHtcScalar", Header = pApp.GetCaptionByValue("arHtcScalar", false), DataType = ArrayDataType.InputEditableByRow });
            info.Add(new RowDataInfo { Key = "arPrdpScalar", Header = pApp.GetCaptionByValue("arPrdpScalar", false), DataType = ArrayDataType.InputEditableByRow });

            // Rows are added in the order they were built, info[0] through info[12], so the
            // pick-list row comes first and the grid receives all 13 rows.
            CmdsArgs.Info.Add(info[0]);
            CmdsArgs.Info.Add(info[1]);
            CmdsArgs.Info.Add(info[2]);
            CmdsArgs.Info.Add(info[3]);
            CmdsArgs.Info.Add(info[4]);
            CmdsArgs.Info.Add(info[5]);
            CmdsArgs.Info.Add(info[6]);
            CmdsArgs.Info.Add(info[7]);
            CmdsArgs.Info.Add(info[8]);
            CmdsArgs.Info.Add(info[9]);
            CmdsArgs.Info.Add(info[10]);
            CmdsArgs.Info.Add(info[11]);
            CmdsArgs.Info.Add(info[12]);

            // Prepare the grid view
            this.grdbAcoFin = new EDRInputRowDataGridViewModel(CmdsArgs);
        }

        /// <summary>To unregister the events handler for elements
        /// Elements Inside the Tab.</summary>
        public override void UnRegisterEvents()
        {
            // The grid is null if InitViewModel never ran, so the check keeps an unused tab from
            // throwing here.
            if (this.grdbAcoFin != null)
            {
                this.grdbAcoFin.Dispose();
            }

            // The base class unregisters its own handlers only after the grid has been disposed.
            base.UnRegisterEvents();
        }
    }
}
