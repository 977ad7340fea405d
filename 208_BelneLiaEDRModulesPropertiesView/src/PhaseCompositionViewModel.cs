/*
 * Backs the Phase Composition tab for one stream with a grid of mole fraction columns, a read-only
 * component count editor and a reference pressure editor. InitViewModel asks PropertiesViewsHelper
 * for the variable list and headings that match the stream's current property database and passes
 * them to CreatePhaCompGrd. CreatePhaCompGrd builds one column per variable, each with a super
 * header taken from the heading list. A change to the component count, from the UI or by default,
 * triggers RefreshPhaseCompositionGrid, which fetches the lists again. OnCurrentSetChanged moves
 * both the grid and the pressure editor to another data set, so InitViewModel must run first.
 */
using System;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonTools;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// Contains the PhaseCompositionViewModel which manages the data of the Phase Composition properties page for the Composition form
    /// </summary>
    public class PhaseCompositionViewModel : FormTabViewModelBase
    {
        #region Variables

        internal const string def_OriginalVariables = "Temperature, Comp01LiqMoleFrc, Comp01VapMoleFrc, Comp02LiqMoleFrc, Comp02VapMoleFrc, Comp03LiqMoleFrc, Comp03VapMoleFrc, Comp04LiqMoleFrc, Comp04VapMoleFrc, Comp05LiqMoleFrc, Comp05VapMoleFrc, Comp06LiqMoleFrc, Comp06VapMoleFrc, Comp07LiqMoleFrc, Comp07VapMoleFrc, Comp08LiqMoleFrc, Comp08VapMoleFrc, Comp09LiqMoleFrc, Comp09VapMoleFrc, Comp10LiqMoleFrc, Comp10VapMoleFrc, Comp11LiqMoleFrc, Comp11VapMoleFrc, Comp12LiqMoleFrc, Comp12VapMoleFrc, Comp13LiqMoleFrc, Comp13VapMoleFrc, Comp14LiqMoleFrc, Comp14VapMoleFrc, Comp15LiqMoleFrc, Comp15VapMoleFrc, Comp16LiqMoleFrc, Comp16VapMoleFrc, Comp17LiqMoleFrc, Comp17VapMoleFrc, Comp18LiqMoleFrc, Comp18VapMoleFrc, Comp19LiqMoleFrc, Comp19VapMoleFrc, Comp20LiqMoleFrc, Comp20VapMoleFrc, Comp21LiqMoleFrc, Comp21VapMoleFrc, Comp22LiqMoleFrc, Comp22VapMoleFrc, Comp23LiqMoleFrc, Comp23VapMoleFrc, Comp24LiqMoleFrc, Comp24VapMoleFrc, Comp25LiqMoleFrc, Comp25VapMoleFrc, Comp26LiqMoleFrc, Comp26VapMoleFrc, Comp27LiqMoleFrc, Comp27VapMoleFrc, Comp28LiqMoleFrc, Comp28VapMoleFrc, Comp29LiqMoleFrc, Comp29VapMoleFrc, Comp30LiqMoleFrc, Comp30VapMoleFrc, Comp31LiqMoleFrc, Comp31VapMoleFrc, Comp32LiqMoleFrc, Comp32VapMoleFrc, Comp33LiqMoleFrc, Comp33VapMoleFrc, Comp34LiqMoleFrc, Comp34VapMoleFrc, Comp35LiqMoleFrc, Comp35VapMoleFrc, Comp36LiqMoleFrc, Comp36VapMoleFrc, Comp37LiqMoleFrc, Comp37VapMoleFrc, Comp38LiqMoleFrc, Comp38VapMoleFrc, Comp39LiqMoleFrc, Comp39VapMoleFrc, Comp40LiqMoleFrc, Comp40VapMoleFrc, Comp41LiqMoleFrc, Comp41VapMoleFrc, Comp42LiqMoleFrc, Comp42VapMoleFrc, Comp43LiqMoleFrc, Comp43VapMoleFrc, Comp44LiqMoleFrc, Comp44VapMoleFrc, Comp45LiqMoleFrc, Comp45VapMoleFrc, Comp46LiqMoleFrc, Comp46VapMoleFrc, Comp47LiqMoleFrc, Comp47VapMoleFrc, Comp48LiqMoleFrc, Comp48VapMoleFrc, Comp49LiqMoleFrc, Comp49VapMoleFrc, Comp50LiqMoleFrc, Comp50VapMoleFrc";

        /// <summary>
        /// Stream number, stored as short for array access and fixed after construction.
        /// </summary>
        readonly short _Stream;
        private string _phaCompTbTitle;
        private IATVService _Service;
        /// <summary>
        /// Heading list the current grid was built with; it is compared with new headings to decide
        /// whether to rebuild.
        /// </summary>
        private string _headings;
        private EDRInputColumnDataGridViewModel _PhaCompGrdViewModel;
        #endregion Variables

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PhaseCompositionViewModel"/> class.
        /// </summary>
        /// <param name="pApp">The application object.</param>
        /// <param name="nStreamNum">The stream you wish the properties displayed on fall under.</param>
        public PhaseCompositionViewModel(IATVApp pApp, int nStreamNum, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Phase Composition";
            this.App = pApp;
            _Service = this.App.ATVService as IATVService;
            this._Stream = (short)nStreamNum;
        }

        #endregion Constructors


        /// <summary>
        /// Gets or sets the meta DB path.
        /// </summary>
        /// <value>The meta DB path.</value>
        public string MetaDBPath
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the headings.
        /// </summary>
        /// <value>The headings.</value>
        public string Headings
        {
            get
            {
                return _headings;
            }
            set
            {
                _headings = value;
                NotifyPropertyChanged("Headings");
            }
        }

        public string PhaCompTbTitle
        {
            get
            {
                return _phaCompTbTitle;
            }
            set
            {
                _phaCompTbTitle = value;
                Notify("PhaCompTbTitle");
            }
        }

        public EDRInputColumnDataGridViewModel PhaCompGrdViewModel
        {
            get
            {
                return _PhaCompGrdViewModel;
            }
            set
            {
                _PhaCompGrdViewModel = value;
                NotifyPropertyChanged("PhaCompGrdViewModel");
            }
        }
       
        /// <summary>
        /// Editor bound to NumberOfComponents; it stays unset if its creation in InitViewModel
        /// throws.
        /// </summary>
        public EDREditViewModel NumberOfComponents { get; private set; }

        /// <summary>
        /// Editor bound to the stream's PressureReference element for the current set; it stays
        /// unset if its creation throws.
        /// </summary>
        public EDRPQEditViewModel PresRef { get; private set; }      

        /// <summary>
        /// Creates the pha comp group.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="headers">The headers.</param>
        internal void CreatePhaCompGrd(string data, string headers)
        {
            // The existing grid is kept only when both the variable list and the headings match;
            // otherwise it is disposed before any new grid is built.
            if (PhaCompGrdViewModel != null)
            {
                //check whether the ViewMdoel has been already correctly initialized
                if (this.PhaCompGrdViewModel.VariableName == data && this.Headings == headers)
                {
                    //if so there is no need to initialize it again
                    return;
                }
                else
                {
                    this.PhaCompGrdViewModel.Dispose();
                }
            }

            // A null or empty list stops here, after any old grid has been disposed, and Headings
            // keeps its previous value.
            if (string.IsNullOrEmpty(data))
                return;
            this.Headings = headers;
            string[] variableStrings = data.Split(',');
            // The headings must split into at least as many pieces as the data, because each
            // variable takes the heading at its own position.
            string[] headerStrings = headers.Split(',');
            int index = 0;

            EDRDataGridViewModelArgs viewModelArg = new EDRDataGridViewModelArgs();
            
            viewModelArg.TabViewModel = this;
            viewModelArg.GridName = "PhaCompGrd";

            foreach (string variable in variableStrings)
            {
                DataInfo dataInfo = new DataInfo();
                dataInfo.Key = variable;
                dataInfo.DataType = ArrayDataType.PropertyArray;
                // Columns start on data set 1, and OnCurrentSetChanged switches them later.
                dataInfo.DataSet = 1;
                dataInfo.StreamNumber = this._Stream;
                // The column header is the application's caption for the key, while the super
                // header groups columns under the heading list entries.
                dataInfo.Header = (string)App.GetCaptionByValue(variable, false);
                dataInfo.SuperHeader = headerStrings[index++];
                
                viewModelArg.Info.Add(dataInfo.Key,dataInfo);
                // index has already advanced, so every third variable (positions 2, 5, 8, ...) is
                // appended to the name; "Temperature,A,B,C,D,E" gives "PhaCompGrdBE".
                if (index % 3 == 0)
                {
                    viewModelArg.GridName = viewModelArg.GridName + variable;
                }
            }
            // Only the first column gets a unit of measure, and its array decides the grid's size.
            viewModelArg.Info[variableStrings[0]].CreateUOM = true;
            viewModelArg.SizeKey = variableStrings[0];            

            PhaCompGrdViewModel = new EDRInputColumnDataGridViewModel(viewModelArg, this.App);
        }

        #region Interface methods
        public override void InitViewModel(IATVApp pApp)
        {
            var currenPropertyDB = PropertiesViewsHelper.GetCurrentDatabase(this.App , this._Stream);
            string originalVariablesStr = "Temperature";
            string headersOriginal = string.Empty;            

            originalVariablesStr = PropertiesViewsHelper.GetVariablesForPhaseComposition(this.App, this._Stream, currenPropertyDB);
            headersOriginal = PropertiesViewsHelper.GetHeadingsForPhaseComposition(this.App, this._Stream, currenPropertyDB);

            CreatePhaCompGrd(originalVariablesStr, headersOriginal);
            // Sets the backing field directly, bypassing the setter, so no PhaCompTbTitle change
            // notification is sent.
            this._phaCompTbTitle = EDRControlHelper.GetLabelWithoutColon(App, "MoleFractions"); 

            // Any failure while building this editor is swallowed, leaving NumberOfComponents as
            // it was.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "NumberOfComponents");
                propBag.WriteProperty("ElementInArray", this._Stream);
                this.NumberOfComponents = EDREditViewModel.GetEDREditViewModel(this.App, propBag);
                // Both events feed the same handler, so a count change from the UI or from a
                // default rebuilds the grid.
                this.NumberOfComponents.ValueChangedFromUI += _numberOfComponents_ValueChanged;
                this.NumberOfComponents.DefaultValueChanged += _numberOfComponents_ValueChanged;
                // Disabled so the user cannot edit the count on this tab.
                this.NumberOfComponents.Enabled = false;
            }
            catch { }
            try
            {
                var pressureReferenceArrSetSize = App.Arrays["PressureReference"].SizePerSet;
                // Elements are 1-based within a block of SizePerSet per stream; stream 2 with
                // SizePerSet 5 gives (2 - 1) * 5 + 1 = 6, the first set of stream 2.
                var element = (this._Stream - 1) * pressureReferenceArrSetSize + 1;
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "PressureReference");
                propBag.WriteProperty("ElementInArray", element);
                PresRef = EDRPQEditViewModel.GetEDRPQEditViewModel(this.App, propBag);
            }
            catch { }
            // Runs after both editor blocks, whether or not they threw.
            PropertiesViewsHelper.SetNumberOfComponents(this.App, this._Stream);
        }

        private void _numberOfComponents_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            RefreshPhaseCompositionGrid();
        }

        #endregion Interface methods
        public void RefreshPhaseCompositionGrid()
        {
            var currenPropertyDB = PropertiesViewsHelper.GetCurrentDatabase(this.App, this._Stream);
            string originalVariablesStr = "Temperature";
            string headersOriginal = string.Empty;

            originalVariablesStr = PropertiesViewsHelper.GetVariablesForPhaseComposition(this.App, this._Stream, currenPropertyDB);
            headersOriginal = PropertiesViewsHelper.GetHeadingsForPhaseComposition(this.App, this._Stream, currenPropertyDB);

            // Setting VariableName to the new list first makes CreatePhaCompGrd's variable
            // comparison match, so the grid is rebuilt only when the headings differ from
            // Headings; PhaCompGrdViewModel must already exist here.
            this.PhaCompGrdViewModel.VariableName = originalVariablesStr;
            CreatePhaCompGrd(originalVariablesStr, headersOriginal);
        }
        public void OnCurrentSetChanged(short currentSet)
        {

            // Needs the grid and PresRef built by InitViewModel.
            PhaCompGrdViewModel.ChangeDataSet(currentSet);
            var pressureReferenceArrSetSize = App.Arrays["PressureReference"].SizePerSet;
            // Same formula as in InitViewModel with currentSet in place of 1; stream 2, SizePerSet
            // 5 and set 3 give element 8.
            var element = (this._Stream - 1) * pressureReferenceArrSetSize + currentSet;
            PresRef.ChangeElement(element);
        }

        public override void UnRegisterEvents()
        {
            // The grid is disposed first, then the base cleanup runs, then the two count handlers
            // attached in InitViewModel are detached.
            if (this.PhaCompGrdViewModel != null)
            {
                this.PhaCompGrdViewModel.Dispose();
            }
            base.UnRegisterEvents();
            if (this.NumberOfComponents != null)
            {
                this.NumberOfComponents.ValueChangedFromUI -= _numberOfComponents_ValueChanged;
                this.NumberOfComponents.DefaultValueChanged -= _numberOfComponents_ValueChanged;
            }
        }
    }
}
