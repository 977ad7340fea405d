/*
 * Design Specifications tab holding four combo boxes and five physical-quantity editors, each
 * bound by variable name, plus two localised group captions. InitViewModel stores the app, loads
 * the captions, sets MetaDBPath, then builds each control from its own property bag. Every control
 * is built inside its own try with an empty catch, so a failing one leaves that property unset
 * while the later ones are still built. Views binding to these properties must therefore tolerate
 * null.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class DesignSpecificationsViewModel : FormTabViewModelBase
	{
		/// <summary>
		/// Default caption, kept when LoadLanguage receives a null app.
		/// </summary>
		private string _CodesAndStandardsCaption = "Codes and Standards";

		private string _DesignConditionCaption = "Design Condition";

		public string MetaDBPath { get; private set; }

		/// <summary>
		/// These nine properties have private setters and are assigned only in InitViewModel; each
		/// stays null if its builder throws on the first call.
		/// </summary>
		public EDRComboBoxViewModel DesCode { get; private set; }

		public EDRComboBoxViewModel CodeStamp { get; private set; }

		public EDRComboBoxViewModel StdMtls { get; private set; }

		public EDRComboBoxViewModel StdDims { get; private set; }

		public EDRPQEditViewModel PresDsgnTS { get; private set; }

		public EDRPQEditViewModel PresVacDsgnTS { get; private set; }

		public EDRPQEditViewModel PresTestTS { get; private set; }

		public EDRPQEditViewModel TempDsgnTS { get; private set; }

		public EDRPQEditViewModel CorrTS { get; private set; }

		public string CodesAndStandardsCaption
		{
			get
			{
				return _CodesAndStandardsCaption;
			}
			set
			{
				_CodesAndStandardsCaption = value;
				Notify("CodesAndStandardsCaption");
			}
		}

		public string DesignConditionsCaption
		{
			get
			{
				return _DesignConditionCaption;
			}
			set
			{
				_DesignConditionCaption = value;
				// Notifies under the property name, which differs from the field name; bindings
				// must use DesignConditionsCaption.
				Notify("DesignConditionsCaption");
			}
		}

		public DesignSpecificationsViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Design Specifications";
		}

		public override void InitViewModel(IATVApp pApp)
		{
			string str = "Tasc";
			base.App = pApp;
			LoadLanguage(pApp);
			// The service path is followed directly by DAT\MDB\Navigator_Tasc.mdb, with no
			// separator inserted.
			MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + str + ".mdb";
			try
			{
				// All four combo-box bags share the same settings: caption width 2700, the default
				// CBCaptionStyle, ElementInArray 0, and image height and width of 0; only Variable
				// changes.
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "DesCode");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionWidth", 2700);
				eDRPropertyBag.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag.WriteProperty("ImageHeight", 0);
				eDRPropertyBag.WriteProperty("ImageWidth", 0);
				DesCode = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			// Same pattern for CodeStamp; a failure here does not stop StdMtls or any later
			// control from being built.
			try
			{
				EDRPropertyBag eDRPropertyBag1 = new EDRPropertyBag();
				eDRPropertyBag1.WriteProperty("TabViewModel", this);
				eDRPropertyBag1.WriteProperty("Variable", "CodeStamp");
				eDRPropertyBag1.WriteProperty("ElementInArray", 0);
				eDRPropertyBag1.WriteProperty("CaptionWidth", 2700);
				eDRPropertyBag1.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag1.WriteProperty("ImageHeight", 0);
				eDRPropertyBag1.WriteProperty("ImageWidth", 0);
				CodeStamp = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, eDRPropertyBag1);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag2 = new EDRPropertyBag();
				eDRPropertyBag2.WriteProperty("TabViewModel", this);
				eDRPropertyBag2.WriteProperty("Variable", "StdMtls");
				eDRPropertyBag2.WriteProperty("ElementInArray", 0);
				eDRPropertyBag2.WriteProperty("CaptionWidth", 2700);
				eDRPropertyBag2.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag2.WriteProperty("ImageHeight", 0);
				eDRPropertyBag2.WriteProperty("ImageWidth", 0);
				StdMtls = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, eDRPropertyBag2);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag3 = new EDRPropertyBag();
				eDRPropertyBag3.WriteProperty("TabViewModel", this);
				eDRPropertyBag3.WriteProperty("Variable", "StdDims");
				eDRPropertyBag3.WriteProperty("ElementInArray", 0);
				eDRPropertyBag3.WriteProperty("CaptionWidth", 2700);
				eDRPropertyBag3.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag3.WriteProperty("ImageHeight", 0);
				eDRPropertyBag3.WriteProperty("ImageWidth", 0);
				StdDims = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, eDRPropertyBag3);
			}
			catch
			{
			}
			// The quantity editors differ from the combo boxes: they use caption width 5000,
			// Alignment 0 and no image settings, and are built through EDRPQEditViewModel.
			try
			{
				EDRPropertyBag eDRPropertyBag4 = new EDRPropertyBag();
				eDRPropertyBag4.WriteProperty("TabViewModel", this);
				eDRPropertyBag4.WriteProperty("Variable", "PresDsgnTS");
				eDRPropertyBag4.WriteProperty("ElementInArray", 0);
				eDRPropertyBag4.WriteProperty("CaptionWidth", 5000);
				eDRPropertyBag4.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag4.WriteProperty("Alignment", 0);
				// If GetEDRPQEditViewModel throws, PresDsgnTS keeps its previous value, which is
				// null on a first call.
				PresDsgnTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag4);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag5 = new EDRPropertyBag();
				eDRPropertyBag5.WriteProperty("TabViewModel", this);
				eDRPropertyBag5.WriteProperty("Variable", "PresVacDsgnTS");
				eDRPropertyBag5.WriteProperty("ElementInArray", 0);
				eDRPropertyBag5.WriteProperty("CaptionWidth", 5000);
				eDRPropertyBag5.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag5.WriteProperty("Alignment", 0);
				PresVacDsgnTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag5);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag6 = new EDRPropertyBag();
				eDRPropertyBag6.WriteProperty("TabViewModel", this);
				eDRPropertyBag6.WriteProperty("Variable", "PresTestTS");
				eDRPropertyBag6.WriteProperty("ElementInArray", 0);
				eDRPropertyBag6.WriteProperty("CaptionWidth", 5000);
				eDRPropertyBag6.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag6.WriteProperty("Alignment", 0);
				PresTestTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag6);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag7 = new EDRPropertyBag();
				eDRPropertyBag7.WriteProperty("TabViewModel", this);
				eDRPropertyBag7.WriteProperty("Variable", "TempDsgnTS");
				eDRPropertyBag7.WriteProperty("ElementInArray", 0);
				eDRPropertyBag7.WriteProperty("CaptionWidth", 5000);
				eDRPropertyBag7.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag7.WriteProperty("Alignment", 0);
				TempDsgnTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag7);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag8 = new EDRPropertyBag();
				eDRPropertyBag8.WriteProperty("TabViewModel", this);
				eDRPropertyBag8.WriteProperty("Variable", "CorrTS");
				eDRPropertyBag8.WriteProperty("ElementInArray", 0);
				eDRPropertyBag8.WriteProperty("CaptionWidth", 5000);
				eDRPropertyBag8.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag8.WriteProperty("Alignment", 0);
				CorrTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag8);
			}
			catch
			{
			}
		}

		public override void LoadLanguage(IATVApp pApp)
		{
			// A null app returns early and leaves both captions at their English defaults.
			if (pApp == null)
			{
				return;
			}
			// Labels are looked up by app name and language; assigning through the properties
			// raises change notifications, so a language switch updates the view.
			CodesAndStandardsCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "CodesAndStandards", pApp.Language);
			DesignConditionsCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "DesignConditions", pApp.Language);
		}
	}
}
