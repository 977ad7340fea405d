/*
 * Backs the plate details tab. It builds one control view model per plate scalar, keeps the Save
 * and Delete enable flags in step with those scalars, and reads and writes plates in a user
 * database file as well as a second plate table read with an empty database argument.
 * InitViewModel must run before the handlers and commands, since they dereference the control
 * properties it fills and the App it stores. The databank command copies a chosen plate into
 * App.Scalars, converting each value back to the unit that scalar already shows. Save validates
 * the input, converts it to storage units, checks the name against both plate tables, and inserts
 * the plate, any new manufacturer and one or two chevron angle rows. Delete removes those rows and
 * clears the scalars.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using ATVApleDiagram;
using System.IO;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Components.UtilityForms.SearchPlateDB;
using DatabaseManager;
using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// This class defines the attributes and features of VM in MVVM,
    /// as well as all the control objects on Plate Dialog form view
    /// </summary>
    public class PlateDetailsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// These are scalar names used to index App.Scalars in ExecuteSave, ExecuteDelete and
        /// SearchPlateDBComplete. Each must equal the Variable string given to the matching control
        /// in InitViewModel, so that the control and these lookups touch the same scalar.
        /// </summary>
        private static readonly string PlateManufacturerKey = "PlateManufacturer";
        private static readonly string PlateNameKey = "PlateName";
        private static readonly string HorizontalPortCentreDistanceKey = "HorizontalPortCentreDistance";
        private static readonly string VerticalPortCentreDistanceKey = "VerticalPortCentreDistance";
        private static readonly string PlateThicknessKey = "PlateThickness";
        private static readonly string CompressedPlatePitchKey = "CompressedPlatePitch";
        private static readonly string PortDiameterKey = "PortDiameter";
        private static readonly string PlateWidthKey = "PlateWidth";
        private static readonly string NumberOfPlatesForAreaKey = "NumberOfPlatesForArea";
        private static readonly string AreaOfPlateSKey = "AreaOfPlateS";
        private static readonly string ChevronAngleToHorizontalKey = "ChevronAngleToHorizontal";
        private static readonly string ChevronAngleMixedKey = "ChevronAngleMixed";

        #region Private Members

        /// <summary>
        /// The view that owns the plate diagram. The Diagram getter returns null when it is null.
        /// </summary>
        private readonly PlateDetailsView _view;

        /// <summary>
        /// Full path of the user plate database file, built once in the constructor. Every read or
        /// write aimed at the user database passes it as the database argument, and ExecuteSave
        /// creates the file when it does not exist.
        /// </summary>
        private string plateUserDataBase;

        /// <summary>
        /// Unit system code set by SearchPlateDBComplete from the plate picked in the databank.
        /// ExecuteSave uses it in place of App.UomSet when the plate name is found in the
        /// empty-path Plates table.
        /// </summary>
        private int resultunitsystem;

        /// <summary>
        /// Default captions. LoadLanguage replaces only PlateDataCaption; PlateDatabankCaption
        /// changes only through its own setter.
        /// </summary>
        private string _PlateDatabankCaption = "Plate Databank...";
        private string _PlateDataCaption = "Plate Data";
        /// <summary>
        /// Backing fields for the enable flags. Save is switched on by SaveEnabledCheck,
        /// SaveEnabledCheckEditVM and PlateDataCheck, and switched off only by PlateDataCheck.
        /// Delete is set by PlateDataCheck, deleteenabledcheck and ExecuteDelete.
        /// </summary>
        private bool _cmdSaveIsEnabled;
        private bool _cmdDeleteIsEnabled;
        /// <summary>
        /// Nothing assigns this after construction, so the databank command's CanExecute always
        /// returns true.
        /// </summary>
        private readonly bool _CanPlateDatabank = true;
        /// <summary>
        /// Each command is created on first access by its getter and reused after that.
        /// </summary>
        private RelayCommand _PlateDatabankCommand;
        private RelayCommand _SaveCommand;
        private RelayCommand _DeleteCommand;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="app"></param>
        /// <param name="view"></param>
        /// <param name="unityContainer"></param>
        public PlateDetailsViewModel(IATVApp app, PlateDetailsView view, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the caption, the app, the view and the database path are set up here; the
            // control view models are built later in InitViewModel.
            this.TabCaptionDefault = "Plate Details";
            this.App = app;
            _view = view;

            // The user database lives in the configured customized database folder. For a folder
            // X, the file path becomes X\PlateUserDB.MDF.
            string CustomizedDatabasefolder = ConfigHelper.GetConfigHeper().SettingsSection.Settings.CustomizedDatabaseFolder;

            plateUserDataBase = System.IO.Path.Combine(CustomizedDatabasefolder, "PlateUserDB.MDF");
        }

        #endregion

        #region View Model Properties

        /// <summary>
        /// Gets view of PlateGeometry
        /// </summary>
        public EDRComboBoxViewModel PlateGeometry { get; private set; }

        /// <summary>
        /// Gets view of NumberOfPlatesForArea
        /// </summary>
        public EDREditViewModel NumberOfPlatesForArea { get; private set; }

        /// <summary>
        /// Gets view of CompressedPlatePitch
        /// </summary>
        public EDRPQEditViewModel CompressedPlatePitch { get; private set; }

        /// <summary>
        /// Gets view of ChevronAngleToHorizontal
        /// </summary>
        public EDRPQEditViewModel ChevronAngleToHorizontal { get; private set; }

        /// <summary>
        /// Gets view of ChevronAngleMixed
        /// </summary>
        public EDRPQEditViewModel ChevronAngleMixed { get; private set; }

        /// <summary>
        /// Gets view of HorizontalPortCentreDistance
        /// </summary>
        public EDRPQEditViewModel HorizontalPortCentreDistance { get; private set; }

        /// <summary>
        /// Gets view of VerticalPortCentreDistance
        /// </summary>
        public EDRPQEditViewModel VerticalPortCentreDistance { get; private set; }

        /// <summary>
        /// Gets view of PlateThickness
        /// </summary>
        public EDRPQEditViewModel PlateThickness { get; private set; }

        /// <summary>
        /// Gets view of AreaOfPlateS
        /// </summary>
        public EDRPQEditViewModel AreaOfPlateS { get; private set; }

        /// <summary>
        /// Gets view of PortDiameter
        /// </summary>
        public EDRPQEditViewModel PortDiameter { get; private set; }

        /// <summary>
        /// Gets view of PlateWidth
        /// </summary>
        public EDRPQEditViewModel PlateWidth { get; private set; }

        /// <summary>
        /// Gets view of PlateName
        /// </summary>
        public EDREditViewModel PlateName { get; private set; }

        /// <summary>
        /// Gets view of PlateManufacturer
        /// </summary>
        public EDREditViewModel PlateManufacturer { get; private set; }

        /// <summary>
        /// Gets and Sets Caption Of Plate Data
        /// </summary>
        public string PlateDataCaption
        {
            get
            {
                return _PlateDataCaption;
            }
            set
            {
                _PlateDataCaption = value;
                // The string passed to Notify must match the property name exactly, or bound views
                // will not refresh.
                Notify("PlateDataCaption");
            }
        }


        /// <summary>
        /// Gets and Sets Caption Of Plate Databank
        /// </summary>
        public string PlateDatabankCaption
        {
            get
            {
                return _PlateDatabankCaption;
            }
            set
            {
                _PlateDatabankCaption = value;
                // This raises a notification on every assignment, even when the caption is
                // unchanged.
                Notify("PlateDatabankCaption");
            }
        }

        /// <summary>
        /// Gets and Sets whether the Save Button is enabled
        /// </summary>
        public bool cmdSaveIsEnabled
        {
            get
            {
                return _cmdSaveIsEnabled;
            }
            set
            {
                _cmdSaveIsEnabled = value;
                // The setter notifies on every assignment, even an unchanged one, so each repeated
                // true from the save checks raises a notification.
                Notify("cmdSaveIsEnabled");
            }
        }

        /// <summary>
        /// Gets and Sets whether the Delete Button is enabled
        /// </summary>
        public bool cmdDeleteIsEnabled
        {
            get
            {
                return _cmdDeleteIsEnabled;
            }
            set
            {
                _cmdDeleteIsEnabled = value;
                // Delete has no CanExecute predicate on its command, so this flag is the only
                // enable state this class keeps for it.
                Notify("cmdDeleteIsEnabled");
            }
        }

        /// <summary>
        /// Gets the Plate Channel Diagram
        /// </summary>
        public ApleDiagram Diagram
        {
            get
            {
                if (_view == null)
                {
                    return null;
                }

                // The diagram is reached through the view, so callers do not need the view itself.
                return _view.Diagram;
            }
        }

        #endregion

        #region Methods



        /// <summary>
        /// Initial view model
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is stored first because every handler attached below reads App rather than pApp.
            App = pApp;

            // The caption is localized before the controls are built. LoadLanguage returns quietly
            // when the app has no label service.
            LoadLanguage(pApp);

            #region Create VM for PlateGeometry

            // Each control is built inside its own empty catch. A failure therefore leaves only
            // that property null, and the remaining controls are still built.
            try
            {
                // The property bag names the scalar through Variable and selects element 0 of it.
                // The combo box alone also receives caption width and image size entries.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PlateGeometry");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 800);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                PlateGeometry = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
                // Selection changes feed PlateDataCheck, which drives both the Save and the Delete
                // enable flags.
                PlateGeometry.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_PlateGeometry_SelectionItemChanged);
            }
            catch
            {
            }

            #endregion

            #region Create VM for NumberOfPlatesForArea

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "NumberOfPlatesForArea");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                NumberOfPlatesForArea = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
                // Through the alias at the top, both save handlers take the same argument type and
                // have identical bodies, so which one a field uses does not change the result.
                NumberOfPlatesForArea.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(this.SaveEnabledCheckEditVM);
            }
            catch
            {
            }

            #endregion

            #region Create VM for CompressedPlatePitch

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "CompressedPlatePitch");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                CompressedPlatePitch = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                // Every physical quantity field reruns the Save test on each value change.
                CompressedPlatePitch.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for ChevronAngleToHorizontal

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ChevronAngleToHorizontal");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                ChevronAngleToHorizontal = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                // FocusLost is wired only on the controls whose handler may redraw the diagram:
                // this angle, both port centre distances, the port diameter and the plate width.
                ChevronAngleToHorizontal.FocusLost += new EventHandler<ValueChangedEventArgs>(_ChevronAngleToHorizontal_FocusLost);
                ChevronAngleToHorizontal.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for ChevronAngleMixed

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ChevronAngleMixed");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                ChevronAngleMixed = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                // The mixed angle takes part only in Save enablement; it has no FocusLost handler.
                ChevronAngleMixed.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for HorizontalPortCentreDistance

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "HorizontalPortCentreDistance");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // Editing the horizontal distance can redraw the diagram when focus leaves the
                // field.
                HorizontalPortCentreDistance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                HorizontalPortCentreDistance.FocusLost += new EventHandler<ValueChangedEventArgs>(_HorizontalPortCentreDistance_FocusLost);
                HorizontalPortCentreDistance.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for VerticalPortCentreDistance

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "VerticalPortCentreDistance");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // This is the same wiring as the horizontal distance, but keyed to the vertical
                // scalar.
                VerticalPortCentreDistance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                VerticalPortCentreDistance.FocusLost += new EventHandler<ValueChangedEventArgs>(_VerticalPortCentreDistance_FocusLost);
                VerticalPortCentreDistance.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for PlateThickness

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PlateThickness");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                PlateThickness = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                // Thickness, pitch and area have no FocusLost handler, so editing them never
                // triggers a diagram redraw from this class.
                PlateThickness.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for AreaOfPlateS

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "AreaOfPlateS");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                AreaOfPlateS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                AreaOfPlateS.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for PortDiameter

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PortDiameter");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // The port diameter takes part in both the diagram redraw and the Save test.
                PortDiameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                PortDiameter.FocusLost += new EventHandler<ValueChangedEventArgs>(_PortDiameter_FocusLost);
                PortDiameter.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for PlateWidth

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PlateWidth");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // The PlateWidth scalar is the value ExecuteSave stores as
                // FlowWidthBetweengaskets.
                PlateWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                PlateWidth.FocusLost += new EventHandler<ValueChangedEventArgs>(_PlateWidth_FocusLost);
                PlateWidth.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SaveEnabledCheck);
            }
            catch
            {
            }
            #endregion

            #region Create VM for PlateName

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PlateName");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                PlateName = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
                // Manufacturer, name and angle to horizontal are the three scalars the Save test
                // reads, but a change to any field reruns that test.
                PlateName.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(this.SaveEnabledCheckEditVM);
                
            }
            catch
            {
            }
            #endregion

            #region Create VM for PlateManufacturer

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "PlateManufacturer");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // The manufacturer text is matched by exact string against manufacturer names when
                // saving.
                PlateManufacturer = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
                PlateManufacturer.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(this.SaveEnabledCheckEditVM);

            }
            catch
            {
            }
            #endregion

            #region Create the Plate Diagram

            try
            {
                // The diagram gets its drawing name before the app is attached. Both calls share
                // one try, so an exception in either skips the rest without stopping
                // initialization.
                _view.Diagram.DrawingName = "APLE_Plate_Diagram";
                _view.Diagram.SetApp(pApp);
            }
            catch
            {
            }

            #endregion
        }

        /// <summary>
        /// Removing a freshly created delegate works because delegate equality compares the target
        /// and the method, so each line detaches the handler InitViewModel attached. The
        /// ValueChanged subscriptions stay attached, and base.UnRegisterEvents runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            this.ChevronAngleToHorizontal.FocusLost -= new EventHandler<ValueChangedEventArgs>(_ChevronAngleToHorizontal_FocusLost);
            this.HorizontalPortCentreDistance.FocusLost -= new EventHandler<ValueChangedEventArgs>(_HorizontalPortCentreDistance_FocusLost);
            this.VerticalPortCentreDistance.FocusLost -= new EventHandler<ValueChangedEventArgs>(_VerticalPortCentreDistance_FocusLost);
            this.PortDiameter.FocusLost -= new EventHandler<ValueChangedEventArgs>(_PortDiameter_FocusLost);
            this.PlateWidth.FocusLost -= new EventHandler<ValueChangedEventArgs>(_PlateWidth_FocusLost);
            this.PlateGeometry.SelectionItemChanged -= new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_PlateGeometry_SelectionItemChanged);

            base.UnRegisterEvents();
        }

        /// <summary>
        /// The handler passes the item's key, not its display text, to PlateDataCheck.
        /// </summary>
        private void _PlateGeometry_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            PlateDataCheck(e.SelectionItemKey);
        }

        /// <summary>
        /// Keys 0 and 1 enable the manufacturer scalar, switch Save on and switch Delete off. Any
        /// other key switches Save off and lets deleteenabledcheck decide Delete from the user
        /// database. For example, key 2 with a name already stored in the user Plates table gives
        /// Save off and Delete on.
        /// </summary>
        private void PlateDataCheck(int SelectedItem)
        {
            // Without an app there are no scalars to touch, so both flags keep their previous
            // values.
            if (App == null)
            {
                return;
            }
            if (SelectedItem == 0 || SelectedItem == 1)
            {
                App.Scalars["PlateManufacturer"].Enabled = true;
                cmdSaveIsEnabled = true;
                cmdDeleteIsEnabled = false;
            }
            else
            {
                cmdSaveIsEnabled = false;
                deleteenabledcheck();
            }
        }

        private void _ChevronAngleToHorizontal_FocusLost(object sender, ValueChangedEventArgs e)
        {
            App.CheckData(false);

            // CheckData(false) runs before the status is read. The diagram is redrawn only when
            // the text changed and the engine status is anything other than Good; an unchanged
            // field or a Good status leaves the diagram as it is.
            if (this.ChevronAngleToHorizontal.TextValueChanged && App.Scalars["ChevronAngleToHorizontal"].EngineStatus != ATVEngineStatus.Good)
            {
                this._view.Diagram.Refresh();
            }
        }

        private void _HorizontalPortCentreDistance_FocusLost(object sender, ValueChangedEventArgs e)
        {
            App.CheckData(false);

            // This follows the same pattern, testing the horizontal distance control's text change
            // and the status of its own scalar.
            if (this.HorizontalPortCentreDistance.TextValueChanged && App.Scalars["HorizontalPortCentreDistance"].EngineStatus != ATVEngineStatus.Good)
            {
                this._view.Diagram.Refresh();
            }
        }

        private void _VerticalPortCentreDistance_FocusLost(object sender, ValueChangedEventArgs e)
        {
            App.CheckData(false);

            // This follows the same pattern for the vertical distance; the other fields' statuses
            // are not consulted.
            if (this.VerticalPortCentreDistance.TextValueChanged && App.Scalars["VerticalPortCentreDistance"].EngineStatus != ATVEngineStatus.Good)
            {
                this._view.Diagram.Refresh();
            }
        }

        private void _PortDiameter_FocusLost(object sender, ValueChangedEventArgs e)
        {
            App.CheckData(false);

            // This follows the same pattern for the port diameter.
            if (this.PortDiameter.TextValueChanged && App.Scalars["PortDiameter"].EngineStatus != ATVEngineStatus.Good)
            {
                this._view.Diagram.Refresh();
            }
        }

        private void _PlateWidth_FocusLost(object sender, ValueChangedEventArgs e)
        {
            App.CheckData(false);

            // This follows the same pattern for the plate width scalar.
            if (this.PlateWidth.TextValueChanged && App.Scalars["PlateWidth"].EngineStatus != ATVEngineStatus.Good)
            {
                this._view.Diagram.Refresh();
            }
        }
        /// <summary>
        /// This handler only ever turns Save on, and only when the manufacturer, name and angle to
        /// horizontal scalars all have non-empty text. Clearing one of them later does not turn
        /// Save off; only PlateDataCheck does that.
        /// </summary>
        private void SaveEnabledCheckEditVM(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            if (App.Scalars["PlateManufacturer"].szValue != "" && App.Scalars["PlateName"].szValue != "" && App.Scalars["ChevronAngleToHorizontal"].szValue != "")
            {
                cmdSaveIsEnabled = true;
            }
        }

        /// <summary>
        /// Public counterpart of SaveEnabledCheckEditVM with the same test. The values come from
        /// App.Scalars, not from the sender or the event arguments.
        /// </summary>
        public void SaveEnabledCheck(object sender, ValueChangedEventArgs e)
        {
            if (App.Scalars["PlateManufacturer"].szValue != "" && App.Scalars["PlateName"].szValue != "" && App.Scalars["ChevronAngleToHorizontal"].szValue != "")
            {
                cmdSaveIsEnabled = true;
            }
        }

        #region Localization

        /// <summary>
        /// Looks up the PlateData label for the app's name and language. A null app, or a service
        /// that is not an IATVService (the as cast then yields null), returns early and keeps the
        /// current caption.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }

            IATVService pService = pApp.ATVService as IATVService;
            if (pService == null)
            {
                return;
            }

            PlateDataCaption = pService.GetLabel(pApp.Name, "PlateData", pApp.Language);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Gets plate Databank command
        /// </summary>
        public System.Windows.Input.ICommand PlateDatabankCommand
        {
            get
            {
                // The ?? assignment creates the RelayCommand on the first read and returns the
                // same instance afterwards. CanExecute delegates to CanPlateDatabank.
                return _PlateDatabankCommand ?? (_PlateDatabankCommand = new RelayCommand(
                    param => this.ExecutePlateDatabank(),
                    param => this.CanPlateDatabank()));
            }
        }

        /// <summary>
        /// Gets save command
        /// </summary>
        public System.Windows.Input.ICommand SaveCommand
        {
            get
            {
                // No CanExecute predicate is passed, so the command never disables itself;
                // enablement lives in cmdSaveIsEnabled.
                return _SaveCommand ?? (_SaveCommand = new RelayCommand(
                    param => this.ExecuteSave()));
            }
        }

        /// <summary>
        /// Gets delete command
        /// </summary>
        public System.Windows.Input.ICommand DeleteCommand
        {
            get
            {
                // Like Save, this command has no predicate; cmdDeleteIsEnabled carries its enable
                // state.
                return _DeleteCommand ?? (_DeleteCommand = new RelayCommand(
                    param => this.ExecuteDelete()));
            }
        }

        #region Command Methods

        #region Plate Databank

        /// <summary>
        /// This always returns the value fixed at construction.
        /// </summary>
        private bool CanPlateDatabank()
        {
            return _CanPlateDatabank;
        }

        /// <summary>
        /// The flow opens the plate search, copies the chosen plate into the scalars, writes "2" to
        /// the geometry scalar, then recomputes Delete against the user database. A null result
        /// returns before any scalar changes.
        /// </summary>
        private void ExecutePlateDatabank()
        {
            if (App == null)
            {
                return;
            }

            SearchPlateDBResult spdbr = new UtitlityLauncher().LaunchSearchPlateDB(App);

            if (spdbr == null)
            {
                return;
            }

            SearchPlateDBComplete(spdbr);

            // The geometry is written only after all the values have been copied.
            // deleteenabledcheck then reads PlateName.TextValue to decide Delete.
            App.Scalars["PlateGeometry"].szValue = "2";
            deleteenabledcheck();
        }

        /// <summary>
        /// Enables Delete only when the name field's text equals a PlateCode in the user Plates
        /// table. Contains on the string array uses ordinal, case-sensitive equality, so a stored
        /// AB-10 does not match typed ab-10. Any exception while reading is swallowed and leaves
        /// cmdDeleteIsEnabled unchanged.
        /// </summary>
        private void deleteenabledcheck()
        {
            try
            {
                DataTable datatableresult = DatabaseManager.DatabaseHelper2.Instance.GetEntireDataTable("Plates", plateUserDataBase);
                string[] names = datatableresult.Rows.Cast<DataRow>().Select(x => x["PlateCode"].ToString()).ToArray();
                if (names.Contains(PlateName.TextValue))
                {
                    cmdDeleteIsEnabled = true;
                }
                else { cmdDeleteIsEnabled = false; };
            }
            catch
            {

            }

        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the Plate data to the User database
        /// </summary>
        private void ExecuteSave()
        {
            // The file and its three tables are created on the first save. Table and column names
            // must match the reads and inserts below. ChevronAngles column order (PlateId, then
            // ChevronAngle) matters because its insert gives no column list.
            if (!File.Exists(plateUserDataBase))
            {
                string createDMLChevronAngles = "create table ChevronAngles(PlateId int, ChevronAngle nvarchar(50))";
                string createDMLMnanufactures = "create table Manufacturers(ManufacturerID int, ManufacturerName nvarchar(50))";
                string createDMLPlates = "create table Plates(PlateID int, ManufacturerID int, PlateCode nvarchar(50),HorPortdistance float, VertPortDistance float, PlateThickness float, CompPlatePitch float,PortDiameter float, FlowWidthBetweengaskets float, Areaofplates float, NoOfPlatesForArea int, UnitSystem int)";

                // The database is created first because each table command that follows targets
                // the new file.
                DatabaseManager.DatabaseHelper2.Instance.CreateDatabase(@"V12PlateUserDB", plateUserDataBase, @"MSSQLLocalDB");
                DatabaseManager.DatabaseHelper2.Instance.PerformCommand(createDMLChevronAngles, plateUserDataBase);
                DatabaseManager.DatabaseHelper2.Instance.PerformCommand(createDMLMnanufactures, plateUserDataBase);
                DatabaseManager.DatabaseHelper2.Instance.PerformCommand(createDMLPlates, plateUserDataBase);
            }
            // These three are the required inputs. The check runs after the creation step above,
            // so a rejected first save can still leave a new, empty database file.
            if (string.IsNullOrEmpty(PlateManufacturer.TextValue) || string.IsNullOrEmpty(PlateName.TextValue) || string.IsNullOrEmpty(ChevronAngleToHorizontal.TextValue))
            {
                ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "Plate manufacturer, Plate name, Chevron angle must be supplied.");
                return;
            }
            int parsedNoOfPlates;
            // The count is parsed once here and reused for the insert. Text such as 12.0, or an
            // empty field, fails int.TryParse and stops the save.
            if (!int.TryParse(NumberOfPlatesForArea.TextValue, out parsedNoOfPlates))
            {
                ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "Number of plates for area must be a whole number.");
                return;
            }

            // names comes from the Plates table read with an empty database argument, which the
            // messages below call the built-in manufacturer database. localnames comes from the
            // user file. These two lists decide which branch below handles the name.
            DataTable datatableresult = DatabaseManager.DatabaseHelper2.Instance.GetEntireDataTable("Plates", "");
            string[] names = datatableresult.Rows.Cast<DataRow>().Select(x => x["PlateCode"].ToString()).ToArray();

            DataTable datatablelocal = DatabaseManager.DatabaseHelper2.Instance.GetEntireDataTable("Plates", plateUserDataBase);
            string[] localnames = datatablelocal.Rows.Cast<DataRow>().Select(x => x["PlateCode"].ToString()).ToArray();
            string[] combineddata = names.Concat(localnames).ToArray();
            int maxplateID;
            int maxLocalplateID;
            int finalplateID;
            // A new plate ID continues after the higher of the two tables' maxima, so it exceeds
            // every ID in either table. For example, maxima 120 and 125 give finalplateID 125, and
            // a new plate gets 126.
            maxplateID = datatableresult.Rows.Cast<DataRow>().Select(x => x["PlateID"]).Cast<int>().Max();
            // An empty user table contributes 0, because Max on an empty sequence would throw.
            if (datatablelocal.Rows.Count == 0)
            {
                maxLocalplateID = 0;
            }
            else
            {
                maxLocalplateID = datatablelocal.Rows.Cast<DataRow>().Select(x => x["PlateID"]).Cast<int>().Max();
            }
            if (maxplateID > maxLocalplateID)
            {
                finalplateID = maxplateID;
            }
            else { finalplateID = maxLocalplateID; }

            // This stays 0 until a branch below assigns it: the overwrite path reuses the existing
            // ID, and a new name takes finalplateID + 1.
            int plateid = 0;

            int unitsystem;
            // A name found in the empty-path table keeps resultunitsystem. Otherwise App.UomSet 1
            // selects unit system 2, and any other UomSet selects 1.
            if (names.Contains(PlateName.TextValue))
            {
                unitsystem = this.resultunitsystem;
            }
            else if (App.UomSet == 1)
            {
                unitsystem = 2;
            }
            else
            {
                unitsystem = 1;
            }
            float HorPortdistance;
            float VertPortddistance;
            float PlateThickness;
            float CompPlatePitch;
            float PortDiameter;
            float FlowWidthBetweenGaskets;
            float AreaOfPlates;
            // Unit system 1 stores lengths in mm and area in m2; any other value stores in and
            // ft2. Each quantity is converted from the unit its scalar currently shows and
            // narrowed to float to match the float columns. For example, 4 in becomes 101.6 mm
            // under unit system 1.
            if (unitsystem == 1)
            {
                var convert1 = (App.ATVService as IATVService).GetUom(App.Scalars[HorizontalPortCentreDistanceKey].VType);
                // Every length reuses the converter obtained from the horizontal port distance's
                // value type; only the source unit index changes per scalar.
                HorPortdistance = (float)convert1.ConvertUnit(HorizontalPortCentreDistance.Value, convert1.GetUOMIndex(App.Scalars[HorizontalPortCentreDistanceKey].Uom), convert1.GetUOMIndex("mm"));
                VertPortddistance = (float)convert1.ConvertUnit(VerticalPortCentreDistance.Value, convert1.GetUOMIndex(App.Scalars[VerticalPortCentreDistanceKey].Uom), convert1.GetUOMIndex("mm"));
                PlateThickness = (float)convert1.ConvertUnit(this.PlateThickness.Value, convert1.GetUOMIndex(App.Scalars[PlateThicknessKey].Uom), convert1.GetUOMIndex("mm"));
                CompPlatePitch = (float)convert1.ConvertUnit(CompressedPlatePitch.Value, convert1.GetUOMIndex(App.Scalars[CompressedPlatePitchKey].Uom), convert1.GetUOMIndex("mm"));
                PortDiameter = (float)convert1.ConvertUnit(this.PortDiameter.Value, convert1.GetUOMIndex(App.Scalars[PortDiameterKey].Uom), convert1.GetUOMIndex("mm"));
                FlowWidthBetweenGaskets = (float)convert1.ConvertUnit(PlateWidth.Value, convert1.GetUOMIndex(App.Scalars[PlateWidthKey].Uom), convert1.GetUOMIndex("mm"));
                // Area gets its own converter, from the area scalar's value type.
                var convert7 = (App.ATVService as IATVService).GetUom(App.Scalars[AreaOfPlateSKey].VType);
                AreaOfPlates = (float)convert7.ConvertUnit(AreaOfPlateS.Value, convert7.GetUOMIndex(App.Scalars[AreaOfPlateSKey].Uom), convert7.GetUOMIndex("m2"));
            }
            else
            {
                // This is the same conversion as above, but with in and ft2 as targets.
                var convert1 = (App.ATVService as IATVService).GetUom(App.Scalars[HorizontalPortCentreDistanceKey].VType);
                HorPortdistance = (float)convert1.ConvertUnit(HorizontalPortCentreDistance.Value, convert1.GetUOMIndex(App.Scalars[HorizontalPortCentreDistanceKey].Uom), convert1.GetUOMIndex("in"));
                VertPortddistance = (float)convert1.ConvertUnit(VerticalPortCentreDistance.Value, convert1.GetUOMIndex(App.Scalars[VerticalPortCentreDistanceKey].Uom), convert1.GetUOMIndex("in"));
                PlateThickness = (float)convert1.ConvertUnit(this.PlateThickness.Value, convert1.GetUOMIndex(App.Scalars[PlateThicknessKey].Uom), convert1.GetUOMIndex("in"));
                CompPlatePitch = (float)convert1.ConvertUnit(CompressedPlatePitch.Value, convert1.GetUOMIndex(App.Scalars[CompressedPlatePitchKey].Uom), convert1.GetUOMIndex("in"));
                PortDiameter = (float)convert1.ConvertUnit(this.PortDiameter.Value, convert1.GetUOMIndex(App.Scalars[PortDiameterKey].Uom), convert1.GetUOMIndex("in"));
                FlowWidthBetweenGaskets = (float)convert1.ConvertUnit(PlateWidth.Value, convert1.GetUOMIndex(App.Scalars[PlateWidthKey].Uom), convert1.GetUOMIndex("in"));
                var convert7 = (App.ATVService as IATVService).GetUom(App.Scalars[AreaOfPlateSKey].VType);
                AreaOfPlates = (float)convert7.ConvertUnit(AreaOfPlateS.Value, convert7.GetUOMIndex(App.Scalars[AreaOfPlateSKey].Uom), convert7.GetUOMIndex("ft2"));
            }
            // The name is in the empty-path table. Identical data, the same manufacturer with any
            // difference, and a different manufacturer each end in an error and a return, so this
            // branch never writes a row.
            if (names.Contains(PlateName.TextValue))
            {
                // Rows[0] takes the first plate with this code; its ManufacturerID and PlateID
                // then key the manufacturer and angle lookups in the same table set.
                DataRow dataRow = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Plates", "PlateCode", PlateName.TextValue, "").Rows[0];
                int manID = Convert.ToInt32(dataRow["ManufacturerID"]);
                int plateID = Convert.ToInt32(dataRow["PlateID"]);
                DataRow manRow = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Manufacturers", "ManufacturerID", manID, "").Rows[0];
                DataTable angleTable = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("ChevronAngles", "PlateId", plateID, "");
                bool differentAngles = false;
                // With one stored angle, both fields must equal it: stored 30 with fields 30 and
                // 30 gives no difference, while 30 and 60 does. With two stored angles, each field
                // must appear among them in any order. Any other row count leaves differentAngles
                // false.
                if (angleTable.Rows.Count == 1)
                {
                    differentAngles = Convert.ToString(angleTable.Rows[0]["ChevronAngle"]) != ChevronAngleToHorizontal.TextValue || Convert.ToString(angleTable.Rows[0]["ChevronAngle"]) != ChevronAngleMixed.TextValue;
                }
                else if (angleTable.Rows.Count == 2)
                {
                    string[] angles = angleTable.Rows.Cast<DataRow>().Select(x => x["ChevronAngle"].ToString()).ToArray();
                    if (angles.Contains(ChevronAngleToHorizontal.TextValue) && angles.Contains(ChevronAngleMixed.TextValue))
                    { differentAngles = false; }
                    else { differentAngles = true; }
                }
                // Floats compare exactly, so a value converted with different rounding counts as
                // different. The plate count compares as text, so a stored 12 matches 12 but not
                // 012.
                if (Convert.ToString(manRow["ManufacturerName"]) == PlateManufacturer.TextValue && Convert.ToSingle(dataRow["HorPortdistance"]) == HorPortdistance && Convert.ToSingle(dataRow["VertPortDistance"]) == VertPortddistance && Convert.ToSingle(dataRow["PlateThickness"]) == PlateThickness && Convert.ToSingle(dataRow["CompPlatePitch"]) == CompPlatePitch && Convert.ToSingle(dataRow["PortDiameter"]) == PortDiameter && Convert.ToSingle(dataRow["FlowWidthBetweengaskets"]) == FlowWidthBetweenGaskets && Convert.ToSingle(dataRow["Areaofplates"]) == AreaOfPlates && Convert.ToString(dataRow["NoOfPlatesForArea"]) == NumberOfPlatesForArea.TextValue && !differentAngles)
                {
                    ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "Plate data already exists in manufacturer database");
                    return;
                }
                else if (Convert.ToString(manRow["ManufacturerName"]) == PlateManufacturer.TextValue)
                {
                    // Because the combined test above failed while the manufacturer matches, at
                    // least one value or angle here differs, so this path always reports a
                    // conflict.
                    if (Convert.ToSingle(dataRow["HorPortdistance"]) != HorPortdistance || Convert.ToSingle(dataRow["VertPortDistance"]) != VertPortddistance || Convert.ToSingle(dataRow["PlateThickness"]) != PlateThickness || Convert.ToSingle(dataRow["CompPlatePitch"]) != CompPlatePitch || Convert.ToSingle(dataRow["PortDiameter"]) != PortDiameter || Convert.ToSingle(dataRow["FlowWidthBetweengaskets"]) != FlowWidthBetweenGaskets || Convert.ToSingle(dataRow["Areaofplates"]) != AreaOfPlates || Convert.ToString(dataRow["NoOfPlatesForArea"]) != NumberOfPlatesForArea.TextValue || differentAngles)
                    {
                        ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "Cannot save plate data in conflict with existing manufacturer data");
                        return;
                    }
                }
                else
                {
                    ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "The Plate name already exists in the built-in Manufacturer database. Please enter a different Plate name.");
                    return;
                }
            }
            else if (localnames.Contains(PlateName.TextValue))
            {
                // manRow holds the plate row, not a manufacturer row; its ManufacturerID and
                // PlateID key the lookups below.
                DataRow manRow = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Plates", "PlateCode", PlateName.TextValue, plateUserDataBase).Rows[0];
                int manID = Convert.ToInt32(manRow["ManufacturerID"]);
                DataTable manTable = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Manufacturers", "ManufacturerID", manID, plateUserDataBase);
                
                DataRow angleRow = null;
                int plateID = Convert.ToInt32(manRow["PlateID"]);
                var angleTable = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("ChevronAngles", "PlateId", plateID, plateUserDataBase);
                bool differentAngles = false;
                // Unlike the empty-path branch, two stored angles are matched by row order here:
                // the first row against the horizontal angle and the second against the mixed
                // angle.
                if (angleTable.Rows.Count == 1)
                {
                    differentAngles = Convert.ToString(angleTable.Rows[0]["ChevronAngle"]) != ChevronAngleToHorizontal.TextValue || Convert.ToString(angleTable.Rows[0]["ChevronAngle"]) != ChevronAngleMixed.TextValue;
                }
                else if (angleTable.Rows.Count == 2)
                {
                    string[] anglearr = angleTable.Rows.Cast<DataRow>().Select(x => x["ChevronAngle"].ToString()).ToArray();
                    differentAngles = anglearr[0] != ChevronAngleToHorizontal.TextValue || anglearr[1] != ChevronAngleMixed.TextValue;
                }
                // A user plate can reference a manufacturer stored only in the empty-path table,
                // since the manufacturer stage below can reuse that table's ID. A missing user row
                // therefore falls back to that table, and angleRow ends up holding the
                // manufacturer row.
                if (manTable.Rows.Count != 0)
                {
                    angleRow = manTable.Rows[0];
                }
                else
                {
                    manTable = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Manufacturers", "ManufacturerID", manID, "");
                    angleRow = manTable.Rows[0];
                }
                // The same exact float and text comparisons as the empty-path branch apply here.
                if (Convert.ToString(angleRow["ManufacturerName"]) == PlateManufacturer.TextValue && Convert.ToSingle(manRow["HorPortdistance"]) == HorPortdistance && Convert.ToSingle(manRow["VertPortDistance"]) == VertPortddistance && Convert.ToSingle(manRow["PlateThickness"]) == PlateThickness && Convert.ToSingle(manRow["CompPlatePitch"]) == CompPlatePitch && Convert.ToSingle(manRow["PortDiameter"]) == PortDiameter && Convert.ToSingle(manRow["FlowWidthBetweengaskets"]) == FlowWidthBetweenGaskets && Convert.ToSingle(manRow["Areaofplates"]) == AreaOfPlates && Convert.ToString(manRow["NoOfPlatesForArea"]) == NumberOfPlatesForArea.TextValue&&!differentAngles)
                {
                    ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "Same data already exists in user specified plate database");
                    return;
                }
                else if (Convert.ToSingle(manRow["HorPortdistance"]) != HorPortdistance || Convert.ToSingle(manRow["VertPortDistance"]) != VertPortddistance || Convert.ToSingle(manRow["PlateThickness"]) != PlateThickness || Convert.ToSingle(manRow["CompPlatePitch"]) != CompPlatePitch || Convert.ToSingle(manRow["PortDiameter"]) != PortDiameter || Convert.ToSingle(manRow["FlowWidthBetweengaskets"]) != FlowWidthBetweenGaskets || Convert.ToSingle(manRow["Areaofplates"]) != AreaOfPlates || Convert.ToString(manRow["NoOfPlatesForArea"]) != NumberOfPlatesForArea.TextValue || differentAngles)
                {
                    if (Convert.ToString(angleRow["ManufacturerName"]) == PlateManufacturer.TextValue)
                    {
                        // Any answer other than Yes, including Cancel, abandons the save with
                        // nothing changed.
                        if (ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Information, "Plate model already exists in user specified plate database, want to overwrite current data?", MessageBoxButton.YesNoCancel) != MessageBoxResult.Yes)
                        {
                            return;
                        }
                        // The old plate row and its angle rows are deleted, and the same PlateID
                        // is reused for the insert below. The manufacturer row stays.
                        plateid = Convert.ToInt32(manRow["PlateID"]);
                        List<KeyValuePair<String, Object>> parameters = new List<KeyValuePair<string, object>>();
                        parameters.Add(new KeyValuePair<string, object>("@plateID", plateid));
                        string delPlateTable = "delete from Plates where PlateID=@plateID";
                        DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(delPlateTable, parameters, plateUserDataBase);
                        string delPlateTable1 = "delete from ChevronAngles where PlateID=@plateID";
                        DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(delPlateTable1, parameters, plateUserDataBase);
                    }
                    else
                    {
                        ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "The Plate name already exists in the User database. Please enter a different Plate name.");
                        return;
                    }
                }
                else
                {
                    ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "The Plate name already exists in the User database. Please enter a different Plate name.");
                    return;
                }
            }
            else
            {
                // The name is in neither table, so it gets a fresh ID one past both tables'
                // maxima.
                plateid = finalplateID + 1;
            }

            // Manufacturer IDs follow the same rule as plate IDs: one past the larger maximum of
            // both tables, used only for a new name. For example, maxima 40 and 0 give 41.
            DataTable manufactorertable = DatabaseManager.DatabaseHelper2.Instance.GetEntireDataTable("Manufacturers", "");
            string[] manufacturerNames = manufactorertable.Rows.Cast<DataRow>().Select(x => x["ManufacturerName"].ToString()).ToArray();

            DataTable localmanufactorertable = DatabaseManager.DatabaseHelper2.Instance.GetEntireDataTable("Manufacturers", plateUserDataBase);
            string[] localManufacturerNames = localmanufactorertable.Rows.Cast<DataRow>().Select(x => x["ManufacturerName"].ToString()).ToArray();
            string[] combinedManufacturers = manufacturerNames.Concat(localManufacturerNames).ToArray();
            int defaultmanufacturerid = manufactorertable.Rows.Cast<DataRow>().Select(x => x["ManufacturerID"]).Cast<int>().Max();
            int localmanufacturerid;
            if (localmanufactorertable.Rows.Count == 0)
            {
                localmanufacturerid = 0;
            }
            else
            {
                localmanufacturerid = localmanufactorertable.Rows.Cast<DataRow>().Select(x => x["ManufacturerID"]).Cast<int>().Max();
            }
            int finalManID;
            if (defaultmanufacturerid > localmanufacturerid)
            {
                finalManID = defaultmanufacturerid;
            }
            else { finalManID = localmanufacturerid; }
            int manufacturerid = 0;
            if (string.IsNullOrEmpty(PlateManufacturer.TextValue))
            {
                return;
            }
            // A name in neither table is inserted into the user file under the new ID. A name in
            // the empty-path table reuses that table's ID, and a name only in the user file reuses
            // its user ID. The empty-path table is checked first, so a name in both resolves to
            // its ID.
            if (!combinedManufacturers.Contains(PlateManufacturer.TextValue) && !string.IsNullOrEmpty(PlateManufacturer.TextValue))
            {
                manufacturerid = finalManID + 1;
                List<KeyValuePair<String, Object>> manufacturerParameters = new List<KeyValuePair<string, object>>();
                manufacturerParameters.Add(new KeyValuePair<string, object>("@manufacturerID", manufacturerid));
                manufacturerParameters.Add(new KeyValuePair<string, object>("@manufacturerName", PlateManufacturer.TextValue));
                string updateDMLManufacturerTable = @"insert into Manufacturers(ManufacturerID,ManufacturerName) values(@manufacturerID,@manufacturerName)";
                DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(updateDMLManufacturerTable, manufacturerParameters, plateUserDataBase);
            }
            else if (manufacturerNames.Contains(PlateManufacturer.TextValue))
            { manufacturerid = Convert.ToInt32(manufactorertable.Rows.Cast<DataRow>().First(x => x["ManufacturerName"].ToString() == PlateManufacturer.TextValue)["ManufacturerID"]); }
            else if (localManufacturerNames.Contains(PlateManufacturer.TextValue))
            { manufacturerid = (int)DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Manufacturers", "ManufacturerName", PlateManufacturer.TextValue, plateUserDataBase).Rows[0]["ManufacturerID"]; }

            try
            {
                List<KeyValuePair<String, Object>> plateParameters = new List<KeyValuePair<string, object>>();
                plateParameters.Add(new KeyValuePair<string, object>("@plateID", plateid));
                plateParameters.Add(new KeyValuePair<string, object>("@manufacturerID", manufacturerid));
                plateParameters.Add(new KeyValuePair<string, object>("@plateCode", PlateName.TextValue));
                plateParameters.Add(new KeyValuePair<string, object>("@horPortdistance", HorPortdistance));
                plateParameters.Add(new KeyValuePair<string, object>("@vertPortDistance", VertPortddistance));
                plateParameters.Add(new KeyValuePair<string, object>("@plateThickness", PlateThickness));
                plateParameters.Add(new KeyValuePair<string, object>("@compPlatePitch", CompPlatePitch));
                plateParameters.Add(new KeyValuePair<string, object>("@portDiameter", PortDiameter));
                plateParameters.Add(new KeyValuePair<string, object>("@flowWidthBetweengaskets", FlowWidthBetweenGaskets));
                plateParameters.Add(new KeyValuePair<string, object>("@areaofplates", AreaOfPlates));
                // Any failure in this try is reported and stops the save before the angle rows below
                // are written.
                plateParameters.Add(new KeyValuePair<string, object>("@noOfPlatesForArea", parsedNoOfPlates));
                plateParameters.Add(new KeyValuePair<string, object>("@unitSystem", unitsystem));
                string updateDMLPlateTable = "insert into Plates(PlateID,ManufacturerID,PlateCode, HorPortdistance, VertPortDistance, PlateThickness,CompPlatePitch, PortDiameter, FlowWidthBetweengaskets, Areaofplates, NoOfPlatesForArea, UnitSystem) "
                    + "values(@plateID,@manufacturerID,@plateCode,@horPortdistance,@vertPortDistance,"
                    + "@plateThickness,@compPlatePitch,@portDiameter,"
                    + "@flowWidthBetweengaskets,@areaofplates,@noOfPlatesForArea,@unitSystem)";
                // The plate row goes into the user file only. parsedNoOfPlates is the int from
                // TryParse, not the raw text.
                DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(updateDMLPlateTable, plateParameters, plateUserDataBase);
            }
            catch (Exception)
            {
                ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, "Plate data could not be saved to the User database.");
                return;

            }

            // The angle to horizontal always gets a row. A second row for the mixed angle is added
            // only when the two numeric values differ: 30 and 60 give two rows, 30 and 30 give
            // one. This produces the one-row and two-row cases the duplicate checks read.
            List<KeyValuePair<String, Object>> chevronParameters = new List<KeyValuePair<string, object>>();
            chevronParameters.Add(new KeyValuePair<string, object>("@plateID", plateid));
            chevronParameters.Add(new KeyValuePair<string, object>("@chevronAngle", ChevronAngleToHorizontal.TextValue));
            string updateChevron = "insert into ChevronAngles values(@plateID,@chevronAngle)";
            DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(updateChevron, chevronParameters, plateUserDataBase);
            if (ChevronAngleToHorizontal.Value != ChevronAngleMixed.Value)
            {
                List<KeyValuePair<String, Object>> mixedParameters = new List<KeyValuePair<string, object>>();
                mixedParameters.Add(new KeyValuePair<string, object>("@plateID", plateid));
                // A null mixed-angle text is stored as an empty string.
                mixedParameters.Add(new KeyValuePair<string, object>("@chevronAngle", ChevronAngleMixed.TextValue ?? string.Empty));
                string updateMixed = "insert into ChevronAngles values(@plateID,@chevronAngle)";
                DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(updateMixed, mixedParameters, plateUserDataBase);
            }
        }

        #endregion
        #region Delete
        /// <summary>
        /// Deletes Plate Data from DB
        /// </summary>
        private void ExecuteDelete()
        {
            // Any answer other than Yes abandons the delete. After Yes, the database steps run in
            // a try with an empty catch, so the scalars are cleared even if no row matched,
            // because Rows[0] on an empty result throws.
            if (ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Information, "Do you want to delete current plate data from the User database?", MessageBoxButton.YesNoCancel) != MessageBoxResult.Yes)
            {
                return;
            }
            try
            {
                DataRow manRow = DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Plates", "PlateCode", PlateName.TextValue, plateUserDataBase).Rows[0];
                int plateid = Convert.ToInt32(manRow["PlateID"]);
                List<KeyValuePair<String, Object>> parameters = new List<KeyValuePair<string, object>>();
                parameters.Add(new KeyValuePair<string, object>("@plateID", plateid));
                // The manufacturer ID is read before the plate row is deleted, so it can still be
                // checked afterwards.
                int MANID = Convert.ToInt32(manRow["ManufacturerID"]);
                string delPlateTable = "delete from Plates where PlateID=@plateID";
                DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(delPlateTable, parameters, plateUserDataBase);
                string delPlateTable1 = "delete from ChevronAngles where PlateID=@plateID";
                DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(delPlateTable1, parameters, plateUserDataBase);
                // A manufacturer row is removed only once no user plate references it. Rows in the
                // empty-path tables are never touched here.
                if (DatabaseManager.DatabaseHelper2.Instance.GetFilteredDataTable("Plates", "ManufacturerID", MANID, plateUserDataBase).Rows.Count == 0)
                {
                    parameters = new List<KeyValuePair<string, object>>();
                    parameters.Add(new KeyValuePair<string, object>("@manufacturerID", MANID));
                    string delManTable = "delete from Manufacturers where ManufacturerID=@manufacturerID";
                    DatabaseManager.DatabaseHelper2.Instance.PerformCommandParameters(delManTable, parameters, plateUserDataBase);
                }
            }
            catch
            {
            }

            // All twelve plate scalars are emptied by key, whether or not the database delete
            // succeeded.
            App.Scalars[PlateManufacturerKey].szValue = "";
            App.Scalars[PlateNameKey].szValue = "";
            App.Scalars[ChevronAngleToHorizontalKey].szValue = "";
            App.Scalars[ChevronAngleMixedKey].szValue = "";
            App.Scalars[HorizontalPortCentreDistanceKey].szValue = "";
            App.Scalars[VerticalPortCentreDistanceKey].szValue = "";
            App.Scalars[PlateThicknessKey].szValue = "";
            App.Scalars[CompressedPlatePitchKey].szValue = "";
            App.Scalars[PortDiameterKey].szValue = "";
            App.Scalars[PlateWidthKey].szValue = "";
            App.Scalars[NumberOfPlatesForAreaKey].szValue = "";
            App.Scalars[AreaOfPlateSKey].szValue = "";

            // Geometry is reset to "1" and the data rechecked. Delete is then switched off because
            // the name is now empty.
            App.Scalars["PlateGeometry"].szValue = "1";
            App.CheckData(false);

            cmdDeleteIsEnabled = false;
        }

        #endregion

        #region Search Plate Databank Callback

        /// <summary>
        /// Copies one search result into the scalars. Each unit-bearing value is written in the
        /// result's unit, then converted back to the unit the scalar showed before, so the display
        /// unit does not change. For example, 100 written in mm on a scalar shown in in ends as
        /// about 3.94 in.
        /// </summary>
        private void SearchPlateDBComplete(SearchPlateDBResult result)
        {
            if (App == null || result == null)
            {
                return;
            }

            // The class keeps letters, digits and the locale decimal point, so 1,234.5 with "." as
            // the point becomes 1234.5. A minus sign is not kept, so -5 becomes 5.
            string allowed_chars = "[^A-Za-z0-9" + CIntlSafeConversion.gsDecimalPoint + "]";

            // Names keep only letters, digits, hyphens and spaces, and are set with no unit.
            App.Scalars[PlateManufacturerKey].set_Value(unit: null, newValue: Regex.Replace(result.Manufacturer, "[^A-Za-z0-9- ]", ""));
            App.Scalars[PlateNameKey].set_Value(unit: null, newValue: Regex.Replace(result.Plate, "[^A-Za-z0-9- ]", ""));

            string originalUom;
            originalUom = App.Scalars[HorizontalPortCentreDistanceKey].Uom;
            // The unit is captured before set_Value, because writing in LongUnit changes the
            // scalar's unit until ConvertUom restores the captured one.
            App.Scalars[HorizontalPortCentreDistanceKey].set_Value(result.LongUnit, Regex.Replace(result.HorizontalPortCentreDistance, allowed_chars, ""));
            App.Scalars[HorizontalPortCentreDistanceKey].ConvertUom(originalUom);

            originalUom = App.Scalars[VerticalPortCentreDistanceKey].Uom;
            App.Scalars[VerticalPortCentreDistanceKey].set_Value(result.LongUnit, Regex.Replace(result.VerticalPortCentreDistance, allowed_chars, ""));
            App.Scalars[VerticalPortCentreDistanceKey].ConvertUom(originalUom);

            originalUom = App.Scalars[PlateThicknessKey].Uom;
            App.Scalars[PlateThicknessKey].set_Value(result.LongUnit, Regex.Replace(result.PlateThickness, allowed_chars, ""));
            App.Scalars[PlateThicknessKey].ConvertUom(originalUom);

            originalUom = App.Scalars[CompressedPlatePitchKey].Uom;
            App.Scalars[CompressedPlatePitchKey].set_Value(result.LongUnit, Regex.Replace(result.CompressedPlatePitch, allowed_chars, ""));
            App.Scalars[CompressedPlatePitchKey].ConvertUom(originalUom);

            originalUom = App.Scalars[PortDiameterKey].Uom;
            App.Scalars[PortDiameterKey].set_Value(result.LongUnit, Regex.Replace(result.PortDiameter, allowed_chars, ""));
            App.Scalars[PortDiameterKey].ConvertUom(originalUom);

            originalUom = App.Scalars[PlateWidthKey].Uom;
            App.Scalars[PlateWidthKey].set_Value(result.LongUnit, Regex.Replace(result.FlowWidthBetweenGaskets, allowed_chars, ""));
            App.Scalars[PlateWidthKey].ConvertUom(originalUom);

            // The plate count has no unit, so it is set with a null unit and not converted.
            App.Scalars[NumberOfPlatesForAreaKey].set_Value(unit: null, newValue: Regex.Replace(result.NumberOfPlatesForArea, allowed_chars, ""));

            originalUom = App.Scalars[AreaOfPlateSKey].Uom;
            // Area is written in the result's area unit rather than its length unit.
            App.Scalars[AreaOfPlateSKey].set_Value(result.AreaUnit, Regex.Replace(result.PlateArea, allowed_chars, ""));
            App.Scalars[AreaOfPlateSKey].ConvertUom(originalUom);

            // Both chevron angles are read in degrees and converted to each angle scalar's current
            // unit.
            string mixedAngleUnitString = "Degrees";
            originalUom = App.Scalars[ChevronAngleToHorizontalKey].Uom;
            App.Scalars[ChevronAngleToHorizontalKey].set_Value(mixedAngleUnitString, Regex.Replace(result.ChevronAngle, allowed_chars, ""));
            App.Scalars[ChevronAngleToHorizontalKey].ConvertUom(originalUom);

            originalUom = App.Scalars[ChevronAngleMixedKey].Uom;
            App.Scalars[ChevronAngleMixedKey].set_Value(mixedAngleUnitString, Regex.Replace(result.OtherChevronAngle, allowed_chars, ""));
            App.Scalars[ChevronAngleMixedKey].ConvertUom(originalUom);

            // Stored for ExecuteSave, which uses it when saving a plate whose name is in the
            // empty-path table.
            resultunitsystem = result.UnitsSystem == (short)E_ENGLISH_OR_SI.SI ? (int)E_ENGLISH_OR_SI.USC : (int)E_ENGLISH_OR_SI.SI;
        }

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
