using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using DataGrids = BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Input tab where each element's inlet temperature is entered, in one grid column per variable; the
    /// temperature counterpart of the Flow tab.
    /// </summary>
    public class TemperatureViewModel : FormTabViewModelBase
    {
        private DataGrids.EDRInputColumnDataGridViewModel _grdbAcoXsideTemp;

        public DataGrids.EDRInputColumnDataGridViewModel grdbAcoXsideTemp
        {
            get { return _grdbAcoXsideTemp; }
            private set
            {
                _grdbAcoXsideTemp = value;
                NotifyPropertyChanged("grdbAcoXsideTemp");
            }
        }

        public TemperatureViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Temperature";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            CreategrdbAcoXsideTemp("arXTempAlogBund1");
        }

        /// <summary>
        /// One grid column for each of the comma-separated variables, headed 1, 2, ...
        /// </summary>
        internal void CreategrdbAcoXsideTemp(string variables)
        {
            if (null != grdbAcoXsideTemp)
            {
                grdbAcoXsideTemp.Dispose();
            }

            DataGrids.EDRDataGridViewModelArgs args = new DataGrids.EDRDataGridViewModelArgs();
            args.GridName = "grdbAcoXsideTemp";
            args.TabViewModel = this;
            int i = 0;
            foreach (var item in variables.Split(','))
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
            grdbAcoXsideTemp = new DataGrids.EDRInputColumnDataGridViewModel(args, this.App);
        }

        public override void UnRegisterEvents()
        {
            if (null != grdbAcoXsideTemp)
            {
                grdbAcoXsideTemp.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
