/*
 * Builds the read-only results grid for the final assembly tab. InitViewModel stores the
 * application object, describes one text column and three unit-bearing value columns, and wraps
 * them in an EDRResultsColumnDataGridViewModel exposed through grdbTeaFinAssem. Setting that
 * property raises a change notification so a bound view picks up the new grid. UnRegisterEvents
 * disposes the grid before the base class unregisters its own handlers.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Reflection;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews.TabViewModels
{
    /// <summary>
    /// The final assembly view model.
    /// </summary>
    public class OutFinalAssemblyViewModel : FixedReportViewModel
    {

        /// <summary>
        /// Backing field for grdbTeaFinAssem; it stays null until InitViewModel runs, which is why
        /// UnRegisterEvents checks it before disposing.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdbTeaFinAssem;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutFinalAssemblyViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">
        /// Unity container.
        /// </param>
        public OutFinalAssemblyViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {           
        }

        /// <summary>
        /// Initializes the VM.
        /// </summary>
        /// <param name="pApp">
        /// Application object.
        /// </param>
        public override void InitViewModel(IATVApp pApp)
        {
            //Create the Final Assembly Grid            
            EDRDataGridViewModelArgs fmParameters = new EDRDataGridViewModelArgs();
            
            // App has to be set before the caption and unit lookups below, since every GetCaption
            // call goes through this.App.
            this.App = pApp;            

            System.Collections.Generic.Dictionary<string, DataInfo> dataInfo = fmParameters.Info;
            // Passed by ref to each GetCaption call, so all captions share this one variable and
            // each call sees whatever value the previous call left in it.
            bool convert = true;
            // The leading text column gets a fixed width of 180 and string cells but, unlike the
            // other three columns, no header from GetCaption.
            DataInfo VocabBuffer2 = new DataInfo();
            VocabBuffer2.Key = "VocabBuffer2";
            VocabBuffer2.Width = 180;
            VocabBuffer2.ValueType = CellValueType.String;
            DataInfo ArCEFinalMat = new DataInfo();
            ArCEFinalMat.Key = "ArCEFinalMat";
            ArCEFinalMat.Header = this.App.GetCaption(ref ArCEFinalMat.Key, ref convert) as string;
            // The unit view model comes from this view model's indexer with a composite key of the
            // unit name and two flags; the as cast leaves UOMViewModel null if the result is not
            // an EDRReadOnlyUOMViewModel.
            ArCEFinalMat.UOMViewModel = this["UomArCEFinalMat|true|true"] as EDRReadOnlyUOMViewModel;
            ArCEFinalMat.Width = 90;
            DataInfo ArCEFinalLab = new DataInfo();
            ArCEFinalLab.Key = "ArCEFinalLab";
            ArCEFinalLab.Header = this.App.GetCaption(ref ArCEFinalLab.Key, ref convert) as string;
            ArCEFinalLab.UOMViewModel = this["UomArCEFinalLab|true|true"] as EDRReadOnlyUOMViewModel;
            ArCEFinalLab.Width = 90;
            DataInfo ArCEFinalCost = new DataInfo();
            ArCEFinalCost.Key = "ArCEFinalCost";
            ArCEFinalCost.Header = this.App.GetCaption(ref ArCEFinalCost.Key, ref convert) as string;
            ArCEFinalCost.UOMViewModel = this["UomArCEFinalCost|true|true"] as EDRReadOnlyUOMViewModel;
            ArCEFinalCost.Width = 90;

            // Dictionary.Add throws on a duplicate key, so each Key set above must be distinct.
            dataInfo.Add(VocabBuffer2.Key, VocabBuffer2);
            dataInfo.Add(ArCEFinalMat.Key, ArCEFinalMat);
            dataInfo.Add(ArCEFinalLab.Key, ArCEFinalLab);
            dataInfo.Add(ArCEFinalCost.Key, ArCEFinalCost);

            fmParameters.GridName = "grdbTeaFinAssem";
            fmParameters.TabViewModel = this;          

            // Assigning through the property rather than the field raises the grdbTeaFinAssem
            // change notification.
            grdbTeaFinAssem = new EDRResultsColumnDataGridViewModel(fmParameters, App);
        }

        /// <summary>
        /// The unregister events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (grdbTeaFinAssem != null)
            {
                grdbTeaFinAssem.Dispose();
            }

            base.UnRegisterEvents();
        }

        /// <summary>
        /// Gets or sets grdbTeaFinAssem
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdbTeaFinAssem
        {
            get { return this._grdbTeaFinAssem; }

            set
            {
                this._grdbTeaFinAssem = value;
                this.NotifyPropertyChanged("grdbTeaFinAssem");
            }
        }
    }
}
