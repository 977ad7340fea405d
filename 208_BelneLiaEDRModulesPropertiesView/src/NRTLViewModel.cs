/*
 * Backs the NRTL tab of the composition form for one stream, showing a localized alpha parameters
 * title and a column data grid built from a comma-separated list of array keys.
 * CreateNRTLGrdViewModel caches the grid by that list: the same list refreshes the data and
 * StrBuff captions in place, and another list disposes the grid and builds a new one.
 * UnRegisterEvents disposes the grid before the base cleanup.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonTools;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// Contains the NRTLViewModel which manages the data of the Alpha Parameters properties page for the Composition form
    /// </summary>
    public class NRTLViewModel : FormTabViewModelBase
    {
        #region Variables

        private CompositionFormViewModel _compContainer;
        private EDRInputColumnDataGridViewModel _NRTLGrdViewModel;
        private string _NRTLTitle;
        private int _nStream;
        #endregion Variables

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NRTLViewModel"/> class.
        /// </summary>
        /// <param name="pApp">The application object.</param>
        /// <param name="nStreamNum">The stream you wish the properties displayed on fall under.</param>
        public NRTLViewModel(IATVApp pApp, int nStreamNum, CompositionFormViewModel compForm, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "NRTL";
            this.App = pApp;
            _compContainer = compForm;
            _nStream = nStreamNum;
            // LoadLanguage reads this.App rather than its argument, so App must be assigned above
            // before this call.
            LoadLanguage(pApp);
        }

        #endregion Constructors

        public string NRTLTitle
        {
            get { return _NRTLTitle; }
            set
            {
                _NRTLTitle = value;
                // This property raises its change through Notify, while the grid property uses
                // NotifyPropertyChanged.
                Notify("NRTLTitle");
            }
        }

        public EDRInputColumnDataGridViewModel NRTLGrdViewModel
        {
            get { return _NRTLGrdViewModel; }
            set
            {
                _NRTLGrdViewModel = value;
                NotifyPropertyChanged("NRTLGrdViewModel");
            }
        }

        #region Interface methods

        public override void LoadLanguage(IATVApp pApp)
        {
            // The label is looked up under the key AlphaParameters with its colon removed.
            NRTLTitle = EDRControlHelper.GetLabelWithoutColon(App, "AlphaParameters");            
        }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
        }

        /// <summary>
        /// Creates the NRTL grid view model.
        /// </summary>
        /// <param name="variables">The variables.</param>
        public void CreateNRTLGrdViewModel(string variables)
        {
            // Column position shared by caption reading and element disabling; it starts at 0 for
            // the first key.
            short index = 0;
            IATVArray array = this.App.Arrays["StrBuff"];
            if (this.NRTLGrdViewModel != null)
            {
                // With the same list string, the data is updated and each caption is re-read from
                // StrBuff at (column, stream), and the existing grid is kept.
                if (NRTLGrdViewModel.VariableName == variables)
                {
                    NRTLGrdViewModel.UpdateData(true);
                    foreach (var item in NRTLGrdViewModel.Columns)
                    {
                        EDRDataGridColumnHeader header = (EDRDataGridColumnHeader)item.Header;
                        header.HeaderCaption = (string)array[index++, (short)this._nStream, ""] ?? string.Empty;
                    }
                    return;
                }
                else
                {
                    this.NRTLGrdViewModel.Dispose();
                }
            }           
            EDRDataGridViewModelArgs NRTLGrdVMArgs = new EDRDataGridViewModelArgs()
                                                   {
                                                       HideEmptyColumns = false,
                                                       TabViewModel = this,
                                                       SizeKey = "StrBuff"
                                                   };
            string[] lstVariables = variables.Split(',');
            // The name starts with the stream number and gets each key appended, so stream 3 with
            // "A,B" gives "NRTLGrd3AB" and different lists give different names.
            NRTLGrdVMArgs.GridName = "NRTLGrd" + _nStream.ToString();
            foreach (string variable in lstVariables)
            {
                DataInfo dataInfo = new DataInfo()
                {
                    Key = variable,
                    DataSet = (short)this._nStream,
                    DataType = ArrayDataType.PropertyArray
                };

                dataInfo.Header = (string)array[index++, (short)this._nStream, ""] ?? string.Empty;
                // Each key other than StrBuff has its element at this column's position disabled;
                // index has already advanced, hence index - 1.
                if (variable != "StrBuff")
                {
                    this.App.Arrays[variable].set_EnabledElement((short)(index - 1), false);
                }
                NRTLGrdVMArgs.GridName = NRTLGrdVMArgs.GridName + variable;
                NRTLGrdVMArgs.Info.Add(variable, dataInfo);                
            }
            // SizeKey StrBuff ties the grid's size to that array, and the list is saved in
            // VariableName for the reuse check on the next call.
            this.NRTLGrdViewModel = new EDRInputColumnDataGridViewModel(NRTLGrdVMArgs, App);
            this.NRTLGrdViewModel.VariableName = variables;
        }

        public override void UnRegisterEvents()
        {
            if (this.NRTLGrdViewModel != null)
            {
                this.NRTLGrdViewModel.Dispose();
            }
            base.UnRegisterEvents();
        }

        #endregion Interface methods
    }
}
