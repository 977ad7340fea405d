/*
 * Builds the view model behind the "Channel Flange/Flat Cover" form tab. It holds two localized
 * labels and seven child editors: a combo box, material pickers, quantity edits and one plain
 * edit. InitViewModel first stores the app and loads the labels. It then creates each child from
 * an EDRPropertyBag through that type's static factory, passing this tab so the child holds a link
 * back to it. A separate try with an empty catch around each creation means one failed factory
 * leaves only its own property unset.
 */
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Modules.TeamscViews;

namespace BelneLia.EDR.Modules.TeamscViews
{
	/// <summary>
	/// Gets App, Notify and the TabCaptionDefault field from FormTabViewModelBase.
	/// </summary>
	public class FlgMtl3ChannelFlangeFlatCoverlViewModel : FormTabViewModelBase
	{
		public FlgMtl3ChannelFlangeFlatCoverlViewModel(IUnityContainer container) : base(container)
		{
			// Set once here; LoadLanguage changes only the Flanges and Gask labels, not this
			// caption.
			TabCaptionDefault = "Channel Flange/Flat Cover";
		}

		/// <summary>
		/// Notify receives the property name as a literal, so renaming the property means renaming
		/// the string too.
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
		/// The children have private, non-notifying setters and are assigned only by InitViewModel.
		/// </summary>
		public EDRComboBoxViewModel GaskColChannel { get; private set; }

		public EDRPQEditViewModel AllStrHdFlgDesTemp { get; private set; }

		public EDRMaterialViewModel ChFlgMtl { get; private set; }

		public EDRPQEditViewModel AllStrHdFlgAmbTemp { get; private set; }

		public EDRPQEditViewModel ChanFlgGasFacy { get; private set; }

		public EDRMaterialViewModel GaskMtlChannel { get; private set; }

		public EDREditViewModel GaskmFacChannel { get; private set; }

		/// <summary>
		/// With a null app nothing is changed. Otherwise each label comes from GetLabel keyed by
		/// the app name, the property name and the app language.
		/// </summary>
		public override void LoadLanguage(IATVApp pApp)
		{
			if (pApp == null)
				return;
			Flanges = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Flanges", pApp.Language);
			Gask = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Gask", pApp.Language);
		}

		/// <summary>
		/// Storing App and loading the labels come before the bags, so both are set by the time
		/// this instance is passed to the child factories.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;
			LoadLanguage(pApp);
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "GaskColChannel");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				// The combo box child gets ImageHeight and ImageWidth of 0 in addition to the
				// shared entries.
				pbag.WriteProperty("ImageHeight", 0);
				pbag.WriteProperty("ImageWidth", 0);
				this.GaskColChannel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrHdFlgDesTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.AllStrHdFlgDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "ChFlgMtl");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.ChFlgMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pbag);
			}
			catch 
			{}
			// This EDRPQEditViewModel bag holds only the four shared entries, with no Alignment
			// entry, while AllStrHdFlgDesTemp and ChanFlgGasFacy are given Alignment 0.
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrHdFlgAmbTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.AllStrHdFlgAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "ChanFlgGasFacy");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.ChanFlgGasFacy = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "GaskMtlChannel");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.GaskMtlChannel = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "GaskmFacChannel");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.GaskmFacChannel = EDREditViewModel.GetEDREditViewModel(pApp, pbag);
			}
			catch 
			{}
		}

		/// <summary>
		/// Label backing fields, null until LoadLanguage runs with a non-null app.
		/// </summary>
		private string _Flanges;

		private string _Gask;
	}
}
