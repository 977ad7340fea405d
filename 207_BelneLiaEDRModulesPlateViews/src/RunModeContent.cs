/*
 * Drives the plate module's run-mode ribbon group: four radio buttons for Design, Rating,
 * Simulation and Design Given Plate, kept in step with a combo box view model bound to the
 * PlateProgMode variable. The buttons are stored in _buttons under keys 1 to 4. The combo items
 * carry the same keys in KeyInServer, and the same keys index the service's run-mode list.
 * Checking a button opens the change-run-mode dialog. A combo selection change detaches the button
 * handlers, checks the matching button and reattaches the handlers. It then enables or disables
 * the geometry, nozzle and detail forms and publishes a RunModeChangedEvent.
 */
using System;
using System.Windows;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources;
using ATVInterfacesVB;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Localization = BelneLia.EDR.Resources.Localization.ShellApp;
using PlateViewsLocalization = BelneLia.EDR.Resources.Localization.PlateViews;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.PlateViews {
    internal class RunModeContent : RunModeContentBase {
        #region Private Fields

        /// <summary>
        /// All four buttons share the GroupName PlateProgMode, so checking one clears the others.
        /// </summary>
        private readonly RadioButtonTool _DButton = new RadioButtonTool();
        private readonly RadioButtonTool _RButton = new RadioButtonTool();
        private readonly RadioButtonTool _SButton = new RadioButtonTool();
        private readonly RadioButtonTool _DPButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _DButtonTip = new XamRibbonScreenTip();
        private readonly XamRibbonScreenTip _RButtonTip = new XamRibbonScreenTip();
        private readonly XamRibbonScreenTip _SButtonTip = new XamRibbonScreenTip();
        private readonly XamRibbonScreenTip _DPButtonTip = new XamRibbonScreenTip();

        #endregion

        #region Constructor

        /// <summary>
        /// The aggregator is used for form-status updates and the RunModeChangedEvent.
        /// AplProgModeChanged still checks it for null before publishing.
        /// </summary>
        public RunModeContent(IATVService service, IUnityContainer container): base(service, container) {
            EventAggregator = container.Resolve<IEventAggregator>();
        }

        #endregion

        #region Private Properties

        private IEventAggregator EventAggregator { get; set; }

        #endregion

        #region Public methods

        public override void Initialize() {
            // AplProgModeChanged looks up the application by _appName, and InitializeProgMode
            // binds to the same Aple application by its literal name.
            _appName = "Aple";
            base.Initialize();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// For each button this sets the group, name and 16x16 icon and shares one caption with the
        /// tip header. It maps that caption to the run-mode text at the matching list entry, sets
        /// the tip, fixes the size, adds the button and registers it under its mode key. For
        /// example, Rating gets key 2 and reads list entry "2", and RChecked later passes index 1
        /// to the dialog.
        /// </summary>
        protected override void InitializeButtons() {
            // Passed by reference to every GetList call; its value is not read afterwards.
            var isSorted = false;
            _DButton.GroupName = "PlateProgMode";
            _DButton.Name = "RbtnPlateDesign";
            _DButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(Localization.design_mode, 16, 16);
            _DButtonTip.Header = _DButton.Caption = Localization.Ribbon_Design;
            // Keyed by the localized caption so the Checked handlers can look up the dialog text
            // from the sender's Caption.
            _dialogTextDictionary.Add(_DButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isSorted)["1"].Item);
            _DButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _DButtonTip.Content = PlateViewsLocalization.us_Design;
            _DButton.ToolTip = _DButtonTip;
            RibbonGroup.SetMaximumSize(_DButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_DButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_DButton);
            // Key 1 must equal the Design item's KeyInServer, because ProgModeChanged and
            // AplProgModeChanged index _buttons with that key.
            _buttons.Add(1, _DButton);
            _RButton.GroupName = "PlateProgMode";
            _RButton.Name = "RbtnPlateRating";
            _RButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(Localization.Rating_Mode, 16, 16);
            _RButtonTip.Header = _RButton.Caption = Localization.Ribbon_Rating;
            _dialogTextDictionary.Add(_RButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isSorted)["2"].Item);
            _RButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _RButtonTip.Content = PlateViewsLocalization.us_CheckingRating;
            _RButton.ToolTip = _RButtonTip;
            RibbonGroup.SetMaximumSize(_RButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_RButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_RButton);
            _buttons.Add(2, _RButton);
            _SButton.GroupName = "PlateProgMode";
            _SButton.Name = "RbtnPlateSimulation";
            _SButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(Localization.simulation_mode, 16, 16);
            _SButtonTip.Header = _SButton.Caption = Localization.Ribbon_Simulation;
            _dialogTextDictionary.Add(_SButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isSorted)["3"].Item);
            _SButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SButtonTip.Content = PlateViewsLocalization.us_Simulation;
            _SButton.ToolTip = _SButtonTip;
            RibbonGroup.SetMaximumSize(_SButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_SButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_SButton);
            _buttons.Add(3, _SButton);
            _DPButton.GroupName = "PlateProgMode";
            _DPButton.Name = "RbtnPlateDesignGivenPlate";
            _DPButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(Localization.design_given_plate, 16, 16);
            _DPButtonTip.Header = _DPButton.Caption = Localization.Ribbon_DesignGivenPlate;
            _dialogTextDictionary.Add(_DPButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isSorted)["4"].Item);
            _DPButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _DPButtonTip.Content = PlateViewsLocalization.us_DesignGivingPlate;
            _DPButton.ToolTip = _DPButtonTip;
            RibbonGroup.SetMaximumSize(_DPButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_DPButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_DPButton);
            _buttons.Add(4, _DPButton);

            // Handlers are attached last, after syncing with the combo box and computing the
            // design flag. Any check state set while syncing therefore does not run the Checked
            // handlers or open the dialog.
            SynchronizeWithComboBox();
            CheckDesignMode();
            AddEvents();
        }

        /// <summary>
        /// AplProgModeChanged and Clean rely on this so that setting IsChecked from code does not
        /// reopen the dialog.
        /// </summary>
        protected override void RemoveEvents() {
            _DButton.Checked -= DChecked;
            _SButton.Checked -= SChecked;
            _RButton.Checked -= RChecked;
            _DPButton.Checked -= DPChecked;
        }

        protected override void AddEvents() {
            _DButton.Checked += DChecked;
            _SButton.Checked += SChecked;
            _RButton.Checked += RChecked;
            _DPButton.Checked += DPChecked;
        }

        /// <summary>
        /// Runs its setup once: while _ProgMode is set, later calls return early, so the handlers
        /// are not subscribed twice.
        /// </summary>
        protected override void InitializeProgMode() {
            if (_ProgMode != null) {
                return;
            }
            var progModeProps = new EDRPropertyBag();
            progModeProps.WriteProperty("Variable", "PlateProgMode");
            progModeProps.WriteProperty("CaptionVisibility", (CBCaptionStyle)0);
            progModeProps.WriteProperty("ImageHeight", 0);
            progModeProps.WriteProperty("ImageWidth", 0);
            _ProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(_service.GetAppByName("Aple"), progModeProps);
            // A selection change is first offered to ProgModeChanged as a preview. The completed
            // change then raises SelectionItemChanged into AplProgModeChanged.
            _ProgMode.PreviewSelectionChangedAction = ProgModeChanged;
            _ProgMode.SelectionItemChanged += AplProgModeChanged;
        }

        /// <summary>
        /// Always returns true and does nothing while the application is updating. If the previous
        /// call left _blockHandler set, this call only clears it and refreshes the design flag.
        /// Otherwise it checks the button registered under the item's key, which raises that
        /// button's Checked handler if handlers are attached.
        /// </summary>
        protected override bool ProgModeChanged(ImageComboBoxItem item) {
            if (_service.AppUpdating) {
                return true;
            }
            if (_blockHandler) {
                _blockHandler = false;
                CheckDesignMode();
                return true;
            }
            if (_buttons[item.KeyInServer].IsChecked == false) {
                _buttons[item.KeyInServer].IsChecked = true;
            }
            // If the button is still unchecked after the attempt, _blockHandler is set, so the
            // next call only clears the flag and refreshes the design state.
            _blockHandler = false;
            if (_buttons[item.KeyInServer].IsChecked == false) {
                _blockHandler = true;
            }
            CheckDesignMode();
            return true;
        }

        /// <summary>
        /// Example: selecting Simulation (key 3) detaches the handlers, and ProgModeChanged checks
        /// _SButton without opening the dialog. The handlers are reattached, all six forms are
        /// enabled, and mode Others is published with visibility true.
        /// </summary>
        private void AplProgModeChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs args) {
            RemoveEvents();
            // With a preview action, the item whose KeyInServer equals the selected key is passed
            // to it, and if no item matches, no button is checked. Without one, the matching
            // button is checked directly.
            if (_ProgMode.PreviewSelectionChangedAction != null){
            foreach(var i in _ProgMode.SourceCollection) {
                if (i.KeyInServer == args.SelectionItemKey) {
                    _ProgMode.PreviewSelectionChangedAction(i);
                    break;
                }
            }
            } else {
                _buttons[args.SelectionItemKey].IsChecked = true;
            }
            AddEvents();
            // When the process command line contains Tab.validationGUID, compared ignoring case,
            // the handler stops after syncing the buttons: no form status changes and no event is
            // published.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0) {
                return;
            }

            // Design (1) disables all six forms, Rating and Simulation (2, 3) enable all six, and
            // Design Given Plate (4) enables only frmAplPlateData and frmAplExchanger. Any other
            // key leaves form status as it was.
            switch (args.SelectionItemKey){
                // Design
                case 1:
                    {
                        var _app = _service.GetAppByName(_appName);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplGeomSum", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplPlateData", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplNozzles", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplExchanger", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplOutDetailsHS", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplOutDetailsCS", false);
                    }
                    break;
                // Rating, Simulation
                case 2:
                case 3:
                    {
                        var _app = _service.GetAppByName(_appName);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplGeomSum", true);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplPlateData", true);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplNozzles", true);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplExchanger", true);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplOutDetailsHS", true);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplOutDetailsCS", true);
                    }
                    break;
                // Design Given Plate
                case 4:
                    {
                        var _app = _service.GetAppByName(_appName);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplGeomSum", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplPlateData", true);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplNozzles", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplExchanger", true);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplOutDetailsHS", false);
                        FormViewModelBase.UpdateFormEnabledStatus(_app, EventAggregator, "frmAplOutDetailsCS", false);
                    }
                    break;
                default:
                    break;
            }
            if (EventAggregator != null) {
                // Only key 1 is reported as Design with visibility false. Every other key, Design
                // Given Plate included, is reported as Others with visibility true for the
                // ButtonToolPlateSetGeometry tool.
                var strMode = args.SelectionItemKey == 1 ? "Design" : "Others";
                var visibility = (args.SelectionItemKey == 1 ? false : true);
                var eventArgs = new RunModeChangedEventArgs("Aple", strMode, "ButtonToolPlateSetGeometry", visibility);
                EventAggregator.GetEvent<RunModeChangedEvent>().Publish(eventArgs);
            }

        }

        /// <summary>
        /// Does nothing before initialization; otherwise it unsubscribes from the combo box and the
        /// buttons before the base cleanup runs.
        /// </summary>
        public override void Clean() {
            if (!Initialized) {
                return;
            }
            _ProgMode.SelectionItemChanged -= AplProgModeChanged;
            RemoveEvents();
            base.Clean();
        }

        private void DChecked(object sender, RoutedEventArgs e) {
            // Read before CheckDesignMode updates the flag, so this is true only when coming from
            // Rating or Simulation. Rating to Design passes true; Design Given Plate to Design
            // passes false.
            var eventValue = !_designModeActive;
            // Dialog indices run 0 to 3, one less than the button keys in _buttons.
            OpenChangeRunModeDialog(0, _dialogTextDictionary[((RadioButtonTool)sender).Caption], eventValue);
            CheckDesignMode();
        }

        private void RChecked(object sender, RoutedEventArgs e) {
            // Rating and Simulation pass no design flag to the dialog.
            OpenChangeRunModeDialog(1, _dialogTextDictionary[((RadioButtonTool)sender).Caption]);
            CheckDesignMode();
        }

        private void SChecked(object sender, RoutedEventArgs e) {
            OpenChangeRunModeDialog(2, _dialogTextDictionary[((RadioButtonTool)sender).Caption]);
            CheckDesignMode();
        }

        private void DPChecked(object sender, RoutedEventArgs e) {
            var eventValue = !_designModeActive;
            OpenChangeRunModeDialog(3, _dialogTextDictionary[((RadioButtonTool)sender).Caption], eventValue);
            CheckDesignMode();
        }

        /// <summary>
        /// Design and Design Given Plate both count as design modes; the return value is the same
        /// flag that is stored.
        /// </summary>
        private bool CheckDesignMode() {
            if (_DButton.IsChecked == true || _DPButton.IsChecked == true) {
                _designModeActive = true;
            }else {
                _designModeActive = false;
            }
            return _designModeActive;
        }
        #endregion
    }
}
