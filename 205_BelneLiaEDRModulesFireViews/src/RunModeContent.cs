/*
 * Ribbon run-mode selector for the "Fire" application. Two radio buttons, simulation and rating,
 * are kept in step with a combo box bound to the "CalcType_FuelFlow" variable. InitializeProgMode
 * creates that combo box, and InitializeButtons then reads the combo box's value list to build the
 * buttons, keyed 1 and 2 in _buttons. A user check on a button opens the change-run-mode dialog. A
 * selection change in the combo box checks the matching button with the Checked handlers detached,
 * so the dialog does not open. Clean undoes these subscriptions, and only once the instance is
 * initialized.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources;
using Localization = BelneLia.EDR.Resources.Localization;
using BelneLia.EDR.Resources.Localization;
using ATVInterfacesVB;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;
using RadioButtonTool = Infragistics.Windows.Ribbon.RadioButtonTool;

namespace BelneLia.EDR.Modules.FireViews
{
    internal class RunModeContent : RunModeContentBase
    {
        private RadioButtonTool _RButton;

        private RadioButtonTool _SButton;

        /// <summary>
        /// Tooltips are created once per instance and reused, with header and content filled in by
        /// InitializeButtons.
        /// </summary>
        private readonly XamRibbonScreenTip _RButtonTip = new XamRibbonScreenTip();
        private readonly XamRibbonScreenTip _SButtonTip = new XamRibbonScreenTip();

        public RunModeContent(IATVService service, IUnityContainer container)
            : base(service, container)
        {
        }

        public override void Initialize()
        {
            // The application name is set before base.Initialize runs, so it is already in place
            // when the base class initializes.
            _appName = "Fire";
            base.Initialize();
        }

        /// <summary>
        /// Returns early when not initialized, because there are no subscriptions to remove yet.
        /// Otherwise it detaches the combo box handler and both Checked handlers before the base
        /// class cleans up.
        /// </summary>
        public override void Clean()
        {
            if (!Initialized)
                return;
            _ProgMode.SelectionItemChanged -= FireProgModeChanged;
            RemoveEvents();
            base.Clean();
        }

        /// <summary>
        /// Relies on _ProgMode already existing, because each button's dialog text comes from the
        /// value list of the combo box's variable type. Both buttons share the GroupName
        /// "CalcType_FuelFlow", so checking one unchecks the other.
        /// </summary>
        protected override void InitializeButtons()
        {
            var exists = false;

            _SButton = new RadioButtonTool();
            _SButton.SmallImage =
                EDRImageResources.GetImageSourceFromBitmap(
                    Localization.ShellApp.simulation_mode, 16, 16);
            _SButton.GroupName = "CalcType_FuelFlow";
            _SButton.Name = "RbtnFireSimulation";

            _SButtonTip.Header = _SButton.Caption = Localization.ShellApp.Ribbon_FireHeater_SimulationFFF;
            // The dialog text is stored under the button caption, and SChecked looks it up by that
            // caption. Value-list key "1" supplies the simulation text.
            _dialogTextDictionary.Add(_SButton.Caption, _service.GetList(_ProgMode.ScalarData.VType,
                _service.Language, ref exists)[1.ToString()].Item);
            _SButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SButtonTip.Content = Localization.FireViews.us_Simulation;
            _SButton.ToolTip = _SButtonTip;
            RibbonGroup.SetMaximumSize(_SButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_SButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_SButton);
            // Key 1 must match the combo item's KeyInServer for simulation, since ProgModeChanged
            // and FireProgModeChanged index _buttons by that key.
            _buttons.Add(1, _SButton);

            _RButton = new RadioButtonTool();
            _RButton.SmallImage =
                EDRImageResources.GetImageSourceFromBitmap(
                    Localization.ShellApp.Rating_Mode, 16, 16);
            _RButton.GroupName = "CalcType_FuelFlow";
            _RButton.Name = "RbtnFireRatingFFF";
            _RButtonTip.Header = _RButton.Caption = Localization.ShellApp.Ribbon_FireHeater_RatingFFF;
            // Value-list key "2" supplies the rating text, stored under the rating caption.
            _dialogTextDictionary.Add(_RButton.Caption,
                _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref exists)[2.ToString()].Item);
            _RButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _RButtonTip.Content = Localization.FireViews.us_Rating;
            _RButton.ToolTip = _RButtonTip;
            RibbonGroup.SetMaximumSize(_RButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_RButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_RButton);
            _buttons.Add(2, _RButton);

            // Checked handlers are attached only after syncing with the combo box, so any check
            // made during the sync does not open the dialog.
            SynchronizeWithComboBox();
            AddEvents();
        }

        protected override void AddEvents()
        {
            _SButton.Checked += SChecked;
            _RButton.Checked += RChecked;
        }

        protected override void RemoveEvents()
        {
            _SButton.Checked -= SChecked;
            _RButton.Checked -= RChecked;
        }

        /// <summary>
        /// Binds the combo box to element 0 of "CalcType_FuelFlow" with no images. ProgModeChanged
        /// becomes its preview action, and FireProgModeChanged handles committed selection changes.
        /// </summary>
        protected override void InitializeProgMode()
        {
            var pBagProg = new EDRPropertyBag();
            pBagProg.WriteProperty("Variable", "CalcType_FuelFlow");
            pBagProg.WriteProperty("ElementInArray", 0);
            pBagProg.WriteProperty("CaptionWidth", 4000);
            pBagProg.WriteProperty("CaptionVisibility", CBCaptionStyle.FULL);
            pBagProg.WriteProperty("ImageHeight", 0);
            pBagProg.WriteProperty("ImageWidth", 0);

            _ProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(_service.GetAppByName("Fire"), pBagProg);
            _ProgMode.PreviewSelectionChangedAction = ProgModeChanged;
            _ProgMode.SelectionItemChanged += FireProgModeChanged;
        }

        /// <summary>
        /// When _blockHandler is set, the call only clears the flag and returns. Otherwise it
        /// checks the button whose key matches the item. If that button still reads unchecked
        /// afterwards, the flag is set so the next call is skipped. The method always returns true.
        /// For example, selecting the item with key 2 checks _RButton, and the flag stays false.
        /// </summary>
        protected override bool ProgModeChanged(ImageComboBoxItem item)
        {
            if (_blockHandler)
            {
                _blockHandler = false;
                return true;
            }

            if (_buttons[item.KeyInServer].IsChecked == false)
            {
                _buttons[item.KeyInServer].IsChecked = true;
            }

            _blockHandler = false;
            if (_buttons[item.KeyInServer].IsChecked == false)
            {
                _blockHandler = true;
            }

            return true;
        }

        /// <summary>
        /// Detaches the Checked handlers first, so checking a button here does not open the
        /// run-mode dialog. Without a preview action, the matching button is checked directly;
        /// otherwise the action runs for the first item whose key matches. If no item matches, no
        /// button changes.
        /// </summary>
        private void FireProgModeChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs args)
        {
            RemoveEvents();
            if (_ProgMode.PreviewSelectionChangedAction != null)
            {
                foreach (var item in _ProgMode.SourceCollection)
                {
                    if (item.KeyInServer == args.SelectionItemKey)
                    {
                        _ProgMode.PreviewSelectionChangedAction(item);
                        break;
                    }
                }
            }
            else
                _buttons[args.SelectionItemKey].IsChecked = true;
            AddEvents();
        }

        private void SChecked(object sender, RoutedEventArgs e)
        {
            // Index 0 asks for simulation. The dialog text is found by the sender's caption, which
            // must be one of the two captions added in InitializeButtons.
            OpenChangeRunModeDialog(0, _dialogTextDictionary[(sender as RadioButtonTool).Caption]);
        }

        private void RChecked(object sender, RoutedEventArgs e)
        {
            // Index 1 asks for rating. This differs from the button's own key of 2 in _buttons.
            OpenChangeRunModeDialog(1, _dialogTextDictionary[(sender as RadioButtonTool).Caption]);
        }
    }
}
