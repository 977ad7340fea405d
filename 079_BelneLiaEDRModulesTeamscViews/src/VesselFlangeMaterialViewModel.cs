/*
 * Builds one form tab with three localized captions and sixteen child editor view models, each
 * tied to one named application variable. The constructor only sets a fallback caption.
 * InitViewModel stores the app, then loads the captions through LoadLanguage. It then creates
 * every child in its own try block: a fresh EDRPropertyBag gets this tab, the variable name,
 * element 0 and a visible caption, plus an Alignment or List key depending on the editor kind, and
 * is passed to that kind's static factory. Because every block catches everything, a failing
 * factory leaves just that property null and the rest are still built.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamscViews
{
	public class VesselFlangeMaterialViewModel : FormTabViewModelBase
	{
		private string _Bolts;
		private string _Flanges;
		private string _Vessel;

        /// <summary>
        /// Each caption setter calls Notify with the property's own name on every assignment, with
        /// no equality check, so a rename must also change the string.
        /// </summary>
        public string Vessel
		{
			get
			{
				return _Vessel;
			}
			set
			{
				_Vessel = value;
				Notify("Vessel");
			}
		}
		public string Flanges
		{
			get
			{
				return _Flanges;
			}
			set
			{
				_Flanges = value;
				Notify("Flanges");
			}
		}
		public string Bolts
		{
			get
			{
				return _Bolts;
			}
			set
			{
				_Bolts = value;
				Notify("Bolts");
			}
		}
        /// <summary>
        /// Ten children are EDRPQEditViewModel, four EDRMaterialViewModel and two
        /// EDREditLstViewModel. The private setters mean only InitViewModel assigns them: each is
        /// null before it runs, stays null if its factory threw, and is replaced if it runs again.
        /// </summary>
        public EDRPQEditViewModel AllStrVessDesTemp { get; private set; }
        public EDRMaterialViewModel VessMtl { get; private set; }
        public EDRPQEditViewModel AllStrVessAmbTemp { get; private set; }
        public EDREditLstViewModel JEVess { get; private set; }
        public EDRPQEditViewModel AllStrVessFlgDesTemp { get; private set; }
        public EDRMaterialViewModel VessFlgMtl { get; private set; }
        public EDRPQEditViewModel AllStrVessFlgAmbTemp { get; private set; }
        public EDRPQEditViewModel ModElastFlngDes { get; private set; }
        public EDRPQEditViewModel ModElastFlngAmb { get; private set; }
        public EDRPQEditViewModel AllStrBoltsVessDesTemp { get; private set; }
        public EDRMaterialViewModel BoltMtl { get; private set; }
        public EDRPQEditViewModel AllStrBoltsVessAmbTemp { get; private set; }
        public EDRPQEditViewModel AllStrHdDesTemp { get; private set; }
        public EDRMaterialViewModel HdMtl { get; private set; }
        public EDRPQEditViewModel AllStrHdAmbTemp { get; private set; }
        public EDREditLstViewModel JEChan { get; private set; }

		/// <summary>
		/// Only hands the container to the base class and sets the fallback caption; no child
		/// editor exists until InitViewModel is called.
		/// </summary>
		public VesselFlangeMaterialViewModel(IUnityContainer container)
			: base(container)
		{
			base.TabCaptionDefault = "Vessel/Flange Material";
		}

		/// <summary>
		/// Reads the three captions from the app's service for the app name and current language. A
		/// null app returns early and keeps whatever captions were set before. If ATVService is not
		/// an IATVService, the as cast yields null and the GetLabel call throws
		/// NullReferenceException.
		/// </summary>
		public override void LoadLanguage(IATVApp pApp)
		{
			if (pApp == null)
			{
				return;
			}
			Vessel = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Vessel", pApp.Language);
			Flanges = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Flanges", pApp.Language);
			Bolts = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Bolts", pApp.Language);
		}

		/// <summary>
		/// App is stored first. LoadLanguage runs outside every try block, so an exception there
		/// ends the method before any child is created. After that, each child has its own try
		/// block, so one failure affects only its own property.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
		{
			base.App = pApp;
			LoadLanguage(pApp);
			try
			{
				// Each child gets a new bag, so no key carries over from one child to the next;
				// the Variable value is always the same text as the property being filled.
				EDRPropertyBag pProp = new EDRPropertyBag();
				pProp.WriteProperty("TabViewModel", this);
				pProp.WriteProperty("Variable", "AllStrVessDesTemp");
				pProp.WriteProperty("ElementInArray", 0);
				pProp.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				// The Alignment key, with value 0, is written only for the EDRPQEditViewModel
				// children; the material and list children never receive it.
				pProp.WriteProperty("Alignment", 0);
				AllStrVessDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp2 = new EDRPropertyBag();
				pProp2.WriteProperty("TabViewModel", this);
				pProp2.WriteProperty("Variable", "VessMtl");
				pProp2.WriteProperty("ElementInArray", 0);
				pProp2.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				// Material children get only the four common keys: tab, variable, element 0 and
				// visible caption.
				VessMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pProp2);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp3 = new EDRPropertyBag();
				pProp3.WriteProperty("TabViewModel", this);
				pProp3.WriteProperty("Variable", "AllStrVessAmbTemp");
				pProp3.WriteProperty("ElementInArray", 0);
				pProp3.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp3.WriteProperty("Alignment", 0);
				AllStrVessAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp3);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp4 = new EDRPropertyBag();
				pProp4.WriteProperty("TabViewModel", this);
				pProp4.WriteProperty("Variable", "JEVess");
				pProp4.WriteProperty("ElementInArray", 0);
				pProp4.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				// Both list children, JEVess here and JEChan below, name the same JointEff list
				// and differ only in their variable.
				pProp4.WriteProperty("List", "JointEff");
				JEVess = EDREditLstViewModel.GetEDREditLstViewModel(pApp, pProp4);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp5 = new EDRPropertyBag();
				pProp5.WriteProperty("TabViewModel", this);
				pProp5.WriteProperty("Variable", "AllStrVessFlgDesTemp");
				pProp5.WriteProperty("ElementInArray", 0);
				pProp5.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp5.WriteProperty("Alignment", 0);
				AllStrVessFlgDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp5);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp6 = new EDRPropertyBag();
				pProp6.WriteProperty("TabViewModel", this);
				pProp6.WriteProperty("Variable", "VessFlgMtl");
				pProp6.WriteProperty("ElementInArray", 0);
				pProp6.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
                VessFlgMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pProp6);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp7 = new EDRPropertyBag();
				pProp7.WriteProperty("TabViewModel", this);
				pProp7.WriteProperty("Variable", "AllStrVessFlgAmbTemp");
				pProp7.WriteProperty("ElementInArray", 0);
				pProp7.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp7.WriteProperty("Alignment", 0);
				AllStrVessFlgAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp7);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp8 = new EDRPropertyBag();
				pProp8.WriteProperty("TabViewModel", this);
				pProp8.WriteProperty("Variable", "ModElastFlngDes");
				pProp8.WriteProperty("ElementInArray", 0);
				pProp8.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp8.WriteProperty("Alignment", 0);
				// ModElastFlngDes and ModElastFlngAmb use the same key set as the other
				// EDRPQEditViewModel children, including Alignment 0.
				ModElastFlngDes = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp8);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp9 = new EDRPropertyBag();
				pProp9.WriteProperty("TabViewModel", this);
				pProp9.WriteProperty("Variable", "ModElastFlngAmb");
				pProp9.WriteProperty("ElementInArray", 0);
				pProp9.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp9.WriteProperty("Alignment", 0);
				ModElastFlngAmb = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp9);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp10 = new EDRPropertyBag();
				pProp10.WriteProperty("TabViewModel", this);
				pProp10.WriteProperty("Variable", "AllStrBoltsVessDesTemp");
				pProp10.WriteProperty("ElementInArray", 0);
				pProp10.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp10.WriteProperty("Alignment", 0);
				AllStrBoltsVessDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp10);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp11 = new EDRPropertyBag();
				pProp11.WriteProperty("TabViewModel", this);
				pProp11.WriteProperty("Variable", "BoltMtl");
				pProp11.WriteProperty("ElementInArray", 0);
				pProp11.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
                // Same four-key material setup as VessMtl and VessFlgMtl, differing only in the
                // variable name.
                BoltMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pProp11);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp12 = new EDRPropertyBag();
				pProp12.WriteProperty("TabViewModel", this);
				pProp12.WriteProperty("Variable", "AllStrBoltsVessAmbTemp");
				pProp12.WriteProperty("ElementInArray", 0);
				pProp12.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp12.WriteProperty("Alignment", 0);
				AllStrBoltsVessAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp12);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp13 = new EDRPropertyBag();
				pProp13.WriteProperty("TabViewModel", this);
				pProp13.WriteProperty("Variable", "AllStrHdDesTemp");
				pProp13.WriteProperty("ElementInArray", 0);
				pProp13.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp13.WriteProperty("Alignment", 0);
				AllStrHdDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp13);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp14 = new EDRPropertyBag();
				pProp14.WriteProperty("TabViewModel", this);
				pProp14.WriteProperty("Variable", "HdMtl");
				pProp14.WriteProperty("ElementInArray", 0);
				pProp14.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
                HdMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pProp14);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp15 = new EDRPropertyBag();
				pProp15.WriteProperty("TabViewModel", this);
				pProp15.WriteProperty("Variable", "AllStrHdAmbTemp");
				pProp15.WriteProperty("ElementInArray", 0);
				pProp15.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp15.WriteProperty("Alignment", 0);
				AllStrHdAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp15);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp16 = new EDRPropertyBag();
				pProp16.WriteProperty("TabViewModel", this);
				pProp16.WriteProperty("Variable", "JEChan");
				pProp16.WriteProperty("ElementInArray", 0);
				pProp16.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp16.WriteProperty("List", "JointEff");
				// Last child built; if this factory throws, the exception is swallowed and
				// InitViewModel still returns normally with JEChan left as it was.
				JEChan = EDREditLstViewModel.GetEDREditLstViewModel(pApp, pProp16);
			}
			catch
			{
			}
		}
	}
}
