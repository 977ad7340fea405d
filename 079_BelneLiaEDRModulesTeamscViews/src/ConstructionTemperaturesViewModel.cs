/*
 * Builds the view model for the "Temperatures" tab: three localized section captions and eight
 * physical-quantity edit models. InitViewModel stores the app, loads the captions, then builds
 * each edit model from its own property bag through EDRPQEditViewModel.GetEDRPQEditViewModel. Each
 * build sits in a separate try block, so one failure leaves only that property unassigned. The
 * captions raise change notifications when set; the edit-model properties do not, so a view that
 * reads them before InitViewModel finishes sees null.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.TeamscViews
{
    public class ConstructionTemperaturesViewModel : FormTabViewModelBase
    {
        #region Constructor
        public ConstructionTemperaturesViewModel(IUnityContainer container)
            : base(container)
        {
            // Fixed default caption for the tab; the three section captions below are loaded
            // separately.
            TabCaptionDefault = "Temperatures";
        }

        #endregion

        #region Properties
        /// <summary>
        /// Caption text filled by LoadLanguage from the label key "ShellTemps"; setting it notifies
        /// under the same name.
        /// </summary>
        private string _ShellTemps;
        public string ShellTemps
        {
            get { return _ShellTemps; }
            set { _ShellTemps = value; Notify("ShellTemps"); }
        }

        private string _ChanTemps;
        public string ChanTemps
        {
            get { return _ChanTemps; }
            set { _ChanTemps = value; Notify("ChanTemps"); }
        }

        private string _TbShTemps;
        public string TbShTemps
        {
            get { return _TbShTemps; }
            set { _TbShTemps = value; Notify("TbShTemps"); }
        }

	/// <summary>
	/// Each is set once in InitViewModel, in the same order as declared here.
	/// </summary>
	public EDRPQEditViewModel MeanMetalTempTube { get; private set; } 
	public EDRPQEditViewModel ChnlatFrTubSh { get; private set; } 
	public EDRPQEditViewModel ChnlatReTubSh { get; private set; } 
	public EDRPQEditViewModel DesTempTubSh { get; private set; } 
	public EDRPQEditViewModel MeanMetalTempTubSh { get; private set; } 
	public EDRPQEditViewModel MeanMetalTempShl { get; private set; } 
	public EDRPQEditViewModel ShlatFrTubSh { get; private set; } 
	public EDRPQEditViewModel ShlatReTubSh { get; private set; } 

        #endregion

        public override void LoadLanguage(IATVApp pApp)
        {
            // Without an app nothing is looked up and the three captions keep their values.
            if (pApp == null)
            {
                return;
            }

            // Here the label keys are the property names themselves. Because of the as cast, a
            // service that does not implement IATVService makes the call throw.
            ShellTemps = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ShellTemps", pApp.Language);
            ChanTemps = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ChanTemps", pApp.Language);
            TbShTemps = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TbShTemps", pApp.Language);
        }

        #region InitializeViewModel
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before LoadLanguage, although LoadLanguage itself uses only its
            // parameter.
            App = pApp;

            LoadLanguage(pApp);

            // Each control gets its own property bag
try
{ 
 #region MeanMetalTempTube
			// Edit-model bags hold this tab, the variable name, element 0, caption on the left and
			// Alignment 0; no image size is written, unlike the combo box bags.
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "MeanMetalTempTube");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			MeanMetalTempTube = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
// The following blocks repeat this pattern with a different Variable string and target property.
try
{ 
 #region ChnlatFrTubSh
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "ChnlatFrTubSh");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			ChnlatFrTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
try
{ 
 #region ChnlatReTubSh
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "ChnlatReTubSh");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			ChnlatReTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
try
{ 
 #region DesTempTubSh
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "DesTempTubSh");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			DesTempTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
try
{ 
 #region MeanMetalTempTubSh
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "MeanMetalTempTubSh");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			MeanMetalTempTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
try
{ 
 #region MeanMetalTempShl
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "MeanMetalTempShl");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			MeanMetalTempShl = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
try
{ 
 #region ShlatFrTubSh
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "ShlatFrTubSh");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			ShlatFrTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
try
{ 
 #region ShlatReTubSh
			EDRPropertyBag epbag = new EDRPropertyBag();

			epbag.WriteProperty("TabViewModel", this);

			epbag.WriteProperty("Variable", "ShlatReTubSh");

			epbag.WriteProperty("ElementInArray", 0);

			epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

			epbag.WriteProperty("Alignment", 0);

			// Final edit model; a throw here is caught and InitViewModel returns normally.
			ShlatReTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);
 #endregion
}
catch { }
}
        #endregion
    }
}
