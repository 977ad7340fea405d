/*
 * Supplies the Flow tab, whose only control is an input data grid with one Double column per
 * variable key. InitViewModel stores the app, then builds the grid from the single key
 * "arXFlowAlogBund1". Rebuilding the grid disposes any earlier one first, and UnRegisterEvents
 * disposes the current grid before base cleanup.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Runtime.CompilerServices;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows;
using System.Windows.Forms;
using DataGrids = BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class FlowViewModel : FormTabViewModelBase
    {
        private DataGrids.EDRInputColumnDataGridViewModel _grdbAcoXsideFlow;
        private string _EnterEachElementFlowCaption = "Enter each element flow as a % of the total flow:";

        public DataGrids.EDRInputColumnDataGridViewModel grdbAcoXsideFlow
        {
            get
            {
                return _grdbAcoXsideFlow;
            }
            // The private setter raises change notification so bindings pick up a rebuilt grid.
            private set
            {
                _grdbAcoXsideFlow = value;
                NotifyPropertyChanged("grdbAcoXsideFlow");
            }
        }
        
        public string EnterEachElementFlowCaption
        {
            get
            {
                return _EnterEachElementFlowCaption;
            }
            set
            {
                _EnterEachElementFlowCaption = value;
                Notify("EnterEachElementFlowCaption");
            }
        }

        public FlowViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flow";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // App is stored first because the grid constructor receives this.App.
            this.App = pApp;
            CreategrdbAcoXsideFlow("arXFlowAlogBund1");
        }
        
        /// <summary>
        /// Splits the comma-separated keys and makes one Double column per key, headed by its
        /// 1-based position. For example, "a,b" gives columns keyed a and b, headed "1" and "2".
        /// Parts are not trimmed, so "a, b" yields a key with a leading space.
        /// </summary>
        internal void CreategrdbAcoXsideFlow(string variables)
        {
            if (null != grdbAcoXsideFlow)
            {
                grdbAcoXsideFlow.Dispose();
            }

            string[] temp = variables.Split(',');
            DataGrids.EDRDataGridViewModelArgs args = new DataGrids.EDRDataGridViewModelArgs();
            args.GridName = "grdbAcoXsideFlow";
            args.TabViewModel = this;
            int i = 0;
            foreach (var item in temp)
            {
                DataGrids.DataInfo datainfo = new DataGrids.DataInfo();
                datainfo.Key = item;
                datainfo.Header = (i + 1).ToString();
                datainfo.DataType = DataGrids.ArrayDataType.Double;
                args.Info.Add(datainfo.Key, datainfo);
                i++;
            }

            args.GridHasSizeKey = false;
            args.SizeKey = "StrBuff2";
            grdbAcoXsideFlow = new DataGrids.EDRInputColumnDataGridViewModel(args, this.App);
        }

        /// <summary>
        /// Disposes the grid, if one exists, before the base class unregisters its own events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (null != grdbAcoXsideFlow)
            {
                grdbAcoXsideFlow.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
