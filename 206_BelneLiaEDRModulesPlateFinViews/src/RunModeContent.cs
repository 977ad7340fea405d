/*
 * Provides the PlateFin run-mode ribbon group: four radio buttons, one per calculation mode, kept
 * in step with a run-mode combo box bound to the Calc_Mode variable. InitializeProgMode builds
 * that combo box and hooks its preview action and selection event. InitializeButtons creates the
 * buttons, registers them in _buttons under keys 1 to 4, and stores each button's dialog text
 * under its caption. Clicking a button opens the run-mode dialog and recomputes _designModeActive.
 * A combo selection checks the matching button while the button handlers are detached, then
 * enables or disables the frmPlaDiagram form.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Components.UtilityForms;
using Microsoft.Practices.Unity;
using Infragistics.Windows.Ribbon;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Resources.Localization;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    class RunModeContent : RunModeContentBase
    {
        #region Data Members

        /// <summary>
        /// The four radio buttons and their screen tips; the mode each stands for is set by the
        /// Name and caption assigned in InitializeButtons.
        /// </summary>
        private readonly RadioButtonTool _CButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _CButtonTip = new XamRibbonScreenTip();
        private readonly RadioButtonTool _DButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _DButtonTip = new XamRibbonScreenTip();
        private readonly RadioButtonTool _LSSButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _LSSButtonTip = new XamRibbonScreenTip();
        private readonly RadioButtonTool _SSSButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _SSSButtonTip = new XamRibbonScreenTip();

        #endregion
        #region Public Methods

        public RunModeContent(IATVService service, IUnityContainer container)
            : base(service, container)
        {  
            // Resolved once here and used later when PlateFinProgModeChanged enables or disables
            // the diagram form.
            this.EventAggregator = container.Resolve<IEventAggregator>();
        }
        #endregion
        #region Private Methods
        private IEventAggregator EventAggregator { get; set; }

        public override void Initialize()
        {
            // _appName is later used by PlateFinProgModeChanged to look up the application passed
            // to UpdateFormEnabledStatus.
            _appName = "PlateFin";

            base.Initialize();
        }

        protected override void InitializeButtons()
        {
            bool buttonTextError = false;

            // All four buttons share the Calc_Mode group name, so they act as one radio group in
            // which checking one unchecks the others.
            _SSSButton.GroupName = "Calc_Mode";
            _SSSButton.Name = @"RbtnPlateFinStreamByStreamSimulation";
            _SSSButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.simulation_mode, 16, 16);
            _SSSButtonTip.Header = _SSSButton.Caption = ShellApp.Ribbon_StreamByStreamSimulation;
            // The dialog text is entry "1" of the server list for the combo's variable type, in
            // the current language. The same key pairs this button with 1 in _buttons and with the
            // combo item whose KeyInServer is 1. The text is filed under the caption so SSSChecked
            // can find it from the sender.
            _dialogTextDictionary.Add(_SSSButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref buttonTextError)["1"].Item);
            _SSSButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SSSButtonTip.Content = BelneLia.EDR.Resources.Localization.PlateFinViews.us_SSimulation;
            _SSSButton.ToolTip = _SSSButtonTip;

            RibbonGroup.SetMaximumSize(_SSSButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_SSSButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_SSSButton);

            // Keys 1 to 4 here must match the KeyInServer values of the combo items, since
            // ProgModeChanged and PlateFinProgModeChanged index _buttons with them.
            _buttons.Add(1, _SSSButton);

            _LSSButton.GroupName = "Calc_Mode";
            _LSSButton.Name = @"RbtnPlateFinLayerByLayerSimulation";
            _LSSButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.layer_simulation_mode, 16, 16);
            _LSSButtonTip.Header = _LSSButton.Caption = ShellApp.Ribbon_LayerByLayerSimulation;
            _dialogTextDictionary.Add(_LSSButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref buttonTextError)["2"].Item);
            _LSSButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _LSSButtonTip.Content = BelneLia.EDR.Resources.Localization.PlateFinViews.us_LSimulation;
            _LSSButton.ToolTip = _LSSButtonTip;

            RibbonGroup.SetMaximumSize(_LSSButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_LSSButton, RibbonToolSizingMode.ImageAndTextNormal);

            Add(_LSSButton);

            _buttons.Add(2, _LSSButton);

            _CButton.GroupName = "Calc_Mode";
            _CButton.Name = @"RbtnPlateFinChecking";
            _CButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.Rating_Mode, 16, 16);
            _CButtonTip.Header = _CButton.Caption = ShellApp.Ribbon_PlateFin_Checking;
            _dialogTextDictionary.Add(_CButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref buttonTextError)["3"].Item);
            _CButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _CButtonTip.Content = BelneLia.EDR.Resources.Localization.PlateFinViews.us_CheckingRating;
            _CButton.ToolTip = _CButtonTip;

            RibbonGroup.SetMaximumSize(_CButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_CButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_CButton);

            _buttons.Add(3, _CButton);

            _DButton.GroupName = "Calc_Mode";
            _DButton.Name = @"RbtnPlateFinDesign";
            _DButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.design_mode, 16, 16);
            _DButtonTip.Header = _DButton.Caption = ShellApp.Ribbon_Design;
            _dialogTextDictionary.Add(_DButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref buttonTextError)["4"].Item);
            _DButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _DButtonTip.Content = BelneLia.EDR.Resources.Localization.PlateFinViews.us_Design;
            _DButton.ToolTip = _DButtonTip;

            RibbonGroup.SetMaximumSize(_DButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_DButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_DButton);

            _buttons.Add(4, _DButton);

            // The handlers are attached only after syncing with the combo box and computing the
            // design flag, so a check state set during setup does not open the run-mode dialog.
            SynchronizeWithComboBox();

            ChangeRunMode();

            AddEvents();
        }

        /// <summary>
        /// RemoveEvents and AddEvents are used as a pair around code that changes IsChecked, so
        /// programmatic checks do not reach the Checked handlers.
        /// </summary>
        protected override void RemoveEvents()
        {
            _SSSButton.Checked -= SSSChecked;
            _LSSButton.Checked -= LSSChecked;
            _CButton.Checked -= CChecked;
            _DButton.Checked -= DChecked;
        }
        protected override void AddEvents()
        {
            _SSSButton.Checked += SSSChecked;
            _LSSButton.Checked += LSSChecked;
            _CButton.Checked += CChecked;
            _DButton.Checked += DChecked;
        }

        protected override void InitializeProgMode()
        {
            var propertyBag = new EDRPropertyBag();
            // Binds the combo to element 0 of Calc_Mode, with no caption and a zero-sized image.
            propertyBag.WriteProperty("Variable", "Calc_Mode");
            propertyBag.WriteProperty("ElementInArray", 0);
            propertyBag.WriteProperty("CaptionWidth", 2000);
            propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
            propertyBag.WriteProperty("ImageHeight", 0);
            propertyBag.WriteProperty("ImageWidth", 0);

            _ProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(_service.GetAppByName(@"PlateFin"), propertyBag);

            // assign the run mode change method, the only difference for PlateFin is the gui handling
            // see 'ChangeRunMode' below in the private methods region
            _ProgMode.PreviewSelectionChangedAction = ProgModeChanged;

            // assign local plate fin sel change method
            _ProgMode.SelectionItemChanged += PlateFinProgModeChanged;
        }

        /// <summary>
        /// Returns true on every path; while the application is updating it does nothing else.
        /// </summary>
        protected override bool ProgModeChanged(ImageComboBoxItem item)
        {
            if (_service.AppUpdating)
            {
                return true;
            }

            // A pending _blockHandler absorbs one call: the flag is cleared and only the design
            // flag is recomputed.
            if (_blockHandler)
            {
                _blockHandler = false;
                ChangeRunMode();
                return true;
            }

            // item.KeyInServer must be one of the keys 1 to 4 added in InitializeButtons. When
            // this runs from PlateFinProgModeChanged the Checked handlers are detached, so
            // checking the button here opens no dialog.
            if (false == _buttons[item.KeyInServer].IsChecked)
            {
                _buttons[item.KeyInServer].IsChecked = true;
            }

            _blockHandler = false;

            // If the button is still not checked after the assignment, _blockHandler is set, so
            // the next call only recomputes the design flag.
            if (false == _buttons[item.KeyInServer].IsChecked)
            {
                _blockHandler = true;
            }

            ChangeRunMode();

            return true;
        }

        private void PlateFinProgModeChanged(object sender, BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel.SelectionChangedEventArgs args)
        {
            // Detaching first stops the IsChecked changes below from reaching SSSChecked and the
            // other Checked handlers.
            RemoveEvents();

            if (_ProgMode.PreviewSelectionChangedAction != null)
            {
                // Finds the first combo item whose key matches the selection and routes it through
                // the preview action, set to ProgModeChanged in InitializeProgMode. With no
                // preview action, the button is checked directly.
                foreach (ImageComboBoxItem item in _ProgMode.SourceCollection)
                {
                    if (item.KeyInServer == args.SelectionItemKey)
                    {
                        _ProgMode.PreviewSelectionChangedAction(item);
                        break;
                    }
                }
            }
            else
            {
                _buttons[args.SelectionItemKey].IsChecked = true;
            }

            AddEvents();
            // When the process command line contains the validation GUID, compared without regard
            // to case, the form-enabling step is skipped; the handlers have already been
            // reattached by then.
            if (System.Environment.CommandLine.IndexOf(BelneLia.EDR.Infrastructure.Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return;
            }

            // Key 4 is the button named RbtnPlateFinDesign. Selecting it disables frmPlaDiagram,
            // and keys 1 to 3 enable the form again.
            if (args.SelectionItemKey == 4)
            {
                FormViewModelBase.UpdateFormEnabledStatus(_service.GetAppByName(_appName), this.EventAggregator, "frmPlaDiagram", false);
            }
            else
            {
                FormViewModelBase.UpdateFormEnabledStatus(_service.GetAppByName(_appName), this.EventAggregator, "frmPlaDiagram", true);
            }
        }

        public override void Clean()
        {
            // Nothing is done until Initialized is true. After that, the combo event and the
            // button handlers are detached before the base cleans up.
            if (!Initialized)
                return;

            _ProgMode.SelectionItemChanged -= PlateFinProgModeChanged;
            RemoveEvents();

            base.Clean();
        }

        private void SSSChecked(object sender, RoutedEventArgs e)
        {
            // The dialog index is zero-based, one less than this button's key in _buttons (key 1,
            // index 0). The text is looked up by the sender's caption.
            OpenChangeRunModeDialog(0, _dialogTextDictionary[(sender as RadioButtonTool).Caption]);

            ChangeRunMode();
        }

        private void LSSChecked(object sender, RoutedEventArgs e)
        {
            OpenChangeRunModeDialog(1, _dialogTextDictionary[(sender as RadioButtonTool).Caption]);
            ChangeRunMode();
        }

        private void CChecked(object sender, RoutedEventArgs e)
        {
            OpenChangeRunModeDialog(2, _dialogTextDictionary[(sender as RadioButtonTool).Caption]);
            ChangeRunMode();
        }

        private void DChecked(object sender, RoutedEventArgs e)
        {
            // This is read before ChangeRunMode updates the flag, so it is the inverse of the
            // previous state: coming from a non-design mode (false), it passes true.
            bool newDesignActiveValue = !_designModeActive ? true:false;
            OpenChangeRunModeDialog(3, _dialogTextDictionary[(sender as RadioButtonTool).Caption], newDesignActiveValue);

            ChangeRunMode();
        }

        private bool ChangeRunMode()
        {
            // IsChecked is a nullable bool, so a null state counts as not checked and clears the
            // flag.
            if (_DButton.IsChecked == true)
            {
                _designModeActive = true;
            }
            else
            {
                _designModeActive = false;
            }

            return _designModeActive;
        }
        #endregion
    }
}
