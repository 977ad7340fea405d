/*
 * Builds a read-only grid of nozzle geometry results for one report tab. InitViewModel stores the
 * application object and then calls Create_grdNozExchGeomBasic. That method describes each grid
 * row with a result key, a caption fetched from App and, for measured values, a unit view model
 * looked up through this class's indexer. It then passes the row list, App, a record count and a
 * width to EDRResultsRowDataGridViewModel. App must be set before the grid is built, because
 * captions, units and the record count all read from it. UnRegisterEvents disposes the grid before
 * the base teardown runs.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Commands;

namespace BelneLia.EDR.Modules.TascViews
{
  public class BasicGeometryViewModel : FixedReportViewModel
  {

      /// <summary>
      /// Backing field for the grid. It is null until Create_grdNozExchGeomBasic runs, which is why
      /// UnRegisterEvents checks it first.
      /// </summary>
      private EDRResultsRowDataGridViewModel _grdNozExchGeomBasic;


      public BasicGeometryViewModel(IUnityContainer unityContainer)
          : base(unityContainer)
      {
          base.TabCaptionDefault = "Basic Geometry";
      }

      /// <summary>
      /// Basic nozzle geometry grid view model
      /// </summary>
      public EDRResultsRowDataGridViewModel grdNozExchGeomBasic
      {
          get
          {
              return _grdNozExchGeomBasic;
          }
          set
          {
              _grdNozExchGeomBasic = value;
              // The string must match the property name, or bound views will not pick up a newly
              // built grid.
              this.NotifyPropertyChanged("grdNozExchGeomBasic");
          }
      }

      public override void InitViewModel(IATVApp pApp)
      {
          //Set the App property inside the tab view model to pApp.
          App = pApp;
          // Must follow the App assignment, since building the grid reads captions, unit view
          // models and result arrays through App.
          Create_grdNozExchGeomBasic();


      }

      public void Create_grdNozExchGeomBasic()
      {



          // Collects the row descriptions, App, record count, width and owning tab, and is then
          // handed whole to the grid view model's constructor.
          var fixedDragginggrdNozExchGeomBasicArgs = new EDRRowDataGridViewModelArgs();
            // Passed as the second argument to every GetCaption call below, and is true for all
            // rows.
            bool isbiggerthanmax = true;

            #region Row 1

            // One of two rows marked as RowSelector. The other is arNozImpProt; every remaining
            // row uses the default value type.
            var arNozType = new RowDataInfo
            {
                Key = "arNozType",
                Header = App.GetCaption("arNozType", isbiggerthanmax) as string,
                ValueType = CellValueType.RowSelector
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozType);


            // Sets no UOMViewModel or ValueType, so this row keeps whatever defaults RowDataInfo
            // has.
            var arNozNum = new RowDataInfo
            {
                Key = "arNozNum",
                Header = App.GetCaption("arNozNum", isbiggerthanmax) as string
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozNum);


            // The indexer key is "Uom" plus the row key plus "|true|true". The "as" cast yields
            // null when the entry is not an EDRReadOnlyUOMViewModel, leaving the row without a
            // unit view model.
            var arNozOD = new RowDataInfo
            {
                Key = "arNozOD",
                Header = App.GetCaption("arNozOD", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozOD|true|true"] as EDRReadOnlyUOMViewModel)
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozOD);

            var arNozID = new RowDataInfo
            {
                Key = "arNozID",
                Header = App.GetCaption("arNozID", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozID|true|true"] as EDRReadOnlyUOMViewModel)
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozID);

            var arNozHeightUnder = new RowDataInfo
            {
                Key = "arNozHeightUnder",
                Header = App.GetCaption("arNozHeightUnder", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozHeightUnder|true|true"] as EDRReadOnlyUOMViewModel)
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozHeightUnder);

            var arNozDomeID = new RowDataInfo
            {
                Key = "arNozDomeID",
                Header = App.GetCaption("arNozDomeID", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozDomeID|true|true"] as EDRReadOnlyUOMViewModel)
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozDomeID);

            var arNozVapBeltID= new RowDataInfo
            {
                Key = "arNozVapBeltID",
                Header = App.GetCaption("arNozVapBeltID", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozVapBeltID|true|true"] as EDRReadOnlyUOMViewModel)
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozVapBeltID);


            var arNozVapBeltWidth = new RowDataInfo
            {
                Key = "arNozVapBeltWidth",
                Header = App.GetCaption("arNozVapBeltWidth", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozVapBeltWidth|true|true"] as EDRReadOnlyUOMViewModel)

            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozVapBeltWidth);

            var arNozVapBeltSlotArea = new RowDataInfo
            {
                Key = "arNozVapBeltSlotArea",
                Header = App.GetCaption("arNozVapBeltSlotArea", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozVapBeltSlotArea|true|true"] as EDRReadOnlyUOMViewModel)

            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozVapBeltSlotArea);



            var arNozImpProt = new RowDataInfo
            {
                Key = "arNozImpProt",
                Header = App.GetCaption("arNozImpProt", isbiggerthanmax) as string,
                ValueType =CellValueType.RowSelector
            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozImpProt);

            var arNozDistToTS = new RowDataInfo
            {
                Key = "arNozDistToTS",
                Header = App.GetCaption("arNozDistToTS", isbiggerthanmax) as string,
                UOMViewModel = (this["UomarNozDistToTS|true|true"] as EDRReadOnlyUOMViewModel)

            };
            fixedDragginggrdNozExchGeomBasicArgs.Info.Add(arNozDistToTS);


            #endregion

            fixedDragginggrdNozExchGeomBasicArgs.App = this.App;


            // The size of the nozzle-type result array sets the record count for the whole grid,
            // so the other columns are read for that many entries.
            fixedDragginggrdNozExchGeomBasicArgs.TotalRecords = this.App.ResultArrays[arNozType.Key].GetSize();


            fixedDragginggrdNozExchGeomBasicArgs.Width = 90.0;

            fixedDragginggrdNozExchGeomBasicArgs.TabViewModel = this;
            // Assigned through the property rather than the field so that the change notification
            // fires.
            grdNozExchGeomBasic = new EDRResultsRowDataGridViewModel(fixedDragginggrdNozExchGeomBasicArgs);


      }


       public override void UnRegisterEvents()
       {
           // Skips disposal when the grid was never built, for example if InitViewModel never ran.
           if (_grdNozExchGeomBasic != null)
           {
               _grdNozExchGeomBasic.Dispose();
           }

           // Called after disposing the grid, so the tab-level teardown in the base class comes
           // last.
           base.UnRegisterEvents();
       }





    }


}
