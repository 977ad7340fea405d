/*
 * Builds two read-only results grids for a tubesheet and bundle tab. InitViewModel stores the
 * application object and then calls one private builder per grid. Each builder fills its own
 * EDRDataGridViewModelArgs with columns, names the grid and creates an
 * EDRResultsColumnDataGridViewModel, which is exposed through a matching property. The builders
 * read App for captions, so App has to be set before they run. UnRegisterEvents disposes whichever
 * grids exist and then hands off to the base class.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows.Controls;
using System.Collections.Generic;


namespace BelneLia.EDR.Modules.TeamsViews.TabViewModels
{

    public class OutTubesheetBundleViewModel : FixedReportViewModel
    {


        public OutTubesheetBundleViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // Each builder creates its own args and IsDB, so nothing from the first grid's setup
            // carries into the second.
            Create_grdbTeaTubShDet();
            Create_grdbTeaBunDet();

        }

        /// <summary>
        /// Builds three columns: an unlabeled Numeric first column, then two 75-wide columns whose
        /// header and UOMViewModel are looked up by key.
        /// </summary>
        private void Create_grdbTeaTubShDet()
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> infos = args.Info;

            // IsDB goes by ref into both GetCaption calls below, so whatever the first call leaves
            // in it is passed to the second.
            bool IsDB = true;
            DataInfo info1 = new DataInfo() { Key = "VocabBuffer", Width = 100, ValueType = CellValueType.Numeric };

            // If the indexer returns something that is not an EDRReadOnlyUOMViewModel, the "as"
            // cast sets UOMViewModel to null.
            DataInfo info2 = new DataInfo() { Key = "PartLabTubShFr", Header = App.GetCaption("PartLabTubShFr", ref IsDB) as string, UOMViewModel = this["UomPartLabTubShFr|true|true"] as EDRReadOnlyUOMViewModel, Width = 75 };
            DataInfo info3 = new DataInfo() { Key = "PartLabTubShRe", Header = App.GetCaption("PartLabTubShRe", ref IsDB) as string, UOMViewModel = this["UomPartLabTubShRe|true|true"] as EDRReadOnlyUOMViewModel, Width = 75 };

            // Add throws on a duplicate key, so keys must differ within this grid.
            infos.Add(info1.Key, info1);
            infos.Add(info2.Key, info2);
            infos.Add(info3.Key, info3);
            args.GridName = "grdbTeaTubShDet";
            args.TabViewModel = this;
            grdbTeaTubShDet = new EDRResultsColumnDataGridViewModel(args, App);
        }

        /// <summary>
        /// Builds two columns: an unlabeled Numeric first column and one captioned, unit-bearing
        /// column.
        /// </summary>
        private void Create_grdbTeaBunDet()
        {
            //Set Up Grid
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> infos = args.Info;

            bool IsDB = true;
            // This grid has its own dictionary, so this key needs to be unique only within this
            // grid.
            DataInfo info1 = new DataInfo() { Key = "VocabBuffer2", Width = 100, ValueType = CellValueType.Numeric };

            DataInfo info2 = new DataInfo() { Key = "PartLabBundle", Header = App.GetCaption("PartLabBundle", ref IsDB) as string, UOMViewModel = this["UomPartLabBundle|true|true"] as EDRReadOnlyUOMViewModel, Width = 75 };


            infos.Add(info1.Key, info1);
            infos.Add(info2.Key, info2);
           
            // As in the other builder, GridName is the same string as the property the new grid is
            // stored in.
            args.GridName = "grdbTeaBunDet";
            args.TabViewModel = this;
            grdbTeaBunDet = new EDRResultsColumnDataGridViewModel(args, App);


        }

        public override void UnRegisterEvents()
        {
            // Each grid is checked on its own, so teardown still works when only one of them was
            // created.
            if (grdbTeaTubShDet != null)
            {
                grdbTeaTubShDet.Dispose();
            }
            if (grdbTeaBunDet != null)
            {
                grdbTeaBunDet.Dispose();
            }
            // The base teardown runs after both grids have been handled.
            base.UnRegisterEvents();
        }

        private EDRResultsColumnDataGridViewModel _grdbTeaTubShDet;
        public EDRResultsColumnDataGridViewModel grdbTeaTubShDet
        {
            get
            {
                return _grdbTeaTubShDet;
            }

            set
            {
                _grdbTeaTubShDet = value;
                // The string passed is the property's own name and must be changed along with it.
                NotifyPropertyChanged("grdbTeaTubShDet");
            }
        }

        private EDRResultsColumnDataGridViewModel _grdbTeaBunDet;
        public EDRResultsColumnDataGridViewModel grdbTeaBunDet
        {
            get
            {
                return _grdbTeaBunDet;
            }

            set
            {
                _grdbTeaBunDet = value;
                // The string passed is the property's own name and must be changed along with it.
                NotifyPropertyChanged("grdbTeaBunDet");
            }
        }


    }





}
