/*
 * Builds the Teams ribbon's run-mode selector. It has two radio buttons, heat exchanger and
 * pressure vessel, kept in step with a combo-box view model bound to a Teams variable.
 * InitializeProgMode creates the combo model once. InitializeButtons reads each button's dialog
 * text from the service list, registers the buttons under keys 1 and 2, synchronizes them and then
 * hooks their Checked events. Checking a button calls OpenChangeRunModeDialog, and a committed
 * combo selection enables Teams nodes and starts an asynchronous data check. Clean unhooks the
 * handlers.
 */
using Infragistics.Windows.Ribbon;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Resources.Localization;
using static BelneLia.EDR.Resources.Localization.TeamsViews;

namespace BelneLia.EDR.Modules.TeamsViews
{
    class RunModeContent: RunModeContentBase
    {
        /// <summary>
        /// Both buttons share the group name "ExchVess", so checking one unchecks the other.
        /// </summary>
        private readonly RadioButtonTool _EButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _EButtonTip = new XamRibbonScreenTip();
        private readonly RadioButtonTool _PVButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _PVButtonTip = new XamRibbonScreenTip();

        public RunModeContent(IATVService service, IUnityContainer container) : base(service, container)
        {
            EventAggregator = container.Resolve<IEventAggregator>();
        }

        private IEventAggregator EventAggregator { get; set; }
        public override void Initialize()
        {
            // Set before base.Initialize because InitializeProgMode and TeamsProgModeChanged look
            // up the app through _appName.
            _appName = "Teams";
            base.Initialize();
        }
        public override void Clean()
        {
            // Handlers are only removed if initialization has happened.
            if (!Initialized) return;
            _ProgMode.SelectionItemChanged -= TeamsProgModeChanged;
            RemoveEvents();
            base.Clean();
        }

        #region Buttons
        protected override void InitializeButtons()
        {
            // GetList takes this flag by reference, but its value is not read afterwards.
            var designMode = false;
            _EButton.GroupName = "ExchVess";
            _EButton.Name = "RbtnSTMHeatExchanger";
            _EButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.exchanger_mode, 16, 16);
            _EButtonTip.Header = _EButton.Caption = ShellApp.Ribbon_HeatExchanger;
            // The caption is the key later used by EChecked to find this text, taken from entry
            // "1" of the list for the combo variable's VType.
            _dialogTextDictionary.Add(_EButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref designMode)["1"].Item);
            RibbonGroup.SetMaximumSize(_EButton, RibbonToolSizingMode.ImageOnly);
            RibbonGroup.SetMinimumSize(_EButton, RibbonToolSizingMode.ImageOnly);
            _EButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _EButtonTip.Content = us_Exchanger;
            _EButton.ToolTip = _EButtonTip;
            Add(_EButton);
            // Key 1 must match the KeyInServer of the combo item for this mode, since
            // ProgModeChanged indexes _buttons by it.
            _buttons.Add(1, _EButton);
            _PVButton.GroupName = "ExchVess";
            _PVButton.Name = "RbtnSTMPressureVessel";
            _PVButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.pressure_vessel_mode, 16, 16);
            _PVButtonTip.Header = _PVButton.Caption = ShellApp.Ribbon_PressureVessel;
            _dialogTextDictionary.Add(_PVButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref designMode)["2"].Item);
            RibbonGroup.SetMaximumSize(_PVButton, RibbonToolSizingMode.ImageOnly);
            RibbonGroup.SetMinimumSize(_PVButton, RibbonToolSizingMode.ImageOnly);
            _PVButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _PVButtonTip.Content = us_PressureVessel;
            _PVButton.ToolTip = _PVButtonTip;
            Add(_PVButton);
            _buttons.Add(2, _PVButton);
            // Called before AddEvents, so any check-state change made here does not reach EChecked
            // or PVChecked.
            SynchronizeWithComboBox();
            AddEvents();
        }

        protected override void AddEvents()
        {
            _EButton.Checked += EChecked;
            _PVButton.Checked += PVChecked;
        }
        protected override void RemoveEvents()
        {
            _EButton.Checked -= EChecked;
            _PVButton.Checked -= PVChecked;
        }
        #endregion

        #region Programmable & its events
        protected override void InitializeProgMode()
        {
            // Guards against creating and subscribing a second view model.
            if (_ProgMode != null) return;
            var pb = new EDRPropertyBag();
            pb.WriteProperty("Variable", VariableData.Teams.EvesselTypes);
            pb.WriteProperty("ElementInArray", 0);
            pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
            pb.WriteProperty("ImageHeight", 0);
            _ProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(_service.GetAppByName(_appName), pb);
            _ProgMode.PreviewSelectionChangedAction = ProgModeChanged;
            _ProgMode.SelectionItemChanged += TeamsProgModeChanged;
        }

        /// <summary>
        /// Always returns true. If _blockHandler is set, it is cleared and nothing else happens.
        /// Otherwise the button whose key matches the item is checked. For example, item key 2
        /// checks _PVButton, which raises PVChecked. If that button is still unchecked afterwards,
        /// _blockHandler is set so the next call passes straight through.
        /// </summary>
        protected override bool ProgModeChanged(ImageComboBoxItem item)
        {
            if (_blockHandler)
            {
                _blockHandler = false;
                return true;
            }
            if (_buttons[item.KeyInServer].IsChecked == false) _buttons[item.KeyInServer].IsChecked = true;
            _blockHandler = false;
            if (_buttons[item.KeyInServer].IsChecked == false) _blockHandler = true;
            return true;
        }

        private void TeamsProgModeChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Enables or disables Teams nodes for the newly selected key and publishes through the
            // event aggregator.
            SetTeamsNodeIsEnabledHelper.ExchVessCheck(_service.GetAppByName(_appName), e.SelectionItemKey,
                EventAggregator);
            _service.GetAppByName(_appName).AsyncCheckData(false);
        }
        #endregion
        #region Dialog by button click
        private void EChecked(object sender, RoutedEventArgs e)
        {
            _designModeActive = false;
            // Passes index 0 for the exchanger, one less than its button key, with the text stored
            // under the sender's caption.
            OpenChangeRunModeDialog(0, _dialogTextDictionary[(sender as RadioButtonTool).Caption]);
        }

        private void PVChecked(object sender, RoutedEventArgs e)
        {
            _designModeActive = false;
            // Index 1 for the pressure vessel, whose button key is 2.
            OpenChangeRunModeDialog(1, _dialogTextDictionary[(sender as RadioButtonTool).Caption]);
        }
        #endregion
    }
}
