/*
 * Builds the Acol ribbon group of four run-mode radio buttons and keeps them in step with the Acol
 * run-mode combo box view model. Each button is stored in _buttons under its server key, and its
 * caption maps to the dialog text listed under that key. A click on a button goes to
 * OpenChangeRunModeDialog. A combo selection comes back through AcolProgModeChanged, which checks
 * the matching button with the click handlers detached. After each change, CheckDesignMode
 * recomputes _designModeActive from the two design buttons.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ATVInterfacesVB;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Resources.Localization;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
	/// <summary>
	/// Shares _buttons, _dialogTextDictionary, _ProgMode, _blockHandler and _designModeActive with
	/// RunModeContentBase, which the handlers here read and update.
	/// </summary>
	internal class RunModeContent : RunModeContentBase
	{
		private readonly RadioButtonTool _DwFOFButton = new RadioButtonTool();
		private readonly XamRibbonScreenTip _DwFOFButtonTip = new XamRibbonScreenTip();
		private readonly RadioButtonTool _DwVOFButton = new RadioButtonTool();
		private readonly XamRibbonScreenTip _DwVOFButtonTip = new XamRibbonScreenTip();
		private readonly RadioButtonTool _RButton = new RadioButtonTool();
		private readonly XamRibbonScreenTip _RButtonTip = new XamRibbonScreenTip();
		private readonly RadioButtonTool _SButton = new RadioButtonTool();
		private readonly XamRibbonScreenTip _SButtonTip = new XamRibbonScreenTip();

		/// <summary>
		/// The base constructor runs before _appName is set, so anything the base does during
		/// construction cannot see "Acol".
		/// </summary>
		public RunModeContent(IATVService service, IUnityContainer container) : base(service, container)
		{
			_appName = "Acol";
			EventAggregator = container.Resolve<IEventAggregator>();
		}

		private IEventAggregator EventAggregator { get; set; }

		public override void Clean()
		{
			// Nothing was subscribed before initialization, so there is nothing to detach.
			if (!Initialized)
			{
				return;
			}

			((EDRComboBoxViewModel)_ProgMode).SelectionItemChanged -= AcolProgModeChanged;
			RemoveEvents();
			base.Clean();
		}

		protected override void InitializeButtons()
		{
			// GetList fills this by ref, but the value is not read again in this method.
			var isEnPa = false;
			//'Air Cooled Design with Fixed Outside Flow'
			_DwFOFButton.GroupName = "AcolProgMode";
			_DwFOFButton.Name = "RbtnAirCooledDesignFixedOutsideFlow";
			_DwFOFButton.SmallImage =
				EDRImageResources.GetImageSourceFromBitmap(BelneLia.EDR.Resources.Localization.ShellApp.design_fixed_outside_flow, 16, 16);
			_DwFOFButtonTip.Header = _DwFOFButton.Caption = BelneLia.EDR.Resources.Localization.ShellApp.Ribbon_DesignWithFOF;
			// The list from GetList is keyed by the server key as a string, so "1" here matches
			// _buttons key 1 below; the other buttons use "4", "2" and "3" the same way.
			_dialogTextDictionary.Add(_DwFOFButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isEnPa)["1"].Item);
			_DwFOFButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
			_DwFOFButtonTip.Content = BelneLia.EDR.Resources.Localization.AcolViews.us_DesignFixed;
			_DwFOFButton.ToolTip = _DwFOFButtonTip;
			RibbonGroup.SetMaximumSize(_DwFOFButton, RibbonToolSizingMode.ImageAndTextLarge);
			RibbonGroup.SetMinimumSize(_DwFOFButton, RibbonToolSizingMode.ImageAndTextLarge);
			Add(_DwFOFButton);
			_buttons.Add(1, _DwFOFButton);

			//'Air Cooled Design with Varying Outside Flow'
			_DwVOFButton.GroupName = "AcolProgMode";
			_DwVOFButton.Name = "RbtnAirCooledDesignVaryingOutsideFlow";
			_DwVOFButton.SmallImage =
				EDRImageResources.GetImageSourceFromBitmap(BelneLia.EDR.Resources.Localization.ShellApp.design_variable_outside_flow, 16, 16);
			_DwVOFButtonTip.Header = _DwVOFButton.Caption = BelneLia.EDR.Resources.Localization.ShellApp.Ribbon_DesignWithVOF;
			_dialogTextDictionary.Add(_DwVOFButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isEnPa)["4"].Item);
			_DwVOFButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
			_DwVOFButtonTip.Content = BelneLia.EDR.Resources.Localization.AcolViews.us_DesignVarying;
			_DwVOFButton.ToolTip = _DwVOFButtonTip;
			RibbonGroup.SetMaximumSize(_DwVOFButton, RibbonToolSizingMode.ImageAndTextLarge);
			RibbonGroup.SetMinimumSize(_DwVOFButton, RibbonToolSizingMode.ImageAndTextLarge);
			Add(_DwVOFButton);
			_buttons.Add(4, _DwVOFButton);

			//'Air Cooled Rating'
			_RButton.GroupName = "AcolProgMode";
			_RButton.Name = "RbtnAirCooledRating";
			_RButton.SmallImage = EDRImageResources.GetImageSourceFromBitmap(BelneLia.EDR.Resources.Localization.ShellApp.Rating_Mode, 16, 16);
			_RButtonTip.Header = _RButton.Caption = BelneLia.EDR.Resources.Localization.ShellApp.Ribbon_Rating;
			_dialogTextDictionary.Add(_RButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isEnPa)["2"].Item);
			_RButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
			_RButtonTip.Content = BelneLia.EDR.Resources.Localization.AcolViews.us_CheckingRating;
			_RButton.ToolTip = _RButtonTip;
			RibbonGroup.SetMaximumSize(_RButton, RibbonToolSizingMode.ImageAndTextLarge);
			RibbonGroup.SetMinimumSize(_RButton, RibbonToolSizingMode.ImageAndTextLarge);
			Add(_RButton);
			_buttons.Add(2, _RButton);

			//'Air Cooled Simulation'
			_SButton.GroupName = "AcolProgMode";
			_SButton.Name = "RbtnAirCooledSimulation";
			_SButton.SmallImage =
				EDRImageResources.GetImageSourceFromBitmap(BelneLia.EDR.Resources.Localization.ShellApp.simulation_mode, 16, 16);
			_SButtonTip.Header = _SButton.Caption = BelneLia.EDR.Resources.Localization.ShellApp.Ribbon_Simulation;
			_dialogTextDictionary.Add(_SButton.Caption, _service.GetList(_ProgMode.ScalarData.VType, _service.Language, ref isEnPa)["3"].Item);
			_SButtonTip.FooterSeparatorVisibility = Visibility.Collapsed;
			_SButtonTip.Content = BelneLia.EDR.Resources.Localization.AcolViews.us_Simulation;
			_SButton.ToolTip = _SButtonTip;
			RibbonGroup.SetMaximumSize(_SButton, RibbonToolSizingMode.ImageAndTextLarge);
			RibbonGroup.SetMinimumSize(_SButton, RibbonToolSizingMode.ImageAndTextLarge);
			Add(_SButton);
			_buttons.Add(3, _SButton);

			// Handlers are attached last, so any IsChecked change made while syncing with the
			// combo box or checking design mode opens no run-mode dialog.
			SynchronizeWithComboBox();

			CheckDesignMode();

			AddEvents();
		}

		/// <summary>
		/// Detaches exactly the four handlers that AddEvents attaches, so the two calls can be
		/// paired around code that sets IsChecked.
		/// </summary>
		protected override void RemoveEvents()
		{
			_DwVOFButton.Checked -= DwVOFChecked;
			_DwFOFButton.Checked -= DwFOFChecked;
			_RButton.Checked -= RChecked;
			_SButton.Checked -= SChecked;
		}

		protected override void AddEvents()
		{
			_DwVOFButton.Checked += DwVOFChecked;
			_DwFOFButton.Checked += DwFOFChecked;
			_RButton.Checked += RChecked;
			_SButton.Checked += SChecked;
		}

		protected override void InitializeProgMode()
		{
			// The combo view model is created only once; a second call keeps the existing one and
			// adds no second SelectionItemChanged subscription.
			if (_ProgMode != null)
			{
				return;
			}

			var props = new EDRPropertyBag();
			props.WriteProperty("Variable", "AcolProgMode");
			props.WriteProperty("ElementInArray", 0);
			// The property bag names the server variable AcolProgMode, element 0 of it, with a
			// captioned combo and no image.
			props.WriteProperty("CaptionWidth", 4400);
			props.WriteProperty("CaptionVisibility", CBCaptionStyle.WithCaption);
			props.WriteProperty("ImageHeight", 0);
			props.WriteProperty("ImageWidth", 0);

			_ProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(_service.GetAppByName("Acol"), props);
			_ProgMode.PreviewSelectionChangedAction = ProgModeChanged;
			((EDRComboBoxViewModel)_ProgMode).SelectionItemChanged += AcolProgModeChanged;
		}

		/// <summary>
		/// Always returns true. It returns early while the app is updating. If _blockHandler is
		/// set, it only clears the flag and recomputes design mode. Otherwise it checks the button
		/// stored under the item's KeyInServer. If that button is still unchecked afterwards, it
		/// sets _blockHandler so that the next call does nothing but reset.
		/// </summary>
		protected override bool ProgModeChanged(ImageComboBoxItem item)
		{
			if (_service.AppUpdating)
			{
				return true;
			}

			if (_blockHandler)
			{
				_blockHandler = false;
				CheckDesignMode();
				return true;
			}

			if (((ToggleButton)_buttons[item.KeyInServer]).IsChecked == false)
			{
				((ToggleButton)_buttons[item.KeyInServer]).IsChecked = true;
			}

			// The flag is reset before the second check, so it stays set only when checking the
			// button did not take.
			_blockHandler = false;

			if (((ToggleButton)_buttons[item.KeyInServer]).IsChecked == false)
			{
				_blockHandler = true;
			}

			CheckDesignMode();
			return true;
		}

		/// <summary>
		/// Handlers are removed first, so checking a button to match the combo does not raise its
		/// Checked handler and open the change dialog again.
		/// </summary>
		private void AcolProgModeChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs args)
		{
			RemoveEvents();
			// With a preview action, the key is resolved to its combo item and routed through that
			// action. Without one, the button for the key is checked directly.
			if (_ProgMode.PreviewSelectionChangedAction != null)
			{
				// find item in collection
				foreach (var item in ((EDRComboBoxViewModel)_ProgMode).SourceCollection)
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
				((ToggleButton)_buttons[args.SelectionItemKey]).IsChecked = true;
			}
			AddEvents();

			// Exits when the command line holds the validation GUID, leaving the
			// outside-distribution form's enabled state untouched.
			if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
			{
				return;
			}

			var index = args.SelectionItemKey;

			// The form is first disabled and then re-enabled only for keys 2 (rating) and 3
			// (simulation). For example, key 4 leaves it disabled, and key 2 ends with it enabled.
			FormViewModelBase.UpdateFormEnabledStatus(_service.GetAppByName(_appName), EventAggregator, "frmAcoOutsideDistribution",false);
			if (index == 2 || index == 3)
			{
				FormViewModelBase.UpdateFormEnabledStatus(_service.GetAppByName(_appName), EventAggregator, "frmAcoOutsideDistribution",true);
			}
		}

		private void DwVOFChecked(object sender, RoutedEventArgs e)
		{
			// This is read before CheckDesignMode runs, so it holds the state before this click.
			// Moving from rating to a design button passes true, and moving between the two design
			// buttons passes false.
			var isNotDesignMode = !_designModeActive;

			// Passes index 1 and the dialog text looked up by the clicked button's caption.
			OpenChangeRunModeDialog(1, _dialogTextDictionary[((RadioButtonTool)sender).Caption], isNotDesignMode);

			CheckDesignMode();
		}

		private void DwFOFChecked(object sender, RoutedEventArgs e)
		{
			var isNotDesignMode = !_designModeActive;

			// Passes index 0 and the dialog text looked up by the clicked button's caption.
			OpenChangeRunModeDialog(0, _dialogTextDictionary[((RadioButtonTool)sender).Caption], isNotDesignMode);

			CheckDesignMode();
		}

		private void RChecked(object sender, RoutedEventArgs e)
		{
			// Rating passes index 2 without the design-mode flag, leaving that argument to the
			// base method.
			OpenChangeRunModeDialog(2, _dialogTextDictionary[((RadioButtonTool)sender).Caption]);

			CheckDesignMode();
		}

		private void SChecked(object sender, RoutedEventArgs e)
		{
			OpenChangeRunModeDialog(3, _dialogTextDictionary[((RadioButtonTool)sender).Caption]);
			CheckDesignMode();
		}

		private bool CheckDesignMode()
		{
			// A comparison with == true treats a null IsChecked as not checked. Design mode is on
			// only while one of the two design buttons is checked.
			if (_DwVOFButton.IsChecked == true || _DwFOFButton.IsChecked == true)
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
