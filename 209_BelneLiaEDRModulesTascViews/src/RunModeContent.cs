/*
 * Supplies the Tasc run-mode ribbon content: four radio buttons for design, rating, simulation and
 * find fouling, kept in step with a run-mode combo box view model. InitializeProgMode creates the
 * combo once and hooks its preview action and selection event. InitializeButtons creates the
 * buttons, files them in _buttons under server keys 1, 2, 3 and 7, and stores each one's dialog
 * text by caption before attaching handlers. Checking a button opens the change-run-mode dialog. A
 * combo change checks the matching button with button handlers detached, then recomputes whether
 * the thermosiphon piping form is enabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Components.UtilityForms;

using ATVInterfacesVB;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Resources.Localization;
using BelneLia.EDR.Resources;

namespace BelneLia.EDR.Modules.TascViews
{
    class RunModeContent : RunModeContentBase
    {
        public RunModeContent(IATVService service,IUnityContainer container):base(service,container)
        {
            // The aggregator is kept because TascProgModeChanged passes it on when it updates form
            // enabled status.
            EventAggregator = container.Resolve<IEventAggregator>();
            EventAggregator.GetEvent<DragDropCompletedEvent>().Subscribe(ondragdropcompleted);
        }

        IEventAggregator EventAggregator { get; set; }

        public override void Initialize()
        {
            // Set before base.Initialize so the base sees the Tasc name while it initializes.
            _appName = "Tasc";
            base.Initialize();
        }

        private void ondragdropcompleted(DragDropCompletedEventArgs obj)
        {
            // Null arguments and indices with no button are ignored. Setting IsChecked can fire
            // the button's Checked handler if handlers are attached, which opens the run-mode
            // dialog.
            if (obj != null && _buttons.ContainsKey(obj.tascprogmodeindex))
            {
                _buttons[obj.tascprogmodeindex].IsChecked = true;
            }
        }

        public override void Clean()
        {
            // Nothing was hooked before initialization, so there is nothing to detach.
            if (!Initialized)
                return;

            // Undoes both hooks made in InitializeProgMode and the button handlers before the base
            // cleanup runs.
            _ProgMode.SelectionItemChanged -= TascProgModeChanged;
            _ProgMode.PreviewSelectionChangedAction = null;
            RemoveEvents();
            base.Clean();
        }

        private readonly RadioButtonTool _DButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _DButtonTip = new XamRibbonScreenTip();

        private readonly RadioButtonTool _FFButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _FFButtonTip = new XamRibbonScreenTip();

        private readonly RadioButtonTool _RButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _RButtonTip = new XamRibbonScreenTip();

        private readonly RadioButtonTool _SButton = new RadioButtonTool();
        private readonly XamRibbonScreenTip _SButtonTip = new XamRibbonScreenTip();


        protected override void InitializeButtons()
        {
            // Needed only to satisfy the ref parameter of GetList; its value is never read.
            bool dummy = false;
            
            _DButton.GroupName = "TascProgramMode";
            _DButton.Name = "RbtnShellTubeDesignSizing";
            _DButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.design_mode, 16, 16);
            _DButtonTip.Header = _DButton.Caption = ShellApp.Ribbon_ShellTube_DesignSizing;
            // Dialog text is the entry keyed "1" in the run-mode scalar's list, in the service
            // language. Keys 1, 2, 3 and 7 match the _buttons keys. The dictionary is keyed by
            // caption, so Add throws if two captions match or if this method runs twice.
            _dialogTextDictionary.Add(_DButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref dummy)[
                "1"].Item);


            RibbonGroup.SetMaximumSize(_DButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_DButton, RibbonToolSizingMode.ImageAndTextNormal);
            _DButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _DButtonTip.Content = TascViews2.us_Design;
            _DButton.ToolTip = _DButtonTip;

            Add(_DButton);

            // Keyed by server list key. ProgModeChanged and the else branch of TascProgModeChanged
            // index this map directly, so a combo item with any other key, such as 4, throws.
            _buttons.Add(1, _DButton);

            _RButton.GroupName = "TascProgramMode";
            _RButton.Name = "RbtnShellTubeRating";
            _RButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.Rating_Mode, 16, 16);
            _RButtonTip.Header = _RButton.Caption = ShellApp.Ribbon_Rating;
            _dialogTextDictionary.Add(_RButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref dummy)[
                "2"].Item);
            _RButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _RButtonTip.Content = TascViews2.us_CheckingRating;
            _RButton.ToolTip = _RButtonTip;

            RibbonGroup.SetMaximumSize(_RButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_RButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_RButton);
            
            _buttons.Add(2, _RButton);

            _SButton.GroupName = "TascProgramMode";
            _SButton.Name = "RbtnShellTubeSimulation";
            _SButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.simulation_mode, 16, 16);
            _SButtonTip.Header = _SButton.Caption = ShellApp.Ribbon_Simulation;
            _dialogTextDictionary.Add(_SButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref dummy)[
                "3"].Item);
            _SButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _SButtonTip.Content = TascViews2.us_Simulation;
            _SButton.ToolTip = _SButtonTip;

            RibbonGroup.SetMaximumSize(_SButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_SButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_SButton);
            _buttons.Add(3, _SButton);

            _FFButton.GroupName = "TascProgramMode";
            _FFButton.Name = "RbtnShellTubeFindFouling";
            _FFButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(ShellApp.find_fouling, 16, 16);
            _FFButtonTip.Header = _FFButton.Caption = ShellApp.Ribbon_FindFouling;
            _dialogTextDictionary.Add(_FFButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref dummy)[
                "7"].Item);
            _FFButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
            _FFButtonTip.Content = TascViews2.us_FindFouling;
            _FFButton.ToolTip = _FFButtonTip;

            RibbonGroup.SetMaximumSize(_FFButton, RibbonToolSizingMode.ImageAndTextNormal);
            RibbonGroup.SetMinimumSize(_FFButton, RibbonToolSizingMode.ImageAndTextNormal);
            Add(_FFButton);
            _buttons.Add(7, _FFButton);

            // Initial state is set while no Checked handlers are attached, so syncing with the
            // combo opens no dialog; AddEvents comes last for that reason.
            SynchronizeWithComboBox();
            CheckDesignMode();

          

            AddEvents();
        }

        /// <summary>
        /// Adds event handlers.
        /// </summary>
        protected override void AddEvents()
        {
            // Each handler opens the dialog with its own index, 0 to 3 in the order D, R, S, FF.
            // These differ from the server keys 1, 2, 3, 7.
            _DButton.Checked += DChecked;
            _RButton.Checked += RChecked;
            _SButton.Checked += SChecked;
            _FFButton.Checked += FFChecked;
            
        }

        /// <summary>
        /// Removes event handlers.
        /// </summary>
        protected override void RemoveEvents()
        {
            _DButton.Checked -= DChecked;
            _RButton.Checked -= RChecked;
            _SButton.Checked -= SChecked;

            _FFButton.Checked -= FFChecked;
            

        }


        
        protected override void InitializeProgMode()
        {
            // Guards against creating a second combo and subscribing its event twice.
            if (_ProgMode != null)
                return;

            EDRPropertyBag myEDRPropertyBag = new EDRPropertyBag();

            myEDRPropertyBag.WriteProperty(EDRPropertyBag.Variable, Constants.RunModeMenu_Scalar);
            myEDRPropertyBag.WriteProperty(EDRPropertyBag.ElementInArray, 0);
            myEDRPropertyBag.WriteProperty(EDRPropertyBag.CaptionWidth, 3500);
            myEDRPropertyBag.WriteProperty(EDRPropertyBag.CaptionVisibility, CBCaptionStyle.Collapsed);
            myEDRPropertyBag.WriteProperty(EDRPropertyBag.ImageHeight, 0);
            myEDRPropertyBag.WriteProperty(EDRPropertyBag.ImageWidth, 0);

            // Binds the combo to the run-mode scalar of the Tasc application.
            _ProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(_service.GetAppByName(Constants.TascApp), myEDRPropertyBag);
            _ProgMode.PreviewSelectionChangedAction = ProgModeChanged;
            _ProgMode.SelectionItemChanged += TascProgModeChanged;
        }

        /// <summary>
        /// Returns true on every path, so no combo change is ever refused here.
        /// </summary>
        protected override bool ProgModeChanged(ImageComboBoxItem item)
        {
            // While the application is updating, the change is accepted without touching buttons
            // or design state.
            if (_service.AppUpdating)
            {
                return true;
            }

            // The flag is consumed by exactly one later call: that call resets it, refreshes the
            // design state and returns without checking a button.
            if (_blockHandler)
            {
                _blockHandler = false;
                // the change is caused by another radio button
                CheckDesignMode();
                return true;
            }
            
            // Checks the button that belongs to the newly chosen key.
            if (_buttons[item.KeyInServer].IsChecked == false)
            {
                _buttons[item.KeyInServer].IsChecked = true;
            }

            _blockHandler = false;

            // If the button is still unchecked after being set, the flag is raised so the next
            // call is skipped.
            if (_buttons[item.KeyInServer].IsChecked == false)
            {
                _blockHandler = true;
            }
            CheckDesignMode();
              return true;
        }
        
        private void TascProgModeChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs args)
        {
            
            
            // Detached so that checking buttons below opens no dialog; AddEvents reattaches them
            // before the scalar checks.
            RemoveEvents();

            // Holds ProgModeChanged unless Clean has cleared it; otherwise the matching button is
            // checked directly.
            if (_ProgMode.PreviewSelectionChangedAction != null)
            {
                foreach (ImageComboBoxItem item in _ProgMode.SourceCollection)
                {
                    if (item.KeyInServer == args.SelectionItemKey)
                    {
                        _ProgMode.PreviewSelectionChangedAction.Invoke(item);
                        break;
                    }
                }

            }
            else
                _buttons[args.SelectionItemKey].IsChecked = true;
            int tmpVaporType = 0;
            var tmpApp = _service.GetAppByName("Tasc");
            AddEvents();


            // A non-numeric VaporizerType ends the method here, leaving the piping form's state
            // unchanged.
            if (!int.TryParse(tmpApp.Scalars["VaporizerType"].szValue, out tmpVaporType))
                return;

            // When the process command line contains the validation GUID, matched
            // case-insensitively, no form status is changed.
            if (System.Environment.CommandLine.IndexOf(BelneLia.EDR.Infrastructure.Tab.validationGUID, System.StringComparison.OrdinalIgnoreCase) >= 0)
            {

                return;
            }
            else
            {
                // This is to enable / disable Tab with Themrosphone Piping
                int tmpAppCS = 0;
                // The form is first disabled, then enabled again only when every condition below
                // holds. For example, ApplTypeCS 3 with VaporizerType 2 enables it, while
                // ApplTypeCS 1 leaves it disabled.
                Infrastructure.FormViewModelBase.UpdateFormEnabledStatus(tmpApp, EventAggregator,
                   "frmTasThermosiphonPiping", false);


                if (!int.TryParse(tmpApp.Scalars["ApplTypeCS"].szValue, out tmpAppCS))
                    return;

                if ((tmpAppCS == 0 || tmpAppCS == 3))
                {
                    if (tmpVaporType == 2)
                    {
                        // Piping Tab is enabled only when Vaportype is Thermosiphon
                        Infrastructure.FormViewModelBase.UpdateFormEnabledStatus(tmpApp, EventAggregator,
                            "frmTasThermosiphonPiping", true);

                        int tmpTascProgMode = 0;
                        if (!int.TryParse(tmpApp.Scalars["TascProgMode"].szValue, out tmpTascProgMode))
                            return;
                        // Both conditions must hold: TascProgMode 2 or 3 and StartUpMode 2 or 3.
                        // Otherwise TSHeadLossType keeps its current value.
                        if (tmpTascProgMode == 2 || tmpTascProgMode == 3) // This dependence is valid for Rating and SimulationMode
                        {
                            if (_service.StartUpMode == 2 || _service.StartUpMode == 3) // Technique is again required to avoid this action at the Startup of the Tasc
                            {
                                // Assing the Value 1 to 'Calculate shell pressure drop automatically' which is only visible under this condition
                                tmpApp.Scalars["TSHeadLossType"].szValue = "1";
                            }
                        }
                    }
                }
            }
         
        }
        
        private void DChecked(object sender, RoutedEventArgs e)
        {

            // Computed from the flag as it stood before this check. Moving from rating to design
            // gives _designModeActive false, so prevState is true.
            bool? prevState = !_designModeActive;
            OpenChangeRunModeDialog(0, _dialogTextDictionary[(sender as RadioButtonTool).Caption], prevState);
            CheckDesignMode();
        }
        
        private void RChecked(object sender, RoutedEventArgs e)
        {

            OpenChangeRunModeDialog(1, _dialogTextDictionary[(sender as RadioButtonTool).Caption], null);
            CheckDesignMode();
        }
        
        private void SChecked(object sender, RoutedEventArgs e)
        {

            OpenChangeRunModeDialog(2, _dialogTextDictionary[(sender as RadioButtonTool).Caption], null);
            CheckDesignMode();
        }

        private void FFChecked(object sender, RoutedEventArgs e)
        {
            OpenChangeRunModeDialog(3, _dialogTextDictionary[(sender as RadioButtonTool).Caption], null);
            CheckDesignMode();
        }
        
        /// <summary>
        /// Stores and returns whether the design button is checked. A null IsChecked counts as not
        /// checked.
        /// </summary>
        private bool CheckDesignMode()
        {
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
    }
}
