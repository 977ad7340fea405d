/*
 * Builds the view model behind the "Shell/Channel Material" form tab. It holds two localized label
 * strings and eight child editor view models, each bound to one named variable. InitViewModel is
 * the entry point: it stores the app, fills the labels through LoadLanguage, then asks a static
 * factory on each child type for an instance described by an EDRPropertyBag. Each bag carries this
 * tab as TabViewModel, so every child is created with a reference back to this instance. Each
 * factory call sits in its own empty catch, so a failure leaves only that one property unset while
 * the remaining children are still built.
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
	/// App, Notify, TabCaptionDefault and the LoadLanguage/InitViewModel overrides come from
	/// FormTabViewModelBase. The child editor properties stay null until InitViewModel runs.
	/// </summary>
	public class FlgMtl2ShellchannelMaterialViewModel : FormTabViewModelBase
	{
		public FlgMtl2ShellchannelMaterialViewModel(IUnityContainer container) : base(container)
		{
			// Set at construction, before any app is known. LoadLanguage does not touch it.
			TabCaptionDefault = "Shell/Channel Material";
		}

		/// <summary>
		/// The setter raises Notify with the property's own name, so that string has to match the
		/// property name exactly if it is renamed.
		/// </summary>
		public string Shell
		{
			get
			{
				return _Shell;
			}
			set
			{
				_Shell = value;
				Notify("Shell");
			}
		}

		public string Channel
		{
			get
			{
				return _Channel;
			}
			set
			{
				_Channel = value;
				Notify("Channel");
			}
		}

		/// <summary>
		/// The child editors have private auto-setters that raise no Notify. In the shown code they
		/// are assigned only inside InitViewModel, and each call to it replaces them.
		/// </summary>
		public EDRMaterialViewModel ShlCylMtl { get; private set; }

		public EDRPQEditViewModel AllStrShlDesTemp { get; private set; }

		public EDRPQEditViewModel AllStrShlAmbTemp { get; private set; }

		public EDREditViewModel ShlJE { get; private set; }

		public EDRPQEditViewModel AllStrHdDesTemp { get; private set; }

		public EDRMaterialViewModel HdMtl { get; private set; }

		public EDRPQEditViewModel AllStrHdAmbTemp { get; private set; }

		public EDREditLstViewModel JEChan { get; private set; }

		/// <summary>
		/// A null app returns before any label is touched, so the labels keep their previous
		/// values. Each label is looked up by the app's name, a fixed key equal to the property
		/// name, and the app's current language.
		/// </summary>
		public override void LoadLanguage(IATVApp pApp)
		{
			if (pApp == null)
				return;
			Shell = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Shell", pApp.Language);
			Channel = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Channel", pApp.Language);
		}

		/// <summary>
		/// Order matters: App is stored and the labels are loaded before any child is built, so
		/// both are already set when this instance is placed in the bags.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;
			LoadLanguage(pApp);
			try
			{
				// Entries common to every bag: the owning tab, a Variable name identical to the
				// target property's name, ElementInArray 0, and a hidden caption.
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "ShlCylMtl");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.ShlCylMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrShlDesTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				// The EDRPQEditViewModel children also get Alignment 0, an entry the material and
				// plain edit children are not given.
				pbag.WriteProperty("Alignment", 0);
				this.AllStrShlDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrShlAmbTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.AllStrShlAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "ShlJE");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.ShlJE = EDREditViewModel.GetEDREditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrHdDesTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.AllStrHdDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "HdMtl");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				this.HdMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "AllStrHdAmbTemp");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				pbag.WriteProperty("Alignment", 0);
				this.AllStrHdAmbTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbag);
			}
			catch 
			{}
			try
			{
				EDRPropertyBag pbag = new EDRPropertyBag();
				pbag.WriteProperty("TabViewModel", this);
				pbag.WriteProperty("Variable", "JEChan");
				pbag.WriteProperty("ElementInArray", 0);
				pbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
				// Only the edit-list child receives a List entry, here naming "JointEff".
				pbag.WriteProperty("List", "JointEff");
				this.JEChan = EDREditLstViewModel.GetEDREditLstViewModel(pApp, pbag);
			}
			catch 
			{}
		}

		/// <summary>
		/// Backing fields for the labels. They stay null until LoadLanguage runs with a non-null
		/// app.
		/// </summary>
		private string _Channel;

		private string _Shell;
	}
}
