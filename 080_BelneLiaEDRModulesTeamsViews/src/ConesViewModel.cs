/*
 * Builds the Cones tab: a SpecParam caption text and two EDRPQEditViewModel controls bound to
 * Coneloadf2 and Coneloadf1. InitViewModel stores the app, loads the language text through
 * LoadLanguage, then builds each control in its own try block.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class ConesViewModel : FormTabViewModelBase
    {
		private string _SpecParam;
		public string SpecParam
		{
			get { return this._SpecParam; }
			// Calls Notify with the property name on every set, even when the new value equals the
			// old one.
			set { this._SpecParam = value; Notify("SpecParam"); }
		}

		public EDRPQEditViewModel Coneloadf2 { get; private set; }
		public EDRPQEditViewModel Coneloadf1 { get; private set; }

        public ConesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
			TabCaptionDefault = "Cones";
        }

		public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
		{
			// With no app there is no service to ask, so SpecParam keeps its current value.
			if (pApp == null)
				return;

			// Looks up the SpecParam label for this app's name and language. If ATVService is not
			// an IATVService, the as cast gives null and the call throws outside any try.
			SpecParam = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "SpecParam", pApp.Language);
		}

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
            // Must come before LoadLanguage, which reads App rather than pApp.
            base.App = pApp;
			// An exception here ends InitViewModel before either control is built.
			LoadLanguage(App);

            try
            {
				EDRPropertyBag pb_Coneloadf2 = new EDRPropertyBag();
				pb_Coneloadf2.WriteProperty("TabViewModel", this);
				pb_Coneloadf2.WriteProperty("Variable", "Coneloadf2");
				pb_Coneloadf2.WriteProperty("ElementInArray", 0);
				pb_Coneloadf2.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// Edit controls of this type pass Alignment 0, where combo boxes pass image sizes.
				pb_Coneloadf2.WriteProperty("Alignment", 0);
				this.Coneloadf2 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_Coneloadf2); 
            }
            catch { } 

            try
            {
				EDRPropertyBag pb_Coneloadf1 = new EDRPropertyBag();
				pb_Coneloadf1.WriteProperty("TabViewModel", this);
				pb_Coneloadf1.WriteProperty("Variable", "Coneloadf1");
				pb_Coneloadf1.WriteProperty("ElementInArray", 0);
				pb_Coneloadf1.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				pb_Coneloadf1.WriteProperty("Alignment", 0);
				this.Coneloadf1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pb_Coneloadf1); 
            }
            catch { } 
        }
	}
}
