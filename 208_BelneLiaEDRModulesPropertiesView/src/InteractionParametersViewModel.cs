/*
 * Backs the Interaction Parameters tab for one stream with two child view models. The thermo
 * interaction view model is built in InitViewModel from the composition form's thermo info. The
 * column data grid is built on demand by CreateJaldevikInteractionViewModel from a comma-separated
 * list of array keys. The grid is cached by that list: the same list refreshes data and captions,
 * while another list disposes the old grid and builds a new one. Column captions come from the
 * StrBuff array, read at each column position for this tab's stream. UnRegisterEvents disposes any
 * grid before running the base cleanup.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    public class InteractionParametersViewModel : FormTabViewModelBase
    {
        #region Variables

        /// <summary>
        /// Grid built by CreateJaldevikInteractionViewModel; it is null until the first call and is
        /// disposed and replaced whenever the variable list changes.
        /// </summary>
        private EDRInputColumnDataGridViewModel _JaldevikInteractionViewModel;
        /// <summary>
        /// Stream number given to the constructor; used as each column's data set and as the second
        /// index into StrBuff.
        /// </summary>
        private int _nStream;
        private ATVPropIPViewModel _ThermoInteractionViewModel;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InteractionParametersViewModel"/> class.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        /// <param name="nStream">The n stream.</param>
        /// <param name="compForm">The composition form.</param>
        /// <param name="unityContainer">The unity container.</param>
        public InteractionParametersViewModel(IATVApp pApp, int nStream, CompositionFormViewModel compForm, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Interaction Parameters";
            this.App = pApp;
            this._nStream = nStream;
            CompForm = compForm;
        }
               

        #endregion
        /// <summary>
        /// Gets or sets the CompForm.
        /// </summary>
        /// <value>The CompForm.</value>
        public CompositionFormViewModel CompForm { get; private set; }
        /// <summary>
        /// Gets or sets the BJ interaction view model.
        /// </summary>
        /// <value>The BJ interaction view model.</value>
        public EDRInputColumnDataGridViewModel JaldevikInteractionViewModel
        {
            get
            {
                return _JaldevikInteractionViewModel;
            }
            set
            {
                _JaldevikInteractionViewModel = value;
                NotifyPropertyChanged("JaldevikInteractionViewModel");
            }

        }

        /// <summary>
        /// Gets or sets the thermo interaction view model.
        /// </summary>
        /// <value>The thermo interaction view model.</value>
        public ATVPropIPViewModel ThermoInteractionViewModel
        {
            get
            {
                return _ThermoInteractionViewModel;
            }
            set
            {
                _ThermoInteractionViewModel = value;
                NotifyPropertyChanged("ThermoInteractionViewModel");
            }
        }
        

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            // Writes the backing field, so no ThermoInteractionViewModel change notification is
            // raised here; CompForm must already have been set by the constructor.
            _ThermoInteractionViewModel = new ATVPropIPViewModel(this.App, this, CompForm.PropertyHelper.ThermoInfo);
        }


        /// <summary>
        /// Creates the Jaldevik interaction view model.
        /// </summary>
        public void CreateJaldevikInteractionViewModel(string variables)
        {
            IATVArray array = this.App.Arrays["StrBuff"];
            short index = 0;            

            // The reuse check compares the exact list string stored in VariableName, so the same
            // keys in another order or with other spacing count as a new list.
            if (this.JaldevikInteractionViewModel != null)
            {
                if (JaldevikInteractionViewModel.VariableName == variables)
                {
                    JaldevikInteractionViewModel.UpdateData(true);
                    foreach (var item in JaldevikInteractionViewModel.Columns)
                    {
                        EDRDataGridColumnHeader header = (EDRDataGridColumnHeader)item.Header;
                        // Column i takes its caption from StrBuff element (i, stream), the same
                        // position used when the column was created; a null element gives an empty
                        // caption.
                        header.HeaderCaption = (string)array[index++, (short)this._nStream, ""] ?? string.Empty;
                    }
                    return;
                }
                else
                {
                    // The outgoing grid is disposed before a new one replaces it in the property.
                    this.JaldevikInteractionViewModel.Dispose();
                }
            }            

            EDRDataGridViewModelArgs JaldevikInteractionVMArgs = new EDRDataGridViewModelArgs()
                                                   {
                                                       HideEmptyColumns = false,
                                                       TabViewModel = this,
                                                       SizeKey = "StrBuff"
                                                   };

            // Split does not trim, so each piece, including any spaces, is used as an array key
            // exactly as written.
            string[] lstVariables = variables.Split(',');
            JaldevikInteractionVMArgs.GridName = "JaldevikInteraction" + _nStream.ToString();
            foreach (string variable in lstVariables)
            {
                DataInfo dataInfo = new DataInfo()
                {
                    Key = variable,
                    DataSet = (short)this._nStream,
                    DataType = ArrayDataType.PropertyArray
                };                

                dataInfo.Header = (string)array[index++, (short)this._nStream, ""] ?? string.Empty;
                // Every key except StrBuff has its element at this column's position turned off;
                // for the list "A,B", A loses element 0 and B loses element 1.
                if (variable != "StrBuff")
                {
                    this.App.Arrays[variable].set_EnabledElement((short)(index - 1), false);
                }
                // The grid name grows with every variable, so each distinct variable list gets its
                // own name, for example "JaldevikInteraction2" plus each key in turn.
                JaldevikInteractionVMArgs.GridName = JaldevikInteractionVMArgs.GridName + variable;
                JaldevikInteractionVMArgs.Info.Add(variable, dataInfo);                                
            }

            this.JaldevikInteractionViewModel = new EDRInputColumnDataGridViewModel(JaldevikInteractionVMArgs, App);
            // The list is stored after construction so that the next call can compare against it.
            this.JaldevikInteractionViewModel.VariableName = variables;
        }

        public override void UnRegisterEvents()
        {
            if (this.JaldevikInteractionViewModel != null)
            {
                this.JaldevikInteractionViewModel.Dispose();
            }
            base.UnRegisterEvents();
        }

    }
}
