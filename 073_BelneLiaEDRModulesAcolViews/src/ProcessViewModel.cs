/*
 * A tab view model for a process form. InitViewModel stores the app, loads localized group
 * captions and builds a metadata database path. It then creates the bound controls from property
 * bags: four edit fields, three unit selectors and one combo box. Each bag names the variable and
 * its layout, and each unit selector is tied to its edit fields through a ScalarIndexCollection.
 * Each control is built in its own try block with an empty catch, so a failure leaves only that
 * property null. Until InitViewModel runs, every control property is null.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class ProcessViewModel : FormTabViewModelBase
	{
		#region Constructor

		public ProcessViewModel (IUnityContainer unityContainer) : base(unityContainer)
		{
			// Fallback tab caption set at construction; neither InitViewModel nor LoadLanguage
			// changes it.
			TabCaptionDefault = "Process";
		}

		#endregion

		#region Private propertiest

		/// <summary>
		/// English defaults that stay in place until LoadLanguage replaces them with labels from
		/// the service, and that remain if the app is null or its service is not an IATVService.
		/// </summary>
		private string _HeatTransferOptionsCaption = "Heat Transfer Options";
		private string _OutSideCaption = "Outside";
		private string _PressureDropOptionsCaption = "Pressure Drop Options";
		private string _TubeSideCaption = "Tube Side";

		#endregion

		#region Public properties

		/// <summary>
		/// Setter raises Notify with the property name, so bound text refreshes when LoadLanguage
		/// assigns a localized label.
		/// </summary>
		public string HeatTransferOptionsCaption
		{
			get
			{
				return _HeatTransferOptionsCaption;
			}
			set
			{
				_HeatTransferOptionsCaption = value;
				Notify(nameof(HeatTransferOptionsCaption));
			}
		}
		public string PressureDropOptionsCaption
		{
			get
			{
				return _PressureDropOptionsCaption;
			}
			set
			{
				_PressureDropOptionsCaption = value;
				Notify(nameof(PressureDropOptionsCaption));
			}
		}
		public string TubeSideCaption
		{
			get
			{
				return _TubeSideCaption;
			}
			set
			{
				_TubeSideCaption = value;
				Notify(nameof(TubeSideCaption));
			}
		}
		public string OutSideCaption
		{
			get
			{
				return _OutSideCaption;
			}
			set
			{
				_OutSideCaption = value;
				Notify(nameof(OutSideCaption));
			}
		}

		/// <summary>
		/// Heat transfer coefficient specified for VAPORS in the vapor state.
		/// </summary>
		public EDREditViewModel HtcSpecVapTS
		{
			// Only InitViewModel assigns this; it stays null until then, or if its factory call
			// throws.
			get; private set;
		}

		/// <summary>
		/// Heat transfer coefficient specification outside
		/// </summary>
		public EDREditViewModel HtcSpecOT
		{
			get; private set;
		}

		/// <summary>
		/// UOM for both HtcSpecVapTS & HtcSpecOT
		/// </summary>
		public EDRUOMViewModel UOMHtcSpec
		{
			get; private set;
		}

		/// <summary>
		/// Heat transfer coefficient specification in the TS when there is a two phase effect
		/// </summary>
		public EDREditViewModel HtcSpec2PTS
		{
			get; private set;
		}

		/// <summary>
		/// Unit of measurement UOM for HtcSpec2PTS
		/// </summary>
		public EDRUOMViewModel UOMHtcSpec2PTS
		{
			get; private set;
		}

		/// <summary>
		/// Edit view model for the HtcSpecLiqTS variable, element 0; its unit selector is
		/// UOMHtcSpecLiqTS.
		/// </summary>
		public EDREditViewModel HtcSpecLiqTS
		{
			get; private set;
		}

		/// <summary>
		/// Unit of measurement UOM for HtcSpecLiqTS
		/// </summary>
		public EDRUOMViewModel UOMHtcSpecLiqTS
		{
			get; private set;
		}

		/// <summary>
		/// Pressure Drop Calculations Methods for TS
		/// </summary>
		public EDRComboBoxViewModel PrDrCalcTS
		{
			get; private set;
		}

		/// <summary>
		/// Set in InitViewModel by appending "DAT\MDB\Navigator_Tasc.mdb" to the service path with
		/// no separator added, e.g. GetPath() returning "C:\App\" gives
		/// "C:\App\DAT\MDB\Navigator_Tasc.mdb".
		/// </summary>
		public string MetaDBPath
		{
			get; private set;
		}

		#endregion

		#region Public functions

		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;

			// Runs before any control is built; LoadLanguage does nothing when pApp is null.
			LoadLanguage(pApp);

			// This step is outside any try block, so pApp must be non-null and its ATVService must
			// be an IATVService. Otherwise the `as` cast yields null, GetPath throws, and no
			// control below is created.
			MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + "Tasc" + ".mdb";

			#region TabViewModel.HtcSpecVapTS

			// An exception from the factory is swallowed here, which leaves HtcSpecVapTS null
			// while the remaining controls are still attempted, so the view has to cope with any
			// of these properties being null.
			try
			{

				// The bag passes this view model back to the factory, the variable name, array
				// element 0, and a left caption of width 6150, the same layout used for every edit
				// field in this method.
				EDRPropertyBag edrPropertyBag1 = new EDRPropertyBag();
				edrPropertyBag1.WriteProperty("TabViewModel", this);
				edrPropertyBag1.WriteProperty("Variable", "HtcSpecVapTS");
				edrPropertyBag1.WriteProperty("ElementInArray", 0);
				edrPropertyBag1.WriteProperty("CaptionWidth", 6150);
				edrPropertyBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.eLeft);
				HtcSpecVapTS = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag1);

			}
			catch
			{
			}
			#endregion

			#region TabViewModel.HtcSpecOT

			try
			{
				EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
				edrPropertyBag.WriteProperty("TabViewModel", this);
				edrPropertyBag.WriteProperty("Variable", "HtcSpecOT");
				edrPropertyBag.WriteProperty("ElementInArray", 0);
				edrPropertyBag.WriteProperty("CaptionWidth", 6150);
				edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.eLeft);
				HtcSpecOT = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);

			}
			catch
			{
			}
			#endregion

			#region TabViewModel.UOMHtcSpec
			try
			{
				// Both HtcSpecVapTS and HtcSpecOT at index 0 are listed, so this single unit
				// selector serves the two edit fields.
				ScalarIndexCollection scalarIndexCollection;
				scalarIndexCollection = new ScalarIndexCollection();
				scalarIndexCollection.Add("HtcSpecVapTS", 0);
				scalarIndexCollection.Add("HtcSpecOT", 0);
				EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
				edrPropertyBag.WriteProperty("TabViewModel", this);
				edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);

				UOMHtcSpec = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);

			}
			catch
			{
			}
			#endregion

			#region TabViewModel.HtcSpec2PTS

			try
			{

				EDRPropertyBag edrPropertyBag5 = new EDRPropertyBag();

				edrPropertyBag5.WriteProperty("TabViewModel", this);
				edrPropertyBag5.WriteProperty("Variable", "HtcSpec2PTS");
				edrPropertyBag5.WriteProperty("ElementInArray", 0);
				edrPropertyBag5.WriteProperty("CaptionWidth", 6150);
				edrPropertyBag5.WriteProperty("CaptionVisibility", CBCaptionStyle.eLeft);
				HtcSpec2PTS = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag5);

			}
			catch
			{
			}
			#endregion

			#region TabViewModel.UOMHtcSpec2PTS
			try
			{
				ScalarIndexCollection scalarIndexCollection;

				scalarIndexCollection = new ScalarIndexCollection();
				// Only HtcSpec2PTS is listed, so this selector's unit applies to that field alone.
				scalarIndexCollection.Add("HtcSpec2PTS", 0);
				EDRPropertyBag edrPropertyBag = new EDRPropertyBag();

				edrPropertyBag.WriteProperty("TabViewModel", this);
				edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);

				UOMHtcSpec2PTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);

			}
			catch
			{
			}
			#endregion

			#region  TabViewModel.HtcSpecLiqTS
			try
			{

				EDRPropertyBag edrPropertyBag7 = new EDRPropertyBag();

				edrPropertyBag7.WriteProperty("TabViewModel", this);
				edrPropertyBag7.WriteProperty("Variable", "HtcSpecLiqTS");
				edrPropertyBag7.WriteProperty("ElementInArray", 0);
				edrPropertyBag7.WriteProperty("CaptionWidth", 6150);
				edrPropertyBag7.WriteProperty("CaptionVisibility", CBCaptionStyle.eLeft);
				HtcSpecLiqTS = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag7);
			}
			catch
			{
			}
			#endregion

			#region TabViewModel.UOMHtcSpecLiqTS

			try
			{
				ScalarIndexCollection scalarIndexCollection;

				scalarIndexCollection = new ScalarIndexCollection();
				scalarIndexCollection.Add("HtcSpecLiqTS", 0);
				EDRPropertyBag edrPropertyBag = new EDRPropertyBag();

				edrPropertyBag.WriteProperty("TabViewModel", this);
				edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);

				UOMHtcSpecLiqTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);
			}
			catch
			{
			}
			#endregion

			#region TabViewModel.PrDrCalcTS

			try
			{

				EDRPropertyBag edrPropertyBag8 = new EDRPropertyBag();
				edrPropertyBag8.WriteProperty("TabViewModel", this);
				edrPropertyBag8.WriteProperty("Variable", "PrDrCalcTS");
				edrPropertyBag8.WriteProperty("ElementInArray", 0);
				// The combo box gets a narrower caption than the 6150 used by the edit fields, and
				// zero image height and width.
				edrPropertyBag8.WriteProperty("CaptionWidth", 4000);
				edrPropertyBag8.WriteProperty("CaptionVisibility", CBCaptionStyle.eLeft);
				edrPropertyBag8.WriteProperty("ImageHeight", 0);
				edrPropertyBag8.WriteProperty("ImageWidth", 0);

				PrDrCalcTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag8);

			}
			catch
			{
			}
			#endregion
		}

		/// <summary>
		/// Looks up four labels from the service by app name, label key and app language, and
		/// assigns them through the caption setters so each one raises a change notification; a
		/// null app or a service of another type leaves the current captions unchanged.
		/// </summary>
		public override void LoadLanguage(IATVApp pApp)
		{
			if (!(pApp == null))
			{
				if (pApp.ATVService is IATVService atvService)
				{
					HeatTransferOptionsCaption = atvService.GetLabel(pApp.Name, "HeatTransferOptions", pApp.Language);
					PressureDropOptionsCaption = atvService.GetLabel(pApp.Name, "PressureDropOptions", pApp.Language);
					TubeSideCaption = atvService.GetLabel(pApp.Name, "TubeSide", pApp.Language);
					OutSideCaption = atvService.GetLabel(pApp.Name, "Outside", pApp.Language);
				}
			}
		}

		#endregion
	}
}
