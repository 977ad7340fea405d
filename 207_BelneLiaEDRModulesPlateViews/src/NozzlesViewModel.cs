/*
 * Sets up the Nozzles tab with one combo box and two input grids. InitViewModel must store the
 * application object first, because both grid builders read this.App for their arguments and their
 * row captions. The combo box is built inside a try whose exceptions are discarded, while the
 * grids are built outside it, so a failure there reaches the caller. Each grid has six rows keyed
 * by variable names and two columns, Inlet and Outlet. UnRegisterEvents disposes whichever grids
 * exist.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class NozzlesViewModel : FormTabViewModelBase
	{
		public EDRComboBoxViewModel IncludeNozzDPCalc { get; private set; }
		public NozzlesViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Nozzles";
		}

		public EDRInputRowDataGridViewModel grdbNozHS { get; private set; }
		public EDRInputRowDataGridViewModel grdbNozCS { get; private set; }


		public override void InitViewModel(IATVApp pApp)
		{
			// Must come before the two grid builders below, which pass App into the grid arguments
			// and call it for captions.
			App = pApp;

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", (object)this);
                propertyBag.WriteProperty("Variable", (object)"IncludeNozzDPCalc");
                propertyBag.WriteProperty("ElementInArray", (object)0);
                propertyBag.WriteProperty("CaptionWidth", (object)3500);
                propertyBag.WriteProperty("CaptionVisibility", (object)CBCaptionStyle.Left_CaptionOnly);
                propertyBag.WriteProperty("ImageHeight", (object)0);
                propertyBag.WriteProperty("ImageWidth", (object)0);
                // If this throws, the catch below discards the exception, IncludeNozzDPCalc stays
                // null and the grids are still built.
                IncludeNozzDPCalc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }


			CreategrdbHSNozzles();
			CreategrdbCSNozzles();
		}


		/// <summary>
		/// Each RowDataInfo is one grid row: Key names the variable, Header is its caption, and the
		/// order they are added to args.Info is the row order.
		/// </summary>
		private void CreategrdbHSNozzles()
		{
			EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
			args.TabViewModel = this;
			args.ColumnHeaderHeight = 25;
			args.ColumnHeaders.AddRange(new string[] { "Inlet", "Outlet" });
			args.App = this.App;

			RowDataInfo rdi1 = new RowDataInfo();
			RowDataInfo rdi2 = new RowDataInfo();
			RowDataInfo rdi3 = new RowDataInfo();
			RowDataInfo rdi4 = new RowDataInfo();
			RowDataInfo rdi5 = new RowDataInfo();
			RowDataInfo rdi6 = new RowDataInfo();

			rdi1.Key = "NozNomSizeHS"; 
			rdi2.Key = "NozNomDiaHS";
			rdi3.Key = "NozActODHS";
			rdi4.Key = "NozActIDHS";  
			rdi5.Key = "NozWallThkHS";
			rdi6.Key = "NozLengthHS";

			// Each row caption is looked up from its key through the application rather than
			// written in here.
			rdi1.Header = (string)this.App.GetCaptionByValue(rdi1.Key, false); 
			rdi2.Header = (string)this.App.GetCaptionByValue(rdi2.Key, false);
			rdi3.Header = (string)this.App.GetCaptionByValue(rdi3.Key, false);
			rdi4.Header = (string)this.App.GetCaptionByValue(rdi4.Key, false);
			rdi5.Header = (string)this.App.GetCaptionByValue(rdi5.Key, false);
			rdi6.Header = (string)this.App.GetCaptionByValue(rdi6.Key, false);

			// The first row, NozNomSizeHS, gets no unit-of-measure control; the other five rows
			// do.
			rdi2.CreateUOM = true;
			rdi3.CreateUOM = true;
			rdi4.CreateUOM = true;
			rdi5.CreateUOM = true;
			rdi6.CreateUOM = true;

			rdi1.DataType = ArrayDataType.Variant;
			rdi2.DataType = ArrayDataType.Variant;
			rdi3.DataType = ArrayDataType.Variant;
			rdi4.DataType = ArrayDataType.Variant;
			rdi5.DataType = ArrayDataType.Variant;
			rdi6.DataType = ArrayDataType.Variant;

			// Only the first row's ValueType is set here; the other rows keep whatever value
			// RowDataInfo starts with.
			rdi1.ValueType = CellValueType.Input;

			args.Info.Add(rdi1);
			args.Info.Add(rdi2);
			args.Info.Add(rdi3);
			args.Info.Add(rdi4);
			args.Info.Add(rdi5);
			args.Info.Add(rdi6);
			// Two records, one per column header, Inlet and Outlet.
			args.TotalRecords = 2;
			grdbNozHS = new EDRInputRowDataGridViewModel(args);
		}


		/// <summary>
		/// Same layout as CreategrdbHSNozzles, differing only in the key suffix, so a change to one
		/// grid's rows or columns needs the matching change in the other to keep the two alike.
		/// </summary>
		private void CreategrdbCSNozzles()
		{
			EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
			args.TabViewModel = this;
			args.ColumnHeaderHeight = 25;
			args.ColumnHeaders.AddRange(new string[] { "Inlet", "Outlet" });
			args.App = this.App;

			RowDataInfo rdi1 = new RowDataInfo();
			RowDataInfo rdi2 = new RowDataInfo();
			RowDataInfo rdi3 = new RowDataInfo();
            RowDataInfo rdi4 = new RowDataInfo();
			RowDataInfo rdi5 = new RowDataInfo();
			RowDataInfo rdi6 = new RowDataInfo();
					
			rdi1.Key = "NozNomSizeCS";
			rdi2.Key = "NozNomDiaCS";
			rdi3.Key = "NozActODCS";
			rdi4.Key = "NozActIDCS";
			rdi5.Key = "NozWallThkCS";
			rdi6.Key = "NozLengthCS";

			rdi1.Header = (string)this.App.GetCaptionByValue(rdi1.Key, false);
			rdi2.Header = (string)this.App.GetCaptionByValue(rdi2.Key, false);
			rdi3.Header = (string)this.App.GetCaptionByValue(rdi3.Key, false);
			rdi4.Header = (string)this.App.GetCaptionByValue(rdi4.Key, false);
			rdi5.Header = (string)this.App.GetCaptionByValue(rdi5.Key, false);
			rdi6.Header = (string)this.App.GetCaptionByValue(rdi6.Key, false);

			rdi2.CreateUOM = true;
			rdi3.CreateUOM = true;
			rdi4.CreateUOM = true;
			rdi5.CreateUOM = true;
			rdi6.CreateUOM = true;

			rdi1.DataType = ArrayDataType.Variant;
			rdi2.DataType = ArrayDataType.Variant;
			rdi3.DataType = ArrayDataType.Variant;
			rdi4.DataType = ArrayDataType.Variant;
			rdi5.DataType = ArrayDataType.Variant;
			rdi6.DataType = ArrayDataType.Variant;

			rdi1.ValueType = CellValueType.Input;

			args.Info.Add(rdi1);
			args.Info.Add(rdi2);
			args.Info.Add(rdi3);
			args.Info.Add(rdi4);
			args.Info.Add(rdi5);
			args.Info.Add(rdi6);
			args.TotalRecords = 2;
			grdbNozCS = new EDRInputRowDataGridViewModel(args);
		}
		public override void UnRegisterEvents()
		{
			// The null checks cover a grid that was never built, such as when InitViewModel did
			// not run or threw before reaching its builder.
			if (grdbNozHS != null)
			{
				grdbNozHS.Dispose();
			}
			base.UnRegisterEvents();
			if (grdbNozCS != null)
			{
				grdbNozCS.Dispose();
			}
			base.UnRegisterEvents();
		}
	}
}
