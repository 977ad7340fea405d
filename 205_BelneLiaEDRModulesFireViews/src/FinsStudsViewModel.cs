/*
 * Builds the "Fins + Studs" tab, a row-oriented input grid whose nine columns are tubes and whose
 * twelve rows are fin and stud variables. InitViewModel stores the app and fills grid arguments
 * with the column headers and one RowDataInfo per row. Each row is keyed by its variable name and
 * captioned through the app. The method then creates the grid from those arguments, so every row
 * must be added before that call. UnRegisterEvents disposes the grid before running the base
 * cleanup, and the grid is null until InitViewModel runs.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.DataAccess;
using System;
using System.Collections.Generic;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure.Events;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.FireViews
{
    public class FinsStudsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the grid; null until InitViewModel assigns it.
        /// </summary>
        private EDRInputRowDataGridViewModel _ATVSpread1;
        public FinsStudsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Fins + Studs";
        }

        public EDRInputRowDataGridViewModel ATVSpread1
        {
            get { return _ATVSpread1; }
            // Raising the change notification lets a view that bound before InitViewModel pick up
            // the grid once it is created.
            private set
            {
                _ATVSpread1 = value;
                NotifyPropertyChanged("ATVSpread1");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Must come first, because the caption lookups below read App rather than pApp.
            App = pApp;


            // TotalRecords of 9 matches the nine tube headers added next.
            var gridargs = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                TabViewModel = this,
                ColumnHeaderHeight = 25,
                TotalRecords = 9,
                HeaderCaptionWidth = 250,
            };

            // Splitting on commas yields nine headers, "Tube 1" through "Tube 9".
            gridargs.ColumnHeaders.AddRange("Tube 1,Tube 2,Tube 3,Tube 4,Tube 5,Tube 6,Tube 7,Tube 8,Tube 9".Split(','));


            // The header is cast to string, so a non-string caption from GetCaptionByValue would
            // throw InvalidCastException. PQComboBox gives this row combo-box cells.
            var infoVM = new RowDataInfo
            {
                Key = "CBtube_EnhancementType",
                Header = (string)App.GetCaptionByValue("CBtube_EnhancementType", false),
                DataType = ArrayDataType.ListData,
                ValueType = CellValueType.PQComboBox,
            };


            // CreateUOM is set on the rows holding measured sizes; the two combo rows and
            // StudsInRow leave it at its default.
            var infoNP = new RowDataInfo
            {
                Key = "CBtube_FinHeight",
                Header = (string)App.GetCaptionByValue("CBtube_FinHeight", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,
            };

            var infoPR = new RowDataInfo
            {
                Key = "CBtube_FinThickness",
                Header = (string)App.GetCaptionByValue("CBtube_FinThickness", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,
            };

            var infoRR = new RowDataInfo
            {
                Key = "CBtube_FinFrequency",
                Header = (string)App.GetCaptionByValue("CBtube_FinFrequency", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,
            };


            var infoLLMTD = new RowDataInfo
            {
                Key = "CBtube_PlateInsideDistance",
                Header = (string)App.GetCaptionByValue("CBtube_PlateInsideDistance", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,
            };

            var infoMM = new RowDataInfo
            {
                Key = "CBtube_PlateOutsideDistance",
                Header = (string)App.GetCaptionByValue("CBtube_PlateOutsideDistance", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,

            };

            var infoNN = new RowDataInfo
            {
                Key = "CBtube_StudHeight",
                Header = (string)App.GetCaptionByValue("CBtube_StudHeight", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,

            };

            var infoQQMTD = new RowDataInfo
            {
                Key = "CBtube_StudThickness",
                Header = (string)App.GetCaptionByValue("CBtube_StudThickness", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,

            };

            var infoRRPR = new RowDataInfo
            {
                Key = "CBtube_StudWidth",
                Header = (string)App.GetCaptionByValue("CBtube_StudWidth", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,

            };

            var infoSSQH = new RowDataInfo
            {
                Key = "CBtube_StudRowsOntube",
                Header = (string)App.GetCaptionByValue("CBtube_StudRowsOntube", false),
                DataType = ArrayDataType.ListData,
                CreateUOM = true,
            };

            // Sets neither ValueType nor CreateUOM, so this row takes both from RowDataInfo's
            // defaults.
            var infoTT = new RowDataInfo
            {
                Key = "CBtube_StudsInRow",
                Header = (string)App.GetCaptionByValue("CBtube_StudsInRow", false),
                DataType = ArrayDataType.ListData,

            };

            // A combo-box row like the enhancement type row, also without CreateUOM.
            var infoUT = new RowDataInfo
            {
                Key = "CBtube_FinMaterial",
                Header = (string)App.GetCaptionByValue("CBtube_FinMaterial", false),
                DataType = ArrayDataType.ListData,
                ValueType = CellValueType.PQComboBox,
            };

            // Info is filled in this order, from enhancement type down to fin material, and the
            // grid receives the rows in that same sequence.
            gridargs.Info.Add(infoVM);
            gridargs.Info.Add(infoNP);
            gridargs.Info.Add(infoPR);
            gridargs.Info.Add(infoRR);
            gridargs.Info.Add(infoLLMTD);
            gridargs.Info.Add(infoMM);
            gridargs.Info.Add(infoNN);
            gridargs.Info.Add(infoQQMTD);
            gridargs.Info.Add(infoRRPR);
            gridargs.Info.Add(infoSSQH);
            gridargs.Info.Add(infoTT);
            gridargs.Info.Add(infoUT);

            // Created only after Info is complete; assigning through the property raises the
            // change notification.
            ATVSpread1 = new EDRInputRowDataGridViewModel(gridargs);
        }

        public override void UnRegisterEvents()
        {
            // The null check covers UnRegisterEvents running before InitViewModel has created the
            // grid.
            if (ATVSpread1 != null)
                ATVSpread1.Dispose();
            base.UnRegisterEvents();
        }
    }
}
