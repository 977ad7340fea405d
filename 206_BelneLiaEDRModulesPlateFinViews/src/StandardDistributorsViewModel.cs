using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;


namespace BelneLia.EDR.Modules.PlateFinViews
{
   /// <summary>
   /// Represents the ViewModel for the standard Distributors properties form. This is the ViewModel to show Distributors
   /// </summary>
   public class StandardDistributorsViewModel : FormTabViewModelBase
   {
      #region Variables
      ///Notfication object representing the number of distributor types
      private EDRScalarNotifyViewModel _numStreams = null;
      
      /// Distributor view-model which will contain the list of all distributor values
      private EDRInputRowDataGridViewModel _spreadExchanger1 = null;
      #endregion

      #region Constructors
      /// <summary>
      ///Constructor to create instance of StandardDistributorsViewModel
      /// </summary>
      /// <param name="unityContainer"></param>
      public StandardDistributorsViewModel(IUnityContainer unityContainer)
         : base(unityContainer)
      {
         this.TabCaptionDefault = "Standard Distributors";
      }
      #endregion
     
      #region Properties
      /// <summary>
      ///Properties represents the Distributors view-model which will return to the view this view model contains
      ///the inlet and outlet values of each distributor type.
      /// </summary>
      public EDRInputRowDataGridViewModel spreadExchanger1
      {
         get 
         { 
            return _spreadExchanger1;
         }
         private set
         {
            _spreadExchanger1 = value;
            NotifyPropertyChanged("spreadExchanger1");
         }
      }
      #endregion

      #region Event handlers

      /// <summary>
      /// Method to initiate the ViewModel when the Form is loaded and being displayed.
      /// </summary>
      /// <param name="pApp"></param>
      public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
      {
         // App is set first because the rebuild reads scalars and captions through it.
         this.App = pApp;
         
         //Create property bag for the number of distributor types
         EDRPropertyBag propertyBag = new EDRPropertyBag();
         propertyBag.WriteProperty("Variable", "Exch_NumDistributorTypes");
         _numStreams = new EDRScalarNotifyViewModel(pApp, propertyBag);
         // Each change to the number of distributor types rebuilds the whole grid; the handler is
         // removed in UnRegisterEvents.
         _numStreams.ItemChanged += _numStreams_ItemChanged;
         // The grid is built once here so it shows on first load, before any change event fires.
         this.CreatespreadExchanger1();
      }

      private void _numStreams_ItemChanged(object sender, EventArgs e)
      {
         this.CreatespreadExchanger1();
      }
      #endregion

      /// <summary>
      /// Method to update the ViewModel of the associated StandardDistributorsView.
      /// This method is called when the form is initialised and whenever the number of distributor types changes.
      /// </summary>
      private void CreatespreadExchanger1()
      {
         // The old grid is disposed before it is replaced, because this runs again on every change
         // to the number of distributor types and each rebuild creates a new grid view model.
         if (this.spreadExchanger1 != null)
         {
            this.spreadExchanger1.Dispose();
         }

         // The count is read fresh from the application scalars on every rebuild rather than kept
         // from the first load, so the grid follows the current value.
         IATVScalar distributor = this.App.Scalars["Exch_NumDistributorTypes"];
         // The scalar's SI value is a float: it is truncated toward zero and raised to at least 2,
         // so 0 or 1 distributor types still give two columns, and 3.7 gives 3.
         int totalrecordCount = Math.Max(2, (int)(float)distributor.ValuePureSI);

         EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs
         {
            App = this.App,
            ColumnHeaderHeight = 25,
            HeaderCaptionWidth = 200,
            TabViewModel = this,
            Width = 125,
            TotalRecords = totalrecordCount
         };

         // Twenty headers are always supplied, while TotalRecords decides how many distributor
         // columns are built from them.
         args.ColumnHeaders.AddRange("Dist. 1,Dist. 2,Dist. 3,Dist. 4,Dist. 5,Dist. 6,Dist. 7,Dist. 8,Dist. 9,Dist. 10,Dist. 11,Dist. 12,Dist. 13,Dist. 14,Dist. 15,Dist. 16,Dist. 17,Dist. 18,Dist. 19,Dist. 20".Split(','));

         //First Array Value (Distributor In Stream Index)
         RowDataInfo info1 = new RowDataInfo();
         info1.Key = "DistIn_StreamNo";
         info1.Header = App.GetCaptionByValue("DistIn_StreamNo");
         // Every row is Calculated, so the grid only displays these values.
         info1.DataType = ArrayDataType.Calculated;
         args.Info.Add(info1);

         //Second Array Value (Distributor In Streams Type)
         RowDataInfo info2 = new RowDataInfo();
         info2.Key = "DistIn_Type";
         info2.Header = App.GetCaptionByValue("DistIn_Type");
         info2.DataType = ArrayDataType.Calculated;
         // Type and header location rows hold text, so they are marked as string cells; the
         // remaining rows use the default value type.
         info2.ValueType = CellValueType.String;
         args.Info.Add(info2);

         //Third Array Value (Distributor Inlet Header Location)
         RowDataInfo info3 = new RowDataInfo();
         info3.Key = "DistIn_HeaderLocation";
         info3.Header = App.GetCaptionByValue("DistIn_HeaderLocation");
         info3.DataType = ArrayDataType.Calculated;
         info3.ValueType = CellValueType.String;
         args.Info.Add(info3);

         //Fourth Array Value (Distributor In LengthA)
         RowDataInfo info4 = new RowDataInfo();
         info4.Key = "DistIn_LengthA";
         info4.Header = App.GetCaptionByValue("DistIn_LengthA");
         info4.DataType = ArrayDataType.Calculated;
         // Lengths and nozzle diameters are created with a unit of measure; counts and fin numbers
         // are not.
         info4.CreateUOM = true;
         args.Info.Add(info4);

         //Fifth Array Value (Distributor In LengthB)
         RowDataInfo info5 = new RowDataInfo();
         info5.Key = "DistIn_LengthB";
         info5.Header = App.GetCaptionByValue("DistIn_LengthB");
         info5.DataType = ArrayDataType.Calculated;
         info5.CreateUOM = true;
         args.Info.Add(info5);
         
         //Six Array Value (Distributor In FinNoPad1)
         RowDataInfo info6 = new RowDataInfo();
         info6.Key = "DistIn_FinNoPad1";
         info6.Header = App.GetCaptionByValue("DistIn_FinNoPad1");
         info6.DataType = ArrayDataType.Calculated;
         args.Info.Add(info6);

         //Seventh Array Value (Distributor In FinNoPad2)
         RowDataInfo info7 = new RowDataInfo();
         info7.Key = "DistIn_FinNoPad2";
         info7.Header = App.GetCaptionByValue("DistIn_FinNoPad2");
         info7.DataType = ArrayDataType.Calculated;
         args.Info.Add(info7);

         //Eighth Array Value (Distributor In Nozzle IntDiameter)
         RowDataInfo info8 = new RowDataInfo();
         info8.Key = "DistIn_NozzleIntDiameter";
         info8.Header = App.GetCaptionByValue("DistIn_NozzleIntDiameter");
         info8.DataType = ArrayDataType.Calculated;
         info8.CreateUOM = true;
         args.Info.Add(info8);

         //Ninth Array Value (Distributor In NumNozzlesPerUnit)
         RowDataInfo info9 = new RowDataInfo();
         info9.Key = "DistIn_NumNozzlesPerUnit";
         info9.Header = App.GetCaptionByValue("DistIn_NumNozzlesPerUnit");
         info9.DataType = ArrayDataType.Calculated;
         args.Info.Add(info9);

         //Tenth Array Value (Distributor Out Streams Type)
         RowDataInfo info20 = new RowDataInfo();
         info20.Key = "DistOut_Type";
         info20.Header = App.GetCaptionByValue("DistOut_Type");
         info20.DataType = ArrayDataType.Calculated;
         info20.ValueType = CellValueType.String;
         args.Info.Add(info20);

         //Eleventh Array Value (Distributor Outlet Header Location)
         RowDataInfo info10 = new RowDataInfo();
         info10.Key = "DistOut_HeaderLocation";
         info10.Header = App.GetCaptionByValue("DistOut_HeaderLocation");
         info10.DataType = ArrayDataType.Calculated;
         info10.ValueType = CellValueType.String;
         args.Info.Add(info10);

         //Twelfth Array Value (Distributor Out LengthA)
         RowDataInfo info11 = new RowDataInfo();
         info11.Key = "DistOut_LengthA";
         info11.Header = App.GetCaptionByValue("DistOut_LengthA");
         info11.DataType = ArrayDataType.Calculated;
         info11.CreateUOM = true;
         args.Info.Add(info11);

         //Thirteenth Array Value (Distributor Out LengthB)
         RowDataInfo info12 = new RowDataInfo();
         info12.Key = "DistOut_LengthB";
         info12.Header = App.GetCaptionByValue("DistOut_LengthB");
         info12.DataType = ArrayDataType.Calculated;
         info12.CreateUOM = true;
         args.Info.Add(info12);

         //Fourteenth Array Value (Distributor Out FinNoPad1)
         RowDataInfo info13 = new RowDataInfo();
         info13.Key = "DistOut_FinNoPad1";
         info13.Header = App.GetCaptionByValue("DistOut_FinNoPad1");
         info13.DataType = ArrayDataType.Calculated;
         args.Info.Add(info13);

         //Fifteenth Array Value (Distributor Out FinNoPad2)
         RowDataInfo info14 = new RowDataInfo();
         info14.Key = "DistOut_FinNoPad2";
         info14.Header = App.GetCaptionByValue("DistOut_FinNoPad2");
         info14.DataType = ArrayDataType.Calculated;
         args.Info.Add(info14);

         //Sixteenth Array Value (Distributor Out Nozzle IntDiameter)
         RowDataInfo info15 = new RowDataInfo();
         info15.Key = "DistOut_NozzleIntDiameter";
         info15.Header = App.GetCaptionByValue("DistOut_NozzleIntDiameter");
         info15.DataType = ArrayDataType.Calculated;
         info15.CreateUOM = true;
         args.Info.Add(info15);

         //Seventeenth Array Value (Distributor Out NumNozzlesPerUnit)
         RowDataInfo info19 = new RowDataInfo();
         info19.Key = "DistOut_NumNozzlesPerUnit";
         info19.Header = App.GetCaptionByValue("DistOut_NumNozzlesPerUnit");
         info19.DataType = ArrayDataType.Calculated;
         args.Info.Add(info19);

         // Assigning through the property raises the change notification, so a bound view picks up
         // the rebuilt grid; writing the field directly would leave the view on the disposed one.
         this.spreadExchanger1 = new EDRInputRowDataGridViewModel(args);
      }

      /// <summary>
      /// Overriding the base method to dispose existing view model.
      /// </summary>
      public override void UnRegisterEvents()
      {
         if (_numStreams != null)
         {
            _numStreams.ItemChanged -= _numStreams_ItemChanged;
         }

         // The grid is disposed here as well, since the view model may be unregistered with a grid
         // still live.
         if (spreadExchanger1 != null)
         {
            this.spreadExchanger1.Dispose();
         }
         // The base cleanup runs last, after this class has released its own handler and grid.
         base.UnRegisterEvents();
      }

   }
}
