/*
 * Builds the view model behind the "Flange/Bolts/Gasket" form tab. It holds three localized labels
 * and ten child editors covering materials, quantity edits, a combo box and a plain edit.
 * InitViewModel stores the app, loads the labels, then creates each child through its type's
 * static factory from an EDRPropertyBag that names the variable and points back to this tab. Each
 * child is built inside its own try with an empty catch, so a throwing factory leaves just that
 * property at its previous value (null on the first call) and construction continues with the next
 * child.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamscViews
{
	/// <summary>
	/// Declared internal, unlike the two sibling tabs in the same namespace. It still relies on
	/// FormTabViewModelBase for App, Notify and the caption field.
	/// </summary>
	internal class FlgMtl2VesselFlangeMaterialViewModel : FormTabViewModelBase
	{
		public FlgMtl2VesselFlangeMaterialViewModel(IUnityContainer container) : base(container)
		{
			// Fixed at construction, independent of the app language that LoadLanguage applies to
			// the labels.
			TabCaptionDefault = "Flange/Bolts/Gasket";
		}

		/// <summary>
		/// The setter raises Notify with the literal "Flanges", which must stay equal to the
		/// property name for bound views to refresh. Bolts and Gask follow the same pattern.
		/// </summary>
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

		public string Gask
		{
			get
			{
				return _Gask;
			}
			set
			{
				_Gask = value;
				Notify("Gask");
			}
		}

		/// <summary>
		/// None of the child editor setters notify. The children are created once per InitViewModel
		/// call, and a view sees them only if it reads them after that call.
		/// </summary>
		public EDRMaterialViewModel VessFlgMtl { get; private set; }

		public EDRPQEditViewModel AllStrVessFlgDesTemp { get; private set; }

		public EDRPQEditViewModel AllStrVessFlgAmbTemp { get; private set; }

		public EDRMaterialViewModel BoltMtl { get; private set; }

		public EDRPQEditViewModel AllStrBoltsVessDesTemp { get; private set; }

		public EDRPQEditViewModel AllStrBoltsVessAmbTemp { get; private set; }

		public EDRComboBoxViewModel GaskCol { get; private set; }

		public EDRPQEditViewModel FlgGasFacy { get; private set; }

		public EDRMaterialViewModel GaskMtlVess2 { get; private set; }

		public EDREditViewModel GaskmFac { get; private set; }

		/// <summary>
		/// Returns before touching anything when pApp is null. Otherwise each label is fetched from
		/// IATVService.GetLabel using the app name, a key equal to the property name, and the app
		/// language.
		/// </summary>
		public override void LoadLanguage(IATVApp pApp)
		{
			if (pApp == null)
				return;
			Flanges = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Flanges", pApp.Language);
			Bolts = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Bolts", pApp.Language);
			Gask = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Gask", pApp.Language);
		}

		/// <summary>
		/// App is assigned and the labels loaded before the first bag is filled, so this instance
		/// is complete apart from its children when it is handed to the factories.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;
			LoadLanguage(pApp);
			try
			{
				// Each bag is new and used once; the four shared entries are the tab, the Variable
				// (matching the property name), element 0 and a hidden caption.
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "VessFlgMtl");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.VessFlgMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrVessFlgDesTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				// Every EDRPQEditViewModel child in this tab gets Alignment 0 on top of the shared
				// entries.
				pbag.WriteProperty("Alignment", 0);
				this.AllStrVessFlgDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrVessFlgAmbTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.AllStrVessFlgAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "BoltMtl");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.BoltMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrBoltsVessDesTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.AllStrBoltsVessDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrBoltsVessAmbTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.AllStrBoltsVessAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "GaskCol");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				// The combo box is the only child given ImageHeight and ImageWidth, both set to 0.
				pbag.WriteProperty("ImageHeight", 0);
				pbag.WriteProperty("ImageWidth", 0);
				this.GaskCol = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "FlgGasFacy");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.FlgGasFacy = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "GaskMtlVess2");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.GaskMtlVess2 = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pbag);
			}
			catch 
			{}
			// GaskmFac is built last; a failure here affects only this property, because every
			// earlier child is already assigned.
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "GaskmFac");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.GaskmFac = EDREditViewModel.GetEDREditViewModel(pApp, pbag);
			}
			catch 
			{}
		}

		/// <summary>
		/// Label backing fields, filled only by LoadLanguage with a non-null app.
		/// </summary>
		private string _Bolts;

		private string _Flanges;

		private string _Gask;
	}
}
