/*
 * Builds the one read-only results grid for a material and labor details tab. InitViewModel stores
 * the application object and describes seven columns in an EDRDataGridViewModelArgs. It then hands
 * those columns, with this view model, to a new EDRResultsColumnDataGridViewModel, which is
 * published through the grdbTeaMatLab property. UnRegisterEvents later disposes that grid, so it
 * has something to release only after InitViewModel has run.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Windows.Controls;


namespace BelneLia.EDR.Modules.TeamsViews.TabViewModels
{

    public class OutMaterialandLaborDetailsViewModel : FixedReportViewModel
    {


        public OutMaterialandLaborDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before any column is built because every caption lookup below goes
            // through it.
            App = pApp;
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            // infos is the dictionary held by args, so adding to it fills args.Info directly. Add
            // throws on a repeated key, so each column Key must be distinct.
            Dictionary<string, DataInfo> infos = args.Info;

            // IsDB is passed by ref to every GetCaption call, so a value that one call writes into
            // it is what the next call receives.
            bool IsDB = true;
            // Unlike the six columns after it, this first column has no Header or UOMViewModel and
            // is typed Numeric.
            DataInfo info1 = new DataInfo() { Key = "VocabBuffer", Width = 100, ValueType = CellValueType.Numeric };

            // Each header is the caption looked up under the column's own key. The "as" casts give
            // null instead of throwing if a lookup returns another type.
            DataInfo info2 = new DataInfo() { Key = "ArCEPartMatCost", Header = App.GetCaption("ArCEPartMatCost", ref IsDB) as string, UOMViewModel = this["UomArCEPartMatCost|true|true"] as EDRReadOnlyUOMViewModel, Width = 90 };
            DataInfo info3 = new DataInfo() { Key = "ArCEAssMatCost", Header = App.GetCaption("ArCEAssMatCost", ref IsDB) as string, UOMViewModel = this["UomArCEAssMatCost|true|true"] as EDRReadOnlyUOMViewModel, Width = 90 };
            DataInfo info4 = new DataInfo() { Key = "ArCEPartLaborHours", Header = App.GetCaption("ArCEPartLaborHours", ref IsDB) as string, UOMViewModel = this["UomArCEPartLaborHours|true|true"] as EDRReadOnlyUOMViewModel, Width = 90 };
            DataInfo info5 = new DataInfo() { Key = "ArCEAssLaborHours", Header = App.GetCaption("ArCEAssLaborHours", ref IsDB) as string, UOMViewModel = this["UomArCEAssLaborHours|true|true"] as EDRReadOnlyUOMViewModel, Width = 90 };
            DataInfo info6 = new DataInfo() { Key = "ArCEWeightEst", Header = App.GetCaption("ArCEWeightEst", ref IsDB) as string, UOMViewModel = this["UomArCEWeightEst|true|true"] as EDRReadOnlyUOMViewModel, Width = 90 };
            DataInfo info7 = new DataInfo() { Key = "ArCECostEstSection", Header = App.GetCaption("ArCECostEstSection", ref IsDB) as string, UOMViewModel = this["UomArCECostEstSection|true|true"] as EDRReadOnlyUOMViewModel, Width = 90 };
            infos.Add(info1.Key, info1);
            infos.Add(info2.Key, info2);
            infos.Add(info3.Key, info3);
            infos.Add(info4.Key, info4);
            infos.Add(info5.Key, info5);
            infos.Add(info6.Key, info6);
            infos.Add(info7.Key, info7);
            // GridName and TabViewModel are filled in before the grid is constructed from args.
            args.GridName = "grdbTeaMatLab";
            args.TabViewModel = this;
            grdbTeaMatLab = new EDRResultsColumnDataGridViewModel(args, App);


        }

        public override void UnRegisterEvents()
        {
            
            // The null check covers a call made before InitViewModel has created the grid.
            if (grdbTeaMatLab != null)
            {
                grdbTeaMatLab.Dispose();
            }
            // The base teardown runs only after the grid has been disposed.
            base.UnRegisterEvents();
        }

        private EDRResultsColumnDataGridViewModel _grdbTeaMatLab;
        public EDRResultsColumnDataGridViewModel grdbTeaMatLab
        {
            get
            {
                return _grdbTeaMatLab;
            }

            set
            {
                _grdbTeaMatLab = value;
                // The string passed is the property's own name, so renaming the property means
                // updating this string too.
                NotifyPropertyChanged("grdbTeaMatLab");
            }
        }



    }


}
