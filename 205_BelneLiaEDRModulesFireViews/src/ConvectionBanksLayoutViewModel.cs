/*
 * Builds the convection bank layout tab from three parts: a grid with one enhancement row across
 * nine tubes, a grid with twelve bank rows across nine banks, and an edit model for the bank
 * count. It also keeps a named dynamic list of process stream names, which UpdateDynaBankStrList
 * rebuilds from the stream count scalar and the stream name array. That rebuild runs directly at
 * start-up; after that it is scheduled by hooking it onto App.CheckDataAction, and it unhooks
 * itself after running. A change to the stream count hooks it again. UnRegisterEvents drops the
 * notifier handler and disposes both grids.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;


namespace BelneLia.EDR.Modules.FireViews
{
    public class ConvectionBanksLayoutViewModel : FormTabViewModelBase
    {
        private EDRInputRowDataGridViewModel _ATVSpread1;
        private EDRInputRowDataGridViewModel _ATVSpread2;

        /// <summary>
        /// Notification to trigger updates on Dynalist Hint Value String
        /// </summary>
        EDRScalarNotifyViewModel CalcType_NumProcStreamsNotify;

        /// <summary>
        /// Name handed to CreateDynaList on every rebuild, so each rebuild targets the same list
        /// name.
        /// </summary>
        private readonly string DynaBankStrList = "DynalistStrName";

        public ConvectionBanksLayoutViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Layout";
        }

        public EDRInputRowDataGridViewModel ATVSpread1
        {
            get { return _ATVSpread1; }
            private set
            {
                _ATVSpread1 = value;
                this.NotifyPropertyChanged("ATVSpread1");
            }
        }

        public EDRInputRowDataGridViewModel ATVSpread2
        {
            get { return _ATVSpread2; }
            private set
            {
                _ATVSpread2 = value;
                this.NotifyPropertyChanged("ATVSpread2");
            }
        }

        public EDREditViewModel Fbox_NumCbanks
        {
            get;
            private set;
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            this.App = pApp;

            #region CalcType_NumProcStreams
            //Set up Notification to update Dynalist strings
            EDRPropertyBag bagCalcType_NumProcStreams = new EDRPropertyBag();
            bagCalcType_NumProcStreams.WriteProperty("Variable", "CalcType_NumProcStreams");
            this.CalcType_NumProcStreamsNotify = new EDRScalarNotifyViewModel(this.App, bagCalcType_NumProcStreams);
            this.CalcType_NumProcStreamsNotify.ItemChanged += new EventHandler<EventArgs>(CalcType_NumProcStreamsNotify_ItemChanged);
            // This first rebuild runs before the grids are created, so ATVSpread2 is still null
            // and the combo refresh inside it is skipped.
            this.UpdateDynaBankStrList();
            #endregion

			// TotalRecords matches the nine column captions that follow; each RowDataInfo added to
			// Info describes one variable, captioned through GetCaptionByValue with its own key.
			EDRRowDataGridViewModelArgs arg1 = new EDRRowDataGridViewModelArgs() { App = pApp, TabViewModel = this, ColumnHeaderHeight = 25.0, TotalRecords = 9, HeaderCaptionWidth = 250.0 };
			arg1.ColumnHeaders.AddRange("Tube 1,Tube 2,Tube 3,Tube 4,Tube 5,Tube 6,Tube 7,Tube 8,Tube 9".Split(new char[] { ',' }));
			arg1.Info.Add(new RowDataInfo() { Key = "CBtube_EnhancementType", Header = this.App.GetCaptionByValue("CBtube_EnhancementType"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			this.ATVSpread1 = new EDRInputRowDataGridViewModel(arg1);

			EDRRowDataGridViewModelArgs arg2 = new EDRRowDataGridViewModelArgs() { App = pApp, TabViewModel = this, ColumnHeaderHeight = 25.0, TotalRecords = 9, HeaderCaptionWidth = 250.0 };
			arg2.ColumnHeaders.AddRange("Bank 1,Bank 2,Bank 3,Bank 4,Bank 5,Bank 6,Bank 7,Bank 8,Bank 9".Split(new char[] { ',' }));
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_Stream", Header = this.App.GetCaptionByValue("Cbank_Stream"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_StreamInflowFrom", Header = this.App.GetCaptionByValue("Cbank_StreamInflowFrom"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_StreamOutflowTo", Header = this.App.GetCaptionByValue("Cbank_StreamOutflowTo"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_TubeNumber", Header = this.App.GetCaptionByValue("Cbank_TubeNumber"), DataType = ArrayDataType.FromIndex });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_TubeOrientation", Header = this.App.GetCaptionByValue("Cbank_TubeOrientation"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_GasFlowDirection", Header = this.App.GetCaptionByValue("Cbank_GasFlowDirection"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			// Only the tube length and the two duct dimensions set CreateUOM; tube number has
			// neither a unit nor a combo value type.
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_TubeLength", Header = this.App.GetCaptionByValue("Cbank_TubeLength"), DataType = ArrayDataType.FromIndex, CreateUOM = true });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_OverallFlowDirection", Header = this.App.GetCaptionByValue("Cbank_OverallFlowDirection"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_FirstTubeFlowDirection", Header = this.App.GetCaptionByValue("Cbank_FirstTubeFlowDirection"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_DuctWidth", Header = this.App.GetCaptionByValue("Cbank_DuctWidth"), DataType = ArrayDataType.FromIndex, CreateUOM = true });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_DuctOtherSide", Header = this.App.GetCaptionByValue("Cbank_DuctOtherSide"), DataType = ArrayDataType.FromIndex, CreateUOM = true });
			arg2.Info.Add(new RowDataInfo() { Key = "Cbank_AdjoinsPrecedingBank", Header = this.App.GetCaptionByValue("Cbank_AdjoinsPrecedingBank"), DataType = ArrayDataType.FromIndex, ValueType = CellValueType.IntCombo });
			this.ATVSpread2 = new EDRInputRowDataGridViewModel(arg2);

			// A failure here is swallowed, leaving Fbox_NumCbanks null while the grids above stay
			// usable.
			try
			{
				EDRPropertyBag bagFbox_NumCbanks = new EDRPropertyBag();
				bagFbox_NumCbanks.WriteProperty("TabViewModel", this);
				bagFbox_NumCbanks.WriteProperty("Variable", "Fbox_NumCbanks");
				bagFbox_NumCbanks.WriteProperty("ElementInArray", 0);
				bagFbox_NumCbanks.WriteProperty("CaptionWidth", 3600);
				bagFbox_NumCbanks.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
				this.Fbox_NumCbanks = EDREditViewModel.GetEDREditViewModel(pApp, bagFbox_NumCbanks);
			}
			catch { }

			//Ready for processing now that all view models are completed.
			//Notify the application engine that this tab is ready to be processed.
			this.App.CheckDataAction += new Action(UpdateDynaBankStrList);
			// UpdateDynaBankStrList is hooked before CheckData(false) is called and unhooks itself
			// when it runs, so each hook yields at most one rebuild.
			this.App.CheckData(false);
		}

		/// <summary>
		/// Rather than rebuilding at once, a change schedules one more rebuild on CheckDataAction;
		/// if it fires again before that runs, a second copy is added, and each run removes one
		/// copy.
		/// </summary>
		void CalcType_NumProcStreamsNotify_ItemChanged(object sender, EventArgs e)
        {
            //Update the list of processing streams
            this.App.CheckDataAction += new Action(UpdateDynaBankStrList);
        }

        public void UpdateDynaBankStrList()
        {
            #region Update "DynalistStrName" Value Hint List
            {
                string listName = this.DynaBankStrList;

                // listName is a copy of the field because CreateDynaList takes it by reference.
                ATVInterfacesVB.IATVList dynaBankStreams = (this.App.ATVService as ATVInterfacesVB.IATVService).CreateDynaList(ref listName);

                // Convert.ToInt16 throws for a count outside the short range, and a count of 0 or
                // less adds no entries. With 3 streams the list gets Strm_Name elements 1, 2 and
                // 3, with values 1, 2 and 3 and empty third arguments.
                int NumProcStreams = Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].get_Value()); 
                for (short aspenBankIndex = 1; aspenBankIndex <= NumProcStreams; aspenBankIndex++)
                {
                    string v1 = App.Arrays["Strm_Name"].get_szValuesPureSI((short)aspenBankIndex);
                    int v2 = aspenBankIndex;
                    string v3 = string.Empty;

                    dynaBankStreams.Add(ref v1, ref v2, ref v3);
                }

                //This should refersh the combo boxes in the UI
                if (this.ATVSpread2 != null && this.ATVSpread2.Source.Count > 0)
                {
                    // Source[0] is read through dynamic, so a first row without a List member
                    // fails only at run time.
                    dynamic allInfo = this.ATVSpread2.Source[0];
                    allInfo.List.Refresh();
                }
            }
            #endregion

            // Unhooking here makes the handler one-shot for each hook added by InitViewModel or by
            // the stream count handler.
            this.App.CheckDataAction -= new Action(UpdateDynaBankStrList);
        }

        /// <summary>
        /// Detaches the notifier handler, disposes both grids if they were built, then lets the
        /// base class unregister its own events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (this.CalcType_NumProcStreamsNotify != null)
            {
                this.CalcType_NumProcStreamsNotify.ItemChanged -= new EventHandler<EventArgs>(CalcType_NumProcStreamsNotify_ItemChanged);
            }

            if (this.ATVSpread1 != null)
            {
                this.ATVSpread1.Dispose();
            }

            if (this.ATVSpread2 != null)
            {
                this.ATVSpread2.Dispose();
            }

            base.UnRegisterEvents();
        }
    }
}
