using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.TeamsViews.TabViewModels
{
    /// <summary>
    /// The expansion joint view model.
    /// </summary>
    public class OutExpansionJointViewModel : FixedReportViewModel
    {

        private EDRResultsColumnDataGridViewModel _grdbTeaEJDim;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutExpansionJointViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">
        /// Unity container.
        /// </param>
        public OutExpansionJointViewModel(IUnityContainer unityContainer)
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

            this.App = pApp;            

            // These names must match the column keys below; the one with the most non-empty
            // entries sets the row count.
            List<string> ResultsColumnVariables = new List<string>() {"VocabBuffer", "EJDim"};

            //Create the Element Dimensions Grid            
            EDRDataGridViewModelArgs emParameters = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> emDataInfo = emParameters.Info;

            // Captions here are fetched with convert true, unlike the WRC grid; Key is passed by
            // ref and may change before use as the dictionary key.
            bool convert = true;
            DataInfo VocabBuffer = new DataInfo();
            VocabBuffer.Key = "VocabBuffer";
            VocabBuffer.Header = this.App.GetCaption(ref VocabBuffer.Key, ref convert) as string;
            VocabBuffer.Width = 225;
            VocabBuffer.ValueType = CellValueType.String;
            DataInfo EJDim = new DataInfo();
            EJDim.Key = "EJDim";
            EJDim.Header = this.App.GetCaption(ref EJDim.Key, ref convert) as string;
            EJDim.UOMViewModel = this["UomEJDim|true|true"] as EDRReadOnlyUOMViewModel;
            EJDim.Width = 90;

            emDataInfo.Add(VocabBuffer.Key, VocabBuffer);
            emDataInfo.Add(EJDim.Key, EJDim);

            emParameters.GridName = "grdbTeaEJDim";
            // A zero header caption height hides the header row.
            emParameters.HeaderCaptionHeight = 0;
            emParameters.TabViewModel = this;
            // SizeKey must be set after App is assigned, because FindLargestVariableArraySize
            // reads App.ResultArrays.
            emParameters.SizeKey = FindLargestVariableArraySize(ResultsColumnVariables);

            grdbTeaEJDim = new EDRResultsColumnDataGridViewModel(emParameters, App);            
        }

        /// <summary>
        /// Determine which is parent result variable with the largest sample size
        /// </summary>
        /// <param name="VariableList">List of result variables grid parent variables</param>
        /// <returns>String containing variable name containing the largest array size</returns>
        private string FindLargestVariableArraySize(List<string> VariableList)
        {
            // Defaults to the first name, so when every array is empty (all sizes 0) that name is
            // returned. The strict > keeps the earlier name on a tie, e.g. sizes 5 and 5 give
            // "VocabBuffer".
            string SizeVariable = VariableList[0];
            int MaxSize = 0;
            // VariableList must hold at least one entry, or the indexing above throws.
            foreach (string strVar in VariableList)
            {
                //obtain the largest variable name selected
                if (this.App.ResultArrays[strVar].GetNonEmptySize() > MaxSize)
                {
                    MaxSize = this.App.ResultArrays[strVar].GetNonEmptySize();
                    SizeVariable = strVar;
                }
            }

            return SizeVariable;
        }

        /// <summary>
        /// The unregister events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The grid is null when InitViewModel never ran; otherwise it is disposed before the
            // base class unregisters its events.
            if (grdbTeaEJDim != null)
            {
                grdbTeaEJDim.Dispose();
            }

            base.UnRegisterEvents();
        }

        /// <summary>
        /// Gets or sets grdbTeaEJDim
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdbTeaEJDim
        {
            get { return this._grdbTeaEJDim; }

            set
            {
                this._grdbTeaEJDim = value;
                // The view binds to this property name, so the string must match the property
                // exactly.
                this.NotifyPropertyChanged("grdbTeaEJDim");
            }
        }
    }
}
