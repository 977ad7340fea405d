/*
 * Builds the edit-box and combo-box view models of the PlateFin options tab and reacts to the user
 * changing them. InitViewModel must run first: it stores the application in mApp, creates each
 * view model from an EDRPropertyBag inside its own try with an empty catch, and subscribes the
 * event handlers, all of which dereference mApp. Edits to the stream, layer-type,
 * thermosyphon-stream and distributor-type counts are parsed by their handlers and routed to
 * EDREdit_ValueChanged. That method clamps the count to at least 1, then either changes the number
 * of streams (asking for confirmation when reducing), resizes the layer-type variables, or resizes
 * the application arrays keyed by the edited variable. Changing the calculation mode enables or
 * disables the "frmPlaDiagram" form. Changing the fin databank selection either sets the default
 * fin data file or asks the user for one through a file dialog.
 */
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure.Helper;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Class which contains all general properties of the application 
    /// </summary>
    public class ApplicationOptionsViewModel : FormTabViewModelBase
    {
        #region Private variables
        /// <summary>
        /// Application passed to InitViewModel; null until then, so every handler and logic method
        /// below depends on InitViewModel having run.
        /// </summary>
        ATVInterfacesVB.IATVApp mApp;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Default caption for this tab; FormTabViewModelBase decides how it is used.
            TabCaptionDefault = "Application Options";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Path of metadata files of this application
        /// </summary>
        public string MetaDBPath
        {
            // Same navigator metadata path as the control tab, set only in InitViewModel.
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the Number of streams
        /// </summary>
        public EDREditViewModel Exch_NumStreams
        {
            // Changing this box may rebuild the per-stream data through NumberOfStreamsChanged;
            // every view-model property here is null until InitViewModel runs and stays null if
            // its factory call throws.
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the PlateFin Calculation Mode
        /// </summary>
        public EDRComboBoxViewModel Calc_Mode
        {
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the layer structure
        /// </summary>
        public EDRComboBoxViewModel Exch_LayerStructure
        {
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the Number of fin types
        /// </summary>
        public EDREditViewModel Exch_NumFinTypes
        {
            // No handler is subscribed for this box, so its edits are not routed through
            // EDREdit_ValueChanged.
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the Number of layer types
        /// </summary>
        public EDREditViewModel Exch_NumLayerTypes
        {
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the Number of thermosyphon streams
        /// </summary>
        public EDREditViewModel Exch_NumThSiphStreams
        {
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the Heat Exchanger type
        /// </summary>
        public EDRComboBoxViewModel Exch_Type
        {
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the Number of distributor types
        /// </summary>
        public EDREditViewModel Exch_NumDistributorTypes
        {
            get;
            private set;
        }

     

        /// <summary>
        /// View model for controlling the fin databank
        /// </summary>
        public EDRComboBoxViewModel Fin_Databank
        {
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the File Name
        /// </summary>
        public EDREditViewModel Fin_Databank_File
        {
            // Bound to element 1 of the "PFFileName" array variable, not to a variable named after
            // this property.
            get;
            private set;
        }


        #endregion

        #region methods

        /// <summary>
        /// Initialize View Model
        /// </summary>        
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string appssName = "PlateFin";
            // If ATVService is not an IATVService, the `as` cast yields null and GetPath throws
            // before mApp is stored, leaving every handler without an application.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + appssName + ".mdb";
            
            // Stored before any handler is subscribed, because each handler reads mApp when it
            // fires.
            mApp = pApp;

            #region Exch_NumStreams
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Exch_NumStreams");
                propBag.WriteProperty("ElementInArray", 0);
                // Edit boxes on this tab use a caption width of 3500, while combo boxes use 2000
                // plus a zero-sized image.
                propBag.WriteProperty("CaptionWidth", 3500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);

                Exch_NumStreams = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
                // Only ValueChanged is handled here, while the layer-type, thermosyphon and
                // distributor boxes also route DefaultValueChanged to their handlers.
                this.Exch_NumStreams.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(Exch_NumStreams_ValueChanged);
            }
            catch { }
            #endregion

            #region Calc_Mode
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Calc_Mode");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);

                // The run-mode specific factory is used for this one box, and its result is stored
                // in the EDRComboBoxViewModel-typed property.
                this.Calc_Mode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(pApp, propBag);
                // Each selection change re-evaluates whether the diagram form should be enabled.
                this.Calc_Mode.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_Calc_Mode_SelectionItemChanged);
            }
            catch { }

            #endregion

            #region Exch_NumFinTypes
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Exch_NumFinTypes");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);

                Exch_NumFinTypes = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            #endregion

            #region Exch_NumLayerTypes
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Exch_NumLayerTypes");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);

                Exch_NumLayerTypes = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
                this.Exch_NumLayerTypes.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(Exch_NumLayerTypes_ValueChanged);
                // A change of the default value is treated the same as a user edit, so the
                // layer-type variables are resized either way.
                this.Exch_NumLayerTypes.DefaultValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(Exch_NumLayerTypes_ValueChanged);
            }
            catch { }
            #endregion

            #region Exch_NumThermosiphonsStreams
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Exch_NumThSiphStreams");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);

                Exch_NumThSiphStreams = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
                this.Exch_NumThSiphStreams.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(Exch_NumThSiphStreams_ValueChanged);
                // A default-value change also triggers the array resize for the
                // thermosyphon-stream variable.
                this.Exch_NumThSiphStreams.DefaultValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(Exch_NumThSiphStreams_ValueChanged);
            }
            catch { }
            #endregion

            #region Exch_Type
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Exch_Type");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);

                // No handler is attached to the exchanger type, so changing it triggers no logic
                // in this class.
                this.Exch_Type = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }

            #endregion

            #region Exch_LayerStructure
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Exch_LayerStructure");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                
                Exch_LayerStructure = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }
            #endregion

            #region Exch_NumDistributorTypes
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Exch_NumDistributorTypes");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);

                Exch_NumDistributorTypes = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
                this.Exch_NumDistributorTypes.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_Exch_NumDistributorTypes_ValueChanged);
                // Both events run the same resize of the arrays keyed by the distributor-type
                // variable.
                this.Exch_NumDistributorTypes.DefaultValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_Exch_NumDistributorTypes_ValueChanged);
            }
            catch { }
            #endregion

            #region Fin_Databank
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Fin_Databank");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);

                this.Fin_Databank = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
                // The handler may open a modal file dialog, so it runs on every selection change
                // of this combo box.
                this.Fin_Databank.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(Fin_Databank_SelectionChanged);
            }
            catch { }
            #endregion

            #region Fin_Databank_File
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "PFFileName");
                // Element 1 of "PFFileName" is the fin databank file; element 0 is not touched by
                // this class.
                propBag.WriteProperty("ElementInArray", 1);
                propBag.WriteProperty("CaptionWidth", 3500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                
                // The scalar is first copied from the array element, so it mirrors the current
                // file name before the edit box is built; if either key is missing, the throw
                // skips creating Fin_Databank_File.
                mApp.Scalars["PFfilenameFinBank"].szValue = mApp.Arrays["PFFileName"].get_szValues(1);
                Fin_Databank_File = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            #endregion
        }

        #endregion

        #region Event Methods
        /// <summary>
        /// The mode is read back from the application scalar rather than from the event arguments;
        /// anything that is not the fouling-check value, including text that fails to parse,
        /// enables the diagram form.
        /// </summary>
        void _Calc_Mode_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            int iFoulCheck = 0;

            // TryParse leaves iFoulCheck at 0 on failure, and the && stops the comparison from
            // running in that case.
            if (int.TryParse(mApp.Scalars["Calc_Mode"].szValue, out iFoulCheck) && iFoulCheck == (int)RunModeType.FoulingCheck)
            {
                // Disables the form named "frmPlaDiagram" through the base helper, passing the
                // event aggregator along with the application.
                UpdateFormEnabledStatus(mApp, this.EventAggregator, "frmPlaDiagram", false);
            }
            else
            {
                UpdateFormEnabledStatus(mApp, this.EventAggregator, "frmPlaDiagram", true);
            }
        }

        /// <summary>
        /// Ignores an empty box and otherwise parses the text as an integer. Non-numeric or
        /// out-of-range text makes int.Parse throw, and a sender that is not an EDREditViewModel
        /// gives a null editModel; both are swallowed by the catch, so nothing is applied.
        /// </summary>
        void _Exch_NumDistributorTypes_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            EDREditViewModel editModel = sender as EDREditViewModel;

            try
            {
                // An empty box means the user cleared it; returning here keeps the stored value
                // and avoids a parse exception.
                if (editModel.TextValue == string.Empty)
                {
                    return;
                }

                int newValue = int.Parse(editModel.TextValue);
                // The raw parsed value is passed on; clamping to at least 1 happens inside
                // EDREdit_ValueChanged.
                EDREdit_ValueChanged(EDREditBoxName.NumDistributorTypes, newValue);
            }
            catch { }

        }

        /// <summary>
        /// Same parse-and-route pattern, for the thermosyphon-stream count.
        /// </summary>
        void Exch_NumThSiphStreams_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            EDREditViewModel editModel = sender as EDREditViewModel;

            try
            {
                if (editModel.TextValue == string.Empty)
                {
                    return;
                }

                int newValue = int.Parse(editModel.TextValue);
                EDREdit_ValueChanged(EDREditBoxName.NumThSiphStreams, newValue);
            }
            catch { }
        }

        /// <summary>
        /// Same pattern; a parsed value such as 5 becomes EDREdit_ValueChanged(NumStreams, 5),
        /// which may ask the user to confirm a reduction.
        /// </summary>
        void Exch_NumStreams_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            EDREditViewModel editModel = sender as EDREditViewModel;

            try
            {
                if (editModel.TextValue == string.Empty)
                {
                    return;
                }

                int newValue = int.Parse(editModel.TextValue);
                EDREdit_ValueChanged(EDREditBoxName.NumStreams, newValue);
            }
            catch { }
        }

        /// <summary>
        /// Same pattern; this handler is also wired to DefaultValueChanged.
        /// </summary>
        void Exch_NumLayerTypes_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            EDREditViewModel editModel = sender as EDREditViewModel;

            try
            {
                if (editModel.TextValue == string.Empty)
                {
                    return;
                }

                int newValue = int.Parse(editModel.TextValue);
                EDREdit_ValueChanged(EDREditBoxName.NumLayerTypes, newValue);
            }
            catch { }
        }

        /// <summary>
        /// Key 0 selects the built-in fin data file under the service path's XEQ folder and returns
        /// without a dialog. Any other key opens a file dialog; the chosen path goes to PFFileName
        /// element 1 and the PFfilenameFinBank scalar. Cancelling the dialog resets the selection
        /// scalar to "0" and refreshes the combo box.
        /// </summary>
        void Fin_Databank_SelectionChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            string path = "";

            if (e.SelectionItemKey == 0)
            {
                // The service path is joined directly to "XEQ\Findata.txt" with no separator
                // added.
                mApp.Arrays["PFFileName"].set_szValues(1, (mApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"XEQ\Findata.txt");
                mApp.Scalars["PFfilenameFinBank"].szValue = mApp.Arrays["PFFileName"].get_szValues(1);
                // The source is marked as the initial value only on this default path; a
                // user-picked file leaves the scalar's source unchanged.
                mApp.Scalars["PFfilenameFinBank"].Source = ATVInterfacesVB.ATVDataSource.ATVSource_Init;
                return;
            }

            Microsoft.Win32.OpenFileDialog myDialog = new Microsoft.Win32.OpenFileDialog();
            // Only .TXT files are offered in the dialog.
            myDialog.Filter = "Text File (*.TXT)|*.TXT";
            myDialog.Title = "Select fin databank...";

            // ShowDialog returns a nullable bool, so closing the dialog without choosing a file
            // gives false or null, and both take the else branch.
            bool? dialogResult = myDialog.ShowDialog();
 
            if (dialogResult == true)
            {
                path = myDialog.FileName;
                mApp.Arrays["PFFileName"].set_szValues(1, path);
                mApp.Scalars["PFfilenameFinBank"].szValue = mApp.Arrays["PFFileName"].get_szValues(1);
            }
            else
            {
                // Writing "0" to the bound scalar and refreshing puts the combo box back on the
                // default entry, so the display matches the unchanged file name.
                Fin_Databank.ScalarData.szValue = "0";
                Fin_Databank.Refresh();
            }
        }

        #endregion

        #region Logic Methods

        /// <summary>
        /// Applies a changed value of an edit box to the application data
        /// </summary>
        internal void EDREdit_ValueChanged(EDREditBoxName Index, int New_Value)
        {
            #region Variables
            // Real_Value is New_Value raised to at least 1: an input of 0 or -3 gives 1, and 5
            // stays 5.
            int Real_Value;
            ATVInterfacesVB.IATVService myATVService = mApp.ATVService as ATVInterfacesVB.IATVService;
            bool UpdateArrays = false;
            string szKey = string.Empty;

            if (New_Value < 1)
            {
                Real_Value = 1;
            }
            else
            {
                Real_Value = New_Value;
            }
            #endregion

            // Only NumStreams and NumLayerTypes do work inside the switch; the other two cases
            // just choose the array key used by the resize after the switch.
            switch (Index)
            {
                case EDREditBoxName.NumStreams:
                    #region File Generator

                    // The key is set before any early return so that the resize after the switch
                    // uses the stream-count variable.
                    szKey = Exch_NumStreams.VariableName;

                    if (mApp.NumberOfStreams != Real_Value)
                    {
                        // Reducing the stream count discards per-stream data, so the user is asked
                        // to confirm first.
                        if (mApp.NumberOfStreams > Real_Value)
                        {
                            // The confirmation text is a localized label looked up by application
                            // name, the key "ReduceNumberOfStreams" and the current language.
                            string strConfirm = myATVService.GetLabel(mApp.Name, "ReduceNumberOfStreams", mApp.Language);
                            
                            // Only an OK answer continues; any other result takes the restore
                            // branch below.
                            if (BelneLia.EDR.Infrastructure.ErrorReporter.ErrorReporter.ReportError("PlateFinForm", BelneLia.EDR.Infrastructure.ErrorReporter.ErrorLevel.Mid, strConfirm, MessageBoxButton.OKCancel,
                                                                        true, true, true) == MessageBoxResult.OK)
                            {
                                NumberOfStreamsChanged(Real_Value);
 
                                // Example: with 3 streams and an input of 0, Real_Value is 1, the
                                // count drops to 1, and 1 is written back to the box value before
                                // returning, which skips the resize after the switch.
                                if (New_Value < 1)
                                {
                                    mApp.Scalars[szKey].set_Value("Value", 1);
                                    return;
                                }
                            }
                            else
                            {
                                // On Cancel the current count is written back into the variable's
                                // "Value", so the box shows the old number, and the method returns
                                // without resizing.
                                object oValue = mApp.NumberOfStreams;
                                mApp.Scalars[szKey].set_Value("Value", oValue);
                                
                                return;
                            }
                        }
                        else
                        {
                            // Growing needs no confirmation; the count and its dependent arrays
                            // are rebuilt at once.
                            NumberOfStreamsChanged(New_Value);
                        }
                    }
                    else
                    {
                        // The count is already 1 but the input was below 1: 1 is written back so
                        // the box no longer shows the invalid number, and nothing is resized.
                        if (New_Value < 1)
                        {
                            mApp.Scalars[szKey].set_Value("Value", 1);
                            
                            return;
                        }
                    }

                    #endregion
                    break;

                case EDREditBoxName.NumLayerTypes:
                    #region Resize layer types arrays
                    try
                    {
                        // The unclamped New_Value is cast to short here, and any exception from
                        // the resize is swallowed; szKey stays empty, so the generic resize after
                        // the switch is skipped.
                        PlateFinHelper.ResizeLayerTypeVariables(mApp, (short)New_Value);
                    }
                    catch { }
                    #endregion
                    break;

                case EDREditBoxName.NumThSiphStreams:
                    szKey = Exch_NumThSiphStreams.VariableName;
                    break;

                case EDREditBoxName.NumDistributorTypes:
                    szKey = Exch_NumDistributorTypes.VariableName;
                    break;
            }

            // An empty key means no array resize is needed, as in the layer-type case.
            if (!string.IsNullOrEmpty(szKey))
            {
                // All three arguments are passed by reference as the service signature requires;
                // UpdateArrays starts as false.
                myATVService.ResizeArrays(ref mApp, ref szKey, ref UpdateArrays);
            }
        }

        /// <summary>
        /// Returns without change when the count is equal or above 20; for example 25 is ignored.
        /// Otherwise it stores the new count on mApp, reinitializes thermodynamic info, reloads the
        /// application for that number of streams, resizes the stream-dependent arrays, releases
        /// stream views beyond the old count, and publishes a reload of this application's
        /// navigation node.
        /// </summary>
        public void NumberOfStreamsChanged(int New_Value)
        {
            int NumberOfStreamsOld;
            ATVInterfacesVB.IATVService atvService = mApp.ATVService as ATVInterfacesVB.IATVService;

            if (mApp.NumberOfStreams == New_Value || New_Value > 20)
            {
                // No change
                return;
            }

            // The old count is kept for the view cleanup near the end, after NumberOfStreams has
            // been overwritten.
            NumberOfStreamsOld = mApp.NumberOfStreams;

            // The new count is stored before the service calls below, which receive mApp by
            // reference.
            mApp.NumberOfStreams = (short)New_Value;

            atvService.InitializeThermoInfo(ref mApp);

            //4) reload app for multiple streams
            short iShell = (short)New_Value;
           // iShell is passed by reference, so whatever value it holds after this call is the size
           // used for "DBToBeUsed" below.
           atvService.ReLoadAppForMultiStreams(ref mApp, ref iShell);

            // Finally, fresh all fields that may have changed size
            bool bUpdateArrays = false;
            string skey = Exch_NumStreams.VariableName;
            // "DBToBeUsed" is sized to iShell elements; the "4" and false arguments are passed as
            // given.
            mApp.Arrays["DBToBeUsed"].SetSize(iShell, "4", false);
           
            // The arrays keyed by the stream-count variable are resized after the reload, so they
            // match the new count.
            atvService.ResizeArrays(ref mApp, ref skey, ref bUpdateArrays);

            // The shared PlateFinAppViews is taken from the Unity container. It is given the old
            // count for its cleanup, and only then is the navigation-tree reload event published
            // with the mapped application name.
            PlateFinAppViews plateFinAppViews = UnitContainer.Resolve<PlateFinAppViews>();
            plateFinAppViews.ReleaseUnusedStreamViewsAndViewModels(NumberOfStreamsOld);

            //### update navigation tree view
            base.EventAggregator.GetEvent<ReloadPropertyNodeEvent>().Publish(new ReloadPropertyNodeEventArgs(ApplicationNames.ApplicationNameMap[mApp.Name]));
        }
        #endregion

    }
}
