/*
 * Backs the Advanced Options tab that chooses where a stream's components and property methods
 * come from: local databank search, an imported .APRBKP backup, or a referenced .APRPDF/.APPDF
 * file. APCompSource mirrors the AspenPropertySelection scalar in both directions, and two flags
 * stop the loop. _changeFromServer stops scalar-driven assignments from rerunning
 * APCompSourceChanged, and _changeFromUI makes the scalar notifier ignore this class's own writes.
 * A user change runs APCompSourceChanged, which either resets to local storage or calls
 * GetAPProperties to pick and load a file. It then copies stream 1's file name to the other
 * streams whose database is Import. The browser, update, import and refer commands act on the file
 * named for this view's stream and refresh the grid of the CompositionFormViewModel passed in.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Resources.Localization;
using ATVPropertiesHelper;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// Tab view model bound to one stream number and one composition form; it edits the shared App
    /// scalars, arrays and objects rather than holding its own copy of the selection.
    /// </summary>
    public class AdvancedOptionsViewModel : FormTabViewModelBase
    {
        #region Fields
        /// <summary>
        /// When false, UserCancelSourceChange returns false without asking; GetAspenComp clears it
        /// only while it falls back to Local, so that fallback never prompts.
        /// </summary>
        private bool _issueUserChangeMessage = true;
        /// <summary>
        /// Composition form that owns the component grid; its RefreshAPInfo, CompositionViewModel
        /// and AspenFileName are used after each source change.
        /// </summary>
        private readonly CompositionFormViewModel _compContainer;
        /// <summary>
        /// Stream index this tab edits, as given to the constructor; it is cast to short for every
        /// App call that takes a stream.
        /// </summary>
        private readonly int _nStream;

        /// <summary>
        /// Watches the AspenPropertySelection scalar and forwards its ItemChanged event to
        /// APSourceNotify_ItemChanged.
        /// </summary>
        private EDRScalarsNotifyViewModel _apSourceNotify;                   // i.e. Aspen Property comboBox
        /// <summary>
        /// While true, the APCompSource setter stores and notifies but skips APCompSourceChanged,
        /// so mirroring scalar state does not reopen dialogs or clear data.
        /// </summary>
        private bool _changeFromServer;   // I use these two two because Im lazy.  This stops the sub from happening when the server sets a scalar
        /// <summary>
        /// While true, APSourceNotify_ItemChanged returns at once, so writes this class makes to
        /// AspenPropertySelection are not read back into APCompSource.
        /// </summary>
        private bool _changeFromUI;    // this stops the sub from happening when the UI sets a scalar
        /// <summary>
        /// Backing field for APCompSource; InitAPCompSource sets it from the scalar before the tab
        /// is used.
        /// </summary>
        private APSource _APCompSource;
        /// <summary>
        /// Caption fields below are filled by LoadLanguage and exposed through notifying
        /// properties.
        /// </summary>
        private string _APSelOptHeader;
        private string _APDefaultOptCaption;
        private string _APImportOptCaption;
        private string _APReferOptCaption;
        private string _APBrwCaption;
        private string _APImportBtnCaption;
        private string _APReferBtnCaption;
        private string _UpdateCaption;
        private string _APBrwInstructionsCaption;
        #endregion


        /// <summary>
        /// Native entry point that takes and returns nothing; it is called when leaving a
        /// referenced file, after the grid is cleared. The library path is relative.
        /// </summary>
        [DllImport(".\\LoadApp.dll", EntryPoint = "CLOSEPDF")]
        public static extern void CLOSEPDF();

        #region Aspen Selection
        /// <summary>
        /// Runs from the APCompSource setter only, after the new value is stored. It writes the new
        /// value to the scalar, then applies the Local or Import/Refer branch, and always ends by
        /// copying stream 1's file name to Import streams.
        /// </summary>
        private void APCompSourceChanged()  // Its best not to do the code that we must change scalars in these "_propertychanged" functions
        {
            int oldSource = 0;
            // Reads the previous selection before it is overwritten; a value that fails to parse
            // leaves 0, which CancelSourceChange later maps to Local.
            int.TryParse(App.Scalars["AspenPropertySelection"].szValue, out oldSource);

            // The write is wrapped in _changeFromUI so the notifier does not feed the new value
            // back through AspenPropertySelectionChanged.
            _changeFromUI = true;
            App.Scalars["AspenPropertySelection"].set_Value("", (int)APCompSource);
            _changeFromUI = false;

            switch (APCompSource)
            {
                case APSource.Local:
                    // 3 is the same value ReferCommand passes for Refer, so this handles leaving a
                    // referenced file. On Cancel, UserCancelSourceChange restores the old source
                    // and scalar, and the return skips all clearing.
                    if (oldSource == 3)
                    {
                        if (UserCancelSourceChange(oldSource))
                            return;
                        // The component grid is emptied before the native close call, so the Local
                        // source starts with no components from the referenced file.
                        ClearCompGrid((short)_nStream);
                        CLOSEPDF();
                    }
                    // Legacy flags for streams 1 and 2 and the reference file name are reset so
                    // CheckAspenSelection and SetEnabled no longer treat the project as referenced
                    // or legacy.
                    App.set_LegacyCalvoVan((short)1, false);
                    App.set_LegacyCalvoVan((short)2, false);
                    App.Scalars["AspenReferenceFilename"].set_Value(string.Empty, "");
                    App.Scalars["AspenReferenceFilename"].Source = 0;
                    // Tasc and Acol keep file names in per-side scalars named AspenFileName plus
                    // the side; other applications keep them in the AspenFileName array indexed by
                    // stream.
                    if (App.Name == "Tasc" || App.Name == "Acol")
                    {
                        string side = PropertiesViewsHelper.GetSide(App, 1);
                        App.Scalars["AspenFileName" + side].set_Value("", "");
                    }
                    else
                    {
                        // Clears only the stream 1 entry of the array.
                        App.Arrays["AspenFileName"].set_Values(1, "", "");
                    }
                    // If multi stream without backup,, remove stream 2
                    if (App.Objects["CalvoVan2"] != null)
                    {
                        string fullSide = "CalvoVan2";
                        App.Objects.Remove(fullSide);
                    }
                    // Change the composition panel to look like local
                    _compContainer.RefreshAPInfo();
                    // Re-evaluates the enabled state now that the source is Local, which leaves
                    // the browser command and property-method inputs enabled.
                    SetEnabled();
                    break;

                // Import and Refer both go through the file picker. GetAPProperties passes
                // oldSource on so a cancel can restore it.
                case APSource.Import:
                case APSource.Refer:
                    try
                    {
                        GetAPProperties(oldSource);
                    }
                    catch (Exception)
                    {
                        // An exception falls back to Local through the setter. Because
                        // _changeFromServer is false here, that runs the Local branch above as a
                        // nested call.
                        APCompSource = APSource.Local;
                    }
                    break;
            }

            // Copy AspenFileName1/2 to AspenFileName1
            CopyFirstAspenFileNameToAllStreams();
        }

        /// <summary>
        /// Derives APCompSource from the stored file name without running the change handler. For
        /// example, a name ending in .aprpdf is uppercased, matches APRPDF, sets the scalar to 3
        /// and the source to Refer. When the stream is not legacy, stream 1's name is tested
        /// instead of this stream's.
        /// </summary>
        public void CheckAspenSelection()      // this constructors the "APSource.xxx" by looking at scalars
        {                                   // Note:  This gets called once from CompositeFormVM constructor
            string szAPFilename = string.Empty;
            bool bChange;

            // Non-legacy projects share stream 1's file, so only legacy streams are checked under
            // their own index.
            int nTestStream = _nStream;
            if (!App.get_LegacyCalvoVan((short)_nStream))
                nTestStream = 1;

            if (App.Name == "Tasc" || App.Name == "Acol")
            {
                string szSide = PropertiesViewsHelper.GetSide(App, nTestStream);
                szAPFilename = App.Scalars["AspenFileName" + szSide].szValue.ToUpper();
            }
            else
            {
                szAPFilename = App.Arrays["AspenFileName"].get_szValues((short)nTestStream).ToUpper();
            }

            // Resets the selection to 1 first, so any name without a reference extension leaves 1
            // in the scalar.
            App.Scalars["AspenPropertySelection"].set_Value("", 1);
            // The name was uppercased above, so the extension test ignores case.
            if (szAPFilename.EndsWith("APPDF") || szAPFilename.EndsWith("APRPDF"))
            {
                App.Scalars["AspenPropertySelection"].set_Value("", 3);
                // The old flag value is saved and restored instead of forced to false, so a caller
                // that already set the flag keeps it set.
                bChange = _changeFromServer;
                _changeFromServer = true;
                APCompSource = APSource.Refer;
                _changeFromServer = bChange;
            }

            // Fills an empty selection with 1 for non-legacy streams; after the writes above this
            // only matters if the scalar still reads empty.
            if (!App.get_LegacyCalvoVan((short)_nStream) && App.Scalars["AspenPropertySelection"].szValue == "")
                App.Scalars["AspenPropertySelection"].set_Value("", 1);

            // If this is a legacy project, update the selection and move the legacy reference data to the scalar
            if (App.get_LegacyCalvoVan((short)_nStream) && szAPFilename != "")
            {
                // For a legacy stream with a reference extension, the uppercased name moves into
                // AspenReferenceFilename. Any other non-empty name is treated as an imported
                // backup.
                if (szAPFilename.EndsWith("APPDF") || szAPFilename.EndsWith("APRPDF"))
                    App.Scalars["AspenReferenceFilename"].szValue = szAPFilename;
                else
                {
                    bChange = _changeFromServer;
                    _changeFromServer = true;
                    APCompSource = APSource.Import;
                    _changeFromServer = bChange;
                }

                // Clears the selection under _changeFromUI so the notifier does not reset
                // APCompSource from the empty value.
                bChange = _changeFromUI;
                _changeFromUI = true;
                App.Scalars["AspenPropertySelection"].szValue = "";
                _changeFromUI = bChange;
            }
            else
            {
                // Only the non-legacy branch refreshes the enabled state here.
                SetEnabled();
            }
        }

        /// <summary>
        /// Computes one flag and pushes it to APBrwEnabled, the composition button and the
        /// property-method inputs. The flag is false only when the source is Refer and stream 1's
        /// file name contains APPDF or APRPDF. That test is case-sensitive, so a lowercase
        /// extension keeps the inputs enabled.
        /// </summary>
        public void SetEnabled()    // Method allows me to set enabled without doing an update
        {
            bool enabled = true;
            if (APCompSource == APSource.Refer)
            {
                // I dont think I should be reading the file here
                string AP = PropertiesViewsHelper.GetAspenFileName(App, 1);

                if (AP.Contains("APPDF") || AP.Contains("APRPDF"))
                    enabled = false;
            }
           
            APBrwEnabled = enabled;

            _compContainer.CompositionViewModel.ButtonVisible = enabled ? Visibility.Visible : Visibility.Collapsed;
            if (App.Name == "Tasc" || App.Name == "Acol")
            {
                // Visits sides 1 and 2. For Acol, side 2 is only touched when ApplTypeOT parses to
                // 3; any other value, including one that fails to parse and leaves 0, breaks out
                // before side 2.
                for (int i = 1; i < 3; i++)
                { 
                    if (App.Name == "Acol" && i == 2)
                    {
                        short applType = 0;
                        short.TryParse(App.Scalars["ApplTypeOT"].szValue, out applType);
                        if (applType != 3)
                            break;
                    }

                    App.Scalars[string.Format("PropMethod{0}", PropertiesViewsHelper.GetSide(App, i))].Enabled = enabled;
                    App.Scalars[string.Format("FreeWaterMethod{0}", PropertiesViewsHelper.GetSide(App, i))].Enabled = enabled;
                    App.Scalars[string.Format("Solubility{0}", PropertiesViewsHelper.GetSide(App, i))].Enabled = enabled;
                }
            }
            else
            {
                // Other applications enable or disable the whole per-stream arrays at once.
                App.Arrays["AspenPropertyMethod"].Enabled = enabled;
                App.Arrays["FreeWaterMethod"].Enabled = enabled;
                App.Arrays["Solubility"].Enabled = enabled;
            }
        }

        // Method sets all streams to the same if they are a databank sourced stream
        private void CopyFirstAspenFileNameToAllStreams()
        {
            // Walks streams 1 through NumberOfStreams inclusive and acts only on those whose
            // current database matches the Import value; the others keep their own file names.
            for (int i = 1; i <= App.NumberOfStreams; ++i)
            {
                if (PropertiesViewsHelper.GetCurrentDatabase(App, i) == (short) APSource.Import)
                {
                    short nLoopStream = (short) i;
                    if (App.Name == "Tasc" || App.Name == "Acol")
                    {
                        string side =  PropertiesViewsHelper.GetSide(App, i);
                        string currSide = PropertiesViewsHelper.GetSide(App, 1);
                        // Reads the scalar for stream i's side. When i is above 1 and not legacy,
                        // stream 1's side value is copied into it. Validation then runs on every
                        // matched stream, including stream 1.
                        IATVScalar aspenFName = App.Scalars["AspenFileName" + side];    // get same side data from stream 1
                        if (i > 1 && !App.get_LegacyCalvoVan(nLoopStream))     // Dont copy to the same stream
                            aspenFName.szValue = App.Scalars["AspenFileName" + currSide].szValue;

                        App.ValidateAPFilename(ref aspenFName, ref nLoopStream, ref side);
                    }
                    else
                    {
                        // The array form always takes stream 1's entry as the source and writes it
                        // into slot i under the same conditions as the scalar form.
                        IATVArray aspenFName = App.Arrays["AspenFileName"];
                        string szOldFilename = aspenFName.get_szValues((short) 1);      // always copy from stream 1
                        if (i > 1 && !App.get_LegacyCalvoVan(nLoopStream))    // Dont copy to the same stream
                            aspenFName.set_Values(nLoopStream, "", szOldFilename);      // APRBKP assignments dont need the "s" param.

                        App.ValidateAPFilenameForStream(ref aspenFName, ref nLoopStream);
                    }
                    // Refresh UI
                    if (i != _nStream)
                    {
                        // Other streams get a refresh event so their composition forms reload;
                        // this view's own stream is not republished.
                        EventAggregator.GetEvent<RefreshCompositionFormEvent>().Publish(new RefreshCompositionFormEventArgs(i));
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// App must be assigned before InitializePropertyBags and InitAPCompSource, since both read
        /// App. InitAPCompSource loads the current selection without running the change handler,
        /// and LoadLanguage fills the captions last.
        /// </summary>
        public AdvancedOptionsViewModel(IATVApp pApp, int nStreamNum, CompositionFormViewModel compForm, IUnityContainer unityContainer)
          : base(unityContainer)
        {
            TabCaptionDefault = "Advanced Options";

            App = pApp;
            _nStream = nStreamNum;
            _compContainer = compForm;

            InitializePropertyBags();
            InitAPCompSource();
            LoadLanguage(pApp);
        }
        /// <summary>
        /// Builds the bag that later tells EDREditViewModel to edit the AspenReferenceFilename
        /// scalar for this tab.
        /// </summary>
        private void InitializePropertyBags()
        {
            // APRefer bag
            APReferFilePropBag = new EDRPropertyBag();
            APReferFilePropBag.WriteProperty("TabViewModel", this);
            APReferFilePropBag.WriteProperty("Variable", "AspenReferenceFilename");
            APReferFilePropBag.WriteProperty("TabViewModel", this);
        }

        #region New Enhanced MVVM Methods
        /// <summary>
        /// Does nothing when app is null or its ATVService is not an IATVService. Otherwise every
        /// caption is looked up for app.Language, and each setter raises its own notification.
        /// </summary>
        public override void LoadLanguage(IATVApp app)
        {
            if (app == null)
            {
                return;
            }
            if (!(app.ATVService is IATVService atv))
            {
                return;
            }

            APSelOptHeader = atv.GetLabel(app.Name, "AspenSelection", app.Language);
            APImportBtnCaption = PropertiesViewsHelper.GetCaption("Import...", app.Language);
            APReferBtnCaption = PropertiesViewsHelper.GetCaption("Reference..", app.Language);
            APBrwCaption = PropertiesViewsHelper.GetCaption("CalvoVan Browser", app.Language);
            UpdateCaption = PropertiesViewsHelper.GetCaption("Update", app.Language);

            APDefaultOptCaption = PropertiesViewsHelper.GetCaption("Select CalvoVan Components locally using Databank Search\n\tAll CalvoVan information will be stored in EDR file.", app.Language);
            APImportOptCaption = PropertiesViewsHelper.GetCaption("Import existing CalvoVan (.APRBKP) file.\n\tAll CalvoVan information will be stored in EDR file.\n\tDatabank Search can still be used to add components.", app.Language);
            APReferOptCaption = PropertiesViewsHelper.GetCaption("Reference an external CalvoVan (.APRPDF) or LanroVex (.APPDF) file.\n\tOnly filename and path will be stored in EDR file.\n\tDatabank search cannot be used to add components.\n\tThe CalvoVan or LanroVex file must be present to execute the program.", app.Language);

            APBrwInstructionsCaption = PropertiesViewsHelper.GetCaption("After making changes in the CalvoVan Browser, save the file in the browser and then click the 'Update' button.\nComponent lists and property methods for all streams will be updated.", app.Language);
        }

        /// <summary>
        /// Builds the reference-file editor from the App property and the bag made in the
        /// constructor, not from pApp, then applies the current enabled state.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            APReferFileViewModel = EDREditViewModel.GetEDREditViewModel(App, APReferFilePropBag);
            SetEnabled();
        }

        #endregion

        /// <summary>
        /// Reads the selection once before subscribing, so the initial value is applied directly
        /// rather than through ItemChanged.
        /// </summary>
        private void InitAPCompSource()
        {
            AspenPropertySelectionChanged();
            List<string> varList = new List<string> { "AspenPropertySelection" };
            EDRPropertyBag pBag = new EDRPropertyBag();
            pBag.WriteProperty("ScalarsCollection", varList);
            _apSourceNotify = new EDRScalarsNotifyViewModel(App, pBag);
            _apSourceNotify.ItemChanged += APSourceNotify_ItemChanged;
        }

        /// <summary>
        /// Ignores notifications caused by this class's own writes and reloads the source for any
        /// other change.
        /// </summary>
        private void APSourceNotify_ItemChanged(object sender, EventArgs e)
        {
            if (_changeFromUI) return;

            AspenPropertySelectionChanged();
        }

        /// <summary>
        /// Maps the scalar to a source: only the Refer value is kept, and any other number,
        /// including Import, becomes Local. For example, a value of 2 gives Local. The flag stops
        /// this mirror from triggering APCompSourceChanged.
        /// </summary>
        private void AspenPropertySelectionChanged()  // This function make APCompSource by looking at Aspenpropertyselection scalar
        {
            int nSelection = System.Convert.ToInt32(App.Scalars["AspenPropertySelection"].get_Value());
            _changeFromServer = true;
            APCompSource = nSelection == (int)APSource.Refer ? (APSource)nSelection : APSource.Local; // Convert from scalar
            _changeFromServer = false;
        }

        #region Properties
        /// <summary>
        /// An equal value returns without notifying. The change handler runs before Notify, so it
        /// sees the new value and may reassign the property, for example back to Local, before the
        /// outer notification is raised.
        /// </summary>
        public APSource APCompSource
        {
            get => _APCompSource;
            set
            {
                if (_APCompSource == value) return;
                _APCompSource = value;
                if (!_changeFromServer) APCompSourceChanged();
                Notify(nameof(APCompSource));
            }
        }

        /// <summary>
        /// Caption setters notify on every set, even when the text is unchanged.
        /// </summary>
        public string APSelOptHeader
        {
            get => _APSelOptHeader;
            set { _APSelOptHeader = value; Notify(nameof(APSelOptHeader)); }
        }

        public string APDefaultOptCaption
        {
            get => _APDefaultOptCaption;
            set { _APDefaultOptCaption = value; Notify(nameof(APDefaultOptCaption)); }
        }

        public string APImportOptCaption
        {
            get => _APImportOptCaption;
            set { _APImportOptCaption = value; Notify(nameof(APImportOptCaption)); }
        }

        public string APReferOptCaption
        {
            get => _APReferOptCaption;
            set { _APReferOptCaption = value; Notify(nameof(APReferOptCaption)); }
        }

        /// <summary>
        /// Null until InitViewModel runs.
        /// </summary>
        public EDREditViewModel APReferFileViewModel { get; set; }
        public EDRPropertyBag APReferFilePropBag { get; set; }


        public string APBrwCaption
        {
            get => _APBrwCaption;
            set { _APBrwCaption = value; Notify(nameof(APBrwCaption)); }
        }

        public string APImportBtnCaption
        {
            get => _APImportBtnCaption;
            set { _APImportBtnCaption = value; Notify(nameof(APImportBtnCaption)); }
        }

        public string APReferBtnCaption
        {
            get => _APReferBtnCaption;
            set { _APReferBtnCaption = value; Notify(nameof(APReferBtnCaption)); }
        }

        public string UpdateCaption
        {
            get => _UpdateCaption;
            set { _UpdateCaption = value; Notify(nameof(UpdateCaption)); }
        }
        public string APBrwInstructionsCaption
        {
            get => _APBrwInstructionsCaption;
            set { _APBrwInstructionsCaption = value; Notify(nameof(APBrwInstructionsCaption)); }
        }
        #endregion


        #region Commands

        /// <summary>
        /// Each command is created on first read and then reused, so bindings share one instance.
        /// </summary>
        private RelayCommand _APBrwCommand;
        public ICommand APBrwCommand
        {
            get
            {
                if (_APBrwCommand == null)
                {
                    _APBrwCommand = new RelayCommand(param => this.APBrwExecute(), param => this.CanAPBrw());
                }
                return _APBrwCommand;
            }
        }

        private RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    // Update uses the same enable rule as the browser, so both are blocked for a
                    // referenced file.
                    _UpdateCommand = new RelayCommand(param => this.UpdateExecute(), param => this.CanAPBrw());
                }
                return _UpdateCommand;
            }
        }

        /// <summary>
        /// Acts only when the stream's file name ends with APRBKP. The index returned through
        /// sNthFile selects which property object SetAPObj works on, and the true argument is what
        /// makes Update needed afterwards.
        /// </summary>
        private void APBrwExecute()
        {
            short sNthFile;
            string aspenFileName = PropertiesViewsHelper.GetAspenFileName(App, _nStream, out sNthFile);
            if (string.IsNullOrEmpty(aspenFileName) || !PropertiesViewsHelper.CompareRight(aspenFileName, "APRBKP"))
                return;

            PropertiesViewsHelper.SetAPObj(App, aspenFileName, sNthFile, true);   // this is why we click update
        }
       

        /// <summary>
        /// Reloads components and the property method set from the stream's property object after
        /// editing in the browser. It then copies names and formulas for non-legacy streams, checks
        /// every stream for duplicate components, refreshes the grid and announces the file.
        /// </summary>
        private void UpdateExecute()
        {
            short sNthFile;
            short nStream = (short) _nStream;
            object pGUOM = this.App;
            var szAPFile = PropertiesViewsHelper.GetAspenFileName(App, _nStream, out sNthFile);
            object oAPObj = App.get_objAspenProp(sNthFile);

            ((CalvoVan)App.APropInterface).GetMyAPCompForMultiStream(ref oAPObj, ref pGUOM, ref nStream);
            ((CalvoVan)App.APropInterface).GetMyBOpsetForMultiStream(ref oAPObj, ref pGUOM);

            if (!App.get_LegacyCalvoVan(nStream))
                App.CopyComponentNamesAndFormulas(ref nStream);

            // check if components are unique
            for (int nIndex = 1; nIndex <= App.NumberOfStreams; nIndex++)
                PropertiesViewsHelper.CheckComponents(App, nIndex);

            RefreshCompGrid();

            EventAggregator.GetEvent<CalvoVanFileChangedEvent>().Publish(szAPFile);
        }
       
        /// <summary>
        /// Plain property with no change notification; SetEnabled sets it, and both commands read
        /// it through CanAPBrw.
        /// </summary>
        public bool APBrwEnabled { get; set; }  
        private bool CanAPBrw()
        {
            return APBrwEnabled;
        }

        private RelayCommand _ImportCommand;
        public ICommand ImportCommand
        {
            get
            {
                if (_ImportCommand == null)
                {
                    // Passes 2 as the previous source, which CancelSourceChange restores if the
                    // user cancels or the file cannot be used.
                    _ImportCommand = new RelayCommand(param => this.GetAPProperties(2), param => this.CanImport());
                }
                return _ImportCommand;
            }
        }

        /// <summary>
        /// Import is available only while the Import source is selected.
        /// </summary>
        private bool CanImport()
        {
            return APCompSource == APSource.Import;
        }

        private RelayCommand _ReferCommand;
        public ICommand ReferCommand
        {
            get
            {
                if (_ReferCommand == null)
                {
                    // Passes 3 as the previous source for the same restore path.
                    _ReferCommand = new RelayCommand(param => this.GetAPProperties(3), param => this.CanRefer()); // Selection of APSource.Refer
                }
                return _ReferCommand;
            }
        }

        private bool CanRefer()
        {
            return APCompSource == APSource.Refer;
        }
        #endregion

        #region Aspen Property Import

        /// <summary>
        /// Picks and loads a backup or reference file for the current source and returns at once
        /// for Local. A Cancel in the dialog, an unreadable file or a failed copy reverts to
        /// oldSource through CancelSourceChange. Any exception falls back to Local.
        /// </summary>
        private void GetAPProperties(int oldSource = 0)
        {
            if (APCompSource != APSource.Import && APCompSource != APSource.Refer)
                return;
            if (UserCancelSourceChange(oldSource))
                return;

            // The filter and default extension depend on the source: .APRBKP for Import, and
            // .APPDF or .APRPDF for Refer.
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Filter = (APCompSource == APSource.Import) ? "CalvoVan Backup Files (*.APRBKP)|*.APRBKP" :
                                                              "LanroVex and Properties Files (*.APPDF;*.APRPDF)|*.APPDF;*.APRPDF" +       // This is the filter in the combobox
                                                              "|" + "LanroVex Files (*.APPDF)|*.APPDF" +
                                                              "|" + "CalvoVan Files (*.APRPDF)|*.APRPDF";
            dlg.DefaultExt = (APCompSource == APSource.Import) ? "APRBKP" : "APPDF";
            dlg.CheckFileExists = true;
            string szLocalName = string.Empty;
            // A dismissed dialog leaves the name empty, which takes the revert path below.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                szLocalName = dlg.FileName;

            try
            {
                bool bContinue = true;
                // Check file is readable
                if (string.IsNullOrEmpty(szLocalName))
                    bContinue = false;
                else if (APCompSource == APSource.Refer)
                {
                    // ValidateFile takes the name by ref and may change it; a result of 42 is
                    // reported as a read-only reference file and stops the change.
                    short nAScreatedBHIS = (App.ATVService as IATVService).ValidateFile(ref szLocalName);
                    // The companion .BHIS file is the one checked for reading. For example,
                    // C:\data\mix.aprpdf becomes C:\DATA\MIX.BHIS, because the whole path is
                    // uppercased before the replace.
                    string bhisFilename = szLocalName.ToUpper().Replace(".APRPDF", ".BHIS").Replace(".APPDF", ".BHIS");
                    if (nAScreatedBHIS == 42)  
                    {
                        string szMsg = "Reference files cannot be read only";
                        ErrorReporter.ReportError("Aspen EDR", ErrorLevel.Error, szMsg);
                        bContinue = false;
                    }
                    else if (!CanReadFile(bhisFilename))
                    {
                        bContinue = false;
                    }
                }
                else if (!CanReadFile(szLocalName))
                {
                    bContinue = false;
                }

                // oldSource 0 maps to Local in CancelSourceChange, so a call with the default
                // argument reverts to Local.
                if (!bContinue)
                {
                    CancelSourceChange((APSource)oldSource);
                    return;
                }


                App.set_LegacyCalvoVan(1, false);
                App.set_LegacyCalvoVan(2, false);
                // Import clears the reference name and Refer stores the chosen path; Source 0
                // marks it as not set from the databank.
                App.Scalars["AspenReferenceFilename"].szValue = (APCompSource == APSource.Import) ? "" : szLocalName; // clear to allow for refresh
                App.Scalars["AspenReferenceFilename"].Source = 0;

                // Refer
                if (APCompSource == APSource.Refer)
                {
                    // Side 1 takes the reference path. The property object's properties string is
                    // cleared before the file name is set, and any side-2 object is removed so
                    // only one referenced file stays active.
                    if (App.Name == "Tasc" || App.Name == "Acol")
                    {
                        App.Scalars["AspenFileName" + PropertiesViewsHelper.GetSide(App, 1)].szValue = szLocalName;
                        App.Scalars["AspenFileName" + PropertiesViewsHelper.GetSide(App, 1)].Source = ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DB;
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan" + PropertiesViewsHelper.GetSide(App, 1)].Value).SetProperty("PropertiesString", "");  // tell _calvoVan
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan" + PropertiesViewsHelper.GetSide(App, 1)].Value).SetProperty("Filename", szLocalName);  // to flush the dataset

                        if (App.Objects["CalvoVan" + PropertiesViewsHelper.GetSide(App, 2)] != null)
                        {
                            string fullSide = "CalvoVan" + PropertiesViewsHelper.GetSide(App, 2);
                            App.Objects.Remove(fullSide);
                        }
                    }
                    else
                    {
                        // The array form writes the path to stream 1 and removes the stream-2
                        // object in the same way.
                        App.Arrays["AspenFileName"].set_szValues(1, szLocalName);
                        App.Arrays["AspenFileName"].set_Source(1, ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DB);
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan1"].Value).SetProperty("PropertiesString", "");  // tell _calvoVan
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan1"].Value).SetProperty("Filename", szLocalName);  // to flush the dataset
                        if (App.Objects["CalvoVan2"] != null)
                        {
                            string fullSide = "CalvoVan2";
                            App.Objects.Remove(fullSide);
                        }
                    }

                    // Loads the components from the referenced file and may switch back to Local
                    // if none are found.
                    GetAspenComp();
                }
                else    // Import
                {
                    // Coming from a referenced file, it is closed before the backup is loaded.
                    if (oldSource == (short)APSource.Refer)          // I dont think anything will cause the Close AP function to except
                        CLOSEPDF();

                    // For Import this skips the Refer-only loading and just refreshes the grid and
                    // clears compositions.
                    GetAspenComp();


                    string szUniqueBackupFile = string.Empty;
                    string szSide = PropertiesViewsHelper.GetSide(App, 1);
                    short sStream = 1;

                    // The chosen backup is copied to a unique file name and the project points at
                    // that copy; if the copy fails, the source reverts.
                    szUniqueBackupFile = PropertiesViewsHelper.GetUniqueAPRBKPFile(App);
                    bool bFileCopied;
                    PropertiesViewsHelper.CopyAPRBKPFile(szLocalName, szUniqueBackupFile, out bFileCopied);
                    if (!bFileCopied)
                    {
                        CancelSourceChange((APSource)oldSource);
                        return;
                    }


                    // The name is written, validated by ref, then written again so the unique file
                    // name is what remains stored. Then the object is flushed and the other side's
                    // object removed.
                    if (App.Name == "Tasc" || App.Name == "Acol")
                    {
                        IATVScalar AspenFName = App.Scalars["AspenFileName" + szSide];
                        AspenFName.szValue = szUniqueBackupFile;
                        App.ValidateAPFilename(ref AspenFName, ref sStream, ref szSide);

                        AspenFName.szValue = szUniqueBackupFile;
                        AspenFName.Source = ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DB;
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan" + szSide].Value).SetProperty("PropertiesString", "");      // tell _calvoVan
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan" + szSide].Value).SetProperty("Filename", szUniqueBackupFile);      // to flush the dataset
                                                                                                                         // we need to clear the other side
                        string otherSide = PropertiesViewsHelper.GetSide(App, 2);
                        if (App.Objects["CalvoVan" + otherSide] != null)
                            App.Objects.Remove("CalvoVan" + otherSide);
                    }
                    else
                    {
                        // The array form does the same for stream 1.
                        IATVArray AspenFname = App.Arrays["AspenFileName"];
                        AspenFname.set_szValues(sStream, szUniqueBackupFile);           // tell _calvoVan
                        App.ValidateAPFilenameForStream(ref AspenFname, ref sStream);

                        AspenFname.set_szValues(1, szUniqueBackupFile);
                        AspenFname.set_Source(1, ATVInterfacesVB.ATVDataSource.ATV_DATASOURCE_DB);
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan1"].Value).SetProperty("PropertiesString", "");        // to flush the dataset
                        ((ATVINTERFACESLib.IATVObject)App.Objects["CalvoVan1"].Value).SetProperty("Filename", szUniqueBackupFile);        // to flush the dataset
                        if (App.Objects["CalvoVan2"] != null)
                            App.Objects.Remove("CalvoVan2");
                    }

                    ((CalvoVan)App.APropInterface).bDisplayDuplicate = false;		// we dont know which stream this comes from so we cant use bDuplicateRemoved
                    // Called a second time now that the file name points at the copied backup.
                    GetAspenComp();     // we need two get APC's, in case this is a legacy file

                    // Create Prop Sets
                    short nStream = (short)_nStream;
                    ((CalvoVan)App.APropInterface).Stream = nStream;
                    // CreateAPObj fills APObj by ref, and the result is stored back for this
                    // stream before the property method set is read from it.
                    bool bUsesAspen = false;
                    object pGUOM = App;
                    object APObj = App.get_objAspenProp(nStream);
                    ((CalvoVan)App.APropInterface).CreateAPObj(ref APObj, ref pGUOM, ref szUniqueBackupFile, ref bUsesAspen);        // does not throw
                    App.set_objAspenProp(nStream, APObj);
                    bool bAvailable = ((CalvoVan)App.APropInterface).GetMyBOpsetForMultiStream(ref APObj, ref pGUOM);
                    // Check thermo return codes
                    if (!bAvailable)
                    {
                        // A backup without a property method is refused. The grid is cleared and
                        // the source set to Local, which runs the Local branch of
                        // APCompSourceChanged because _changeFromServer is false.
                        string szMsg = "The selected .aprbkp file has no property method specified.  The file cannot be imported";
                        ErrorReporter.ReportError("Aspen EDR", ErrorLevel.Warning, szMsg);
                        ClearCompGrid(nStream);
                        APCompSource = APSource.Local;
                    }

                    // The file name is cleared when refused, validated, and written back to the
                    // side scalar.
                    if (App.Name == "Tasc" || App.Name == "Acol")
                    {
                        IATVScalar AspenFName = App.Scalars["AspenFileName" + szSide];
                        if (!bAvailable)
                            AspenFName.szValue = "";
                        App.ValidateAPFilename(ref AspenFName, ref nStream, ref szSide);
                        App.Scalars["AspenFileName" + szSide].szValue = AspenFName.szValue;
                    }
                    else
                    {
                        IATVArray AspenFname = App.Arrays["AspenFileName"];
                        if (!bAvailable)
                            AspenFname.set_szValues(1, "");
                        App.ValidateAPFilenameForStream(ref AspenFname, ref nStream);
                        // Copies stream 1's validated entry into this stream's slot.
                        App.Arrays["AspenFileName"].set_szValues(nStream, App.Arrays["AspenFileName"].get_szValues(1));
                    }
                }

                // The event carries the path the user picked, not the unique backup copy.
                SetEnabled();
                EventAggregator.GetEvent<CalvoVanFileChangedEvent>().Publish(szLocalName);
            }

            catch (Exception)
            {
                // Any failure leaves the tab on Local through the setter, which clears the Local
                // state.
                APCompSource = APSource.Local;
            }
        }


        // Method returns true if the user cancels an import/refer.
        // This method will also return false if the setting is not valid
        private bool UserCancelSourceChange(int oldSource)
        {
            // Returns false without a prompt while GetAspenComp is suppressing messages.
            if (!_issueUserChangeMessage) return false;

            string szMsg = (App.ATVService as IATVService).GetLabel(App.Name, "CalvoVanWarning", App.Language);
            // OK continues the change; Cancel restores the previous source and scalar and returns
            // true, so callers stop.
            if (ErrorReporter.ReportError("Aspen EDR", ErrorLevel.Warning, szMsg, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                // Set the variable back
                CancelSourceChange((APSource)oldSource);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A previous source of 0 or less maps to Local. APCompSource is set under
        /// _changeFromServer, so no handler runs, and the scalar is written under _changeFromUI, so
        /// the notifier ignores it.
        /// </summary>
        private void CancelSourceChange(APSource oldSource)   // Method only works on databank aspen property methods (this is not the best code)
        {
            APSource newSource = (oldSource > 0) ? oldSource : APSource.Local;
            _changeFromServer = true;
            APCompSource = newSource;
            _changeFromServer = false;
            _changeFromUI = true;
            App.Scalars["AspenPropertySelection"].set_Value(string.Empty, newSource);
            _changeFromUI = false;
        }


        // Method only works on databank aspen property methods (this is not the best code)
        private void ClearCompGrid(short _sStream)
        {
            // Blanks symbol and name for indices 1 up to the stream's valid size, then refreshes
            // the grid so the view shows the empty list.
            IATVArray symbols = App.Arrays["AspenDBSymbol"];
            IATVArray names = App.Arrays["AspenDBName"];
            for (short i = 1; i <= symbols.GetValidSize(ref _sStream); ++i)
            {
                symbols.set_szValues2(i, _sStream, "");
                names.set_szValues2(i, _sStream, "");
            }
            RefreshCompGrid();
        }

        /// <summary>
        /// Updates the text visibility of the composition view and reloads its component grid data.
        /// </summary>
        private void RefreshCompGrid()
        {
            _compContainer.CompositionViewModel.UpdateTextVisibility();
            ((EDRResultsColumnDataGridViewModel)_compContainer.CompositionViewModel.AspenCompViewModel).UpdateData(true);
        }

        /// <summary>
        /// Returns true for a file that does not exist. An existing file is opened for input and
        /// closed at once; any exception is reported and gives false.
        /// </summary>
        private bool CanReadFile(string sz)
        {
            try
            {
                if (File.Exists(sz))
                {
                    // FreeFile returns an unused file number, which is released again by
                    // FileClose.
                    int freenum = Microsoft.VisualBasic.FileSystem.FreeFile();
                    Microsoft.VisualBasic.FileSystem.FileOpen(freenum, sz,
                        Microsoft.VisualBasic.OpenMode.Input,
                        Microsoft.VisualBasic.OpenAccess.Default,
                        Microsoft.VisualBasic.OpenShare.Default, -1);
                    Microsoft.VisualBasic.FileSystem.FileClose(freenum);
                }
                return true;
            }
            catch(Exception ex)
            {
                ErrorReporter.ReportError(BelneLia.EDR.Resources.Localization.PropertiesViews.ImportAPRBKPText, ErrorLevel.Critical, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Uses the file named for this view's stream and does nothing when that name is empty. For
        /// Refer it skips a file the composition form already shows and reports a name without a
        /// directory. It loads components from the file and falls back to Local if none come back.
        /// It then refreshes the form, clears compositions and locks the reference name.
        /// </summary>
        private void GetAspenComp()
        {
            short sStream;
            string aspenFileName = PropertiesViewsHelper.GetAspenFileName(App, _nStream, out sStream); 
            if (string.IsNullOrEmpty(aspenFileName))
                return;


            IATVArray compositions = App.Arrays["AspenDBComposition"];
            if (APCompSource == APSource.Refer)      // for Import this was done in PropBackup.vb
            {
                if (aspenFileName == _compContainer.AspenFileName)        
                    return;

                if (string.IsNullOrEmpty(Path.GetDirectoryName(aspenFileName)))
                {
                    string szMsg = (this.App.ATVService as IATVService).GetLabel("Other", "FileNotFound", this.App.Language);
                    string detail = string.Format("{0}\n\n{1}", aspenFileName, szMsg);
                    ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Info, detail);
                    return;
                }

                IATVApp tempApp = App;
                short tempNth = (short)_nStream;
                (this.App.ATVService as IATVService).GetAspenCompFromFile(ref tempApp, ref aspenFileName, ref tempNth);
                if (App.Arrays["AspenDBSymbol"].GetNonEmptySize() < 1)
                {
                    // Prompts are suppressed while falling back. The scalar already holds 3, so
                    // the Local branch would otherwise ask the user; instead it clears the grid
                    // and closes the file directly.
                    _issueUserChangeMessage = false;
                    APCompSource = APSource.Local;
                    _issueUserChangeMessage = true;
                    return;
                }
            }

            _compContainer.RefreshAPInfo();
            // Old compositions are cleared so they do not carry over to the new component list.
            compositions.Clear(false, false);
            RefreshCompGrid();
            // Read-only for the user, but code can still write the scalar.
            App.Scalars["AspenReferenceFilename"].Enabled = false;      // readonly to the user, but editable by the UI/script
        }


        ///=========== end of property code
        #endregion
    }
}
