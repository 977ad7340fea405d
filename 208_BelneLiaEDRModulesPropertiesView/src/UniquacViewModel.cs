/*
 * Manages one stream's UNIQUAC data grid. CreateUniquacGrdViewModel takes a comma-separated list
 * of variables and builds one column per variable. If the same list is requested again, it
 * refreshes the existing grid instead of rebuilding it. A different list disposes the old grid
 * before a new one is made.
 */
using BelneLia.EDR.Components.UtilityForms.Base;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;
using System;
using ArrayDataType = BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ArrayDataType;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    public class UniquacViewModel : Infrastructure.FormTabViewModelBase
    {
        private CompositionFormViewModel _compContainer;
        private int _nStream;
        private EDRInputColumnDataGridViewModel _UniquacGrdViewModel;


        public UniquacViewModel(ATVInterfacesVB.IATVApp pApp, int nStreamNum, CompositionFormViewModel compForm, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Uniquac";
            App = pApp;
            _compContainer = compForm;
            _nStream = nStreamNum;
        }


        public EDRInputColumnDataGridViewModel UniquacGrdViewModel

        {
            get { return _UniquacGrdViewModel; }

            private set
            {
                _UniquacGrdViewModel = value;
                NotifyPropertyChanged("UniquacGrdViewModel");
            }

        }
        
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
  
        }
      
        public void CreateUniquacGrdViewModel(string variables)
        {
            // VariableName holds the exact list string from the last build. Any difference in
            // text, even in order, causes a rebuild.
            if (UniquacGrdViewModel != null)
            {
                if (UniquacGrdViewModel.VariableName == variables)
                {
                    UniquacGrdViewModel.UpdateData(true);
                    return;
                }

                UniquacGrdViewModel.Dispose();
            }

            var dataGridArgs = new EDRDataGridViewModelArgs
            {
                HideEmptyColumns = false,
                TabViewModel = this,
                SizeKey = "StrBuff"
            };
            var cellsName = variables.Split(',');
            // The grid name joins the stream and every item. For stream 2 with "A,B", it ends as
            // "UniquacGrd2AB".
            dataGridArgs.GridName = "UniquacGrd" + _nStream.ToString();
            var cmp = App.Arrays["StrBuff"];

            foreach (var item in cellsName)
            {
                var dataInfo = new DataInfo
                {
                    Key = item,
                    DataSet = (short)_nStream,
                    DataType = ArrayDataType.MultiComponent_Mole,
                    Header = (item != "StrBuff") ? App.GetCaptionByValue(item, false) : string.Empty
                };

                dataGridArgs.GridName += item;
                dataGridArgs.Info.Add(item, dataInfo);
            }

            UniquacGrdViewModel = new EDRInputColumnDataGridViewModel(dataGridArgs, App);

            // This is set after construction so that the next call can detect a repeated request.
            UniquacGrdViewModel.VariableName = variables;
        }

        public override void UnRegisterEvents()
        {
            if (UniquacGrdViewModel != null) 
                UniquacGrdViewModel.Dispose();

            base.UnRegisterEvents();
        }

    }

}
