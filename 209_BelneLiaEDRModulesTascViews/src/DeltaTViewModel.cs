/*
 * Builds the "Delta T" tab. InitViewModel stores the application, derives the metadata path and
 * loads the TemperatureDifferenceOptions label. It then creates one edit for MTDCorrFactMin; if
 * that creation throws, the exception is caught and the property stays null.
 */
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    public class DeltaTViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
        private string _TemperatureDifferenceOptions;
        public DeltaTViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Delta T";
        }

        public EDREditViewModel MTDCorrFactMin { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;

            string sAppName = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + sAppName + ".mdb";

            // Loading the label first means the text is in place before the edit is built, and
            // even if that build fails.
            LoadLanguage(pApp);

            try
            {
                //Creation of MTDCorrFactMin
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel", this);
                oBag.WriteProperty("Variable", "MTDCorrFactMin");
                oBag.WriteProperty("ElementInArray", 0);
                // CaptionWidth 5400 is the only sizing this bag sets; it writes no image size or
                // alignment.
                oBag.WriteProperty("CaptionWidth", 5400);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                MTDCorrFactMin = EDREditViewModel.GetEDREditViewModel(pApp, oBag);
            }
            catch { }
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // The base call runs first, even when pApp is null; only the label lookup below is
            // skipped in that case.
            base.LoadLanguage(pApp);

            if (pApp == null) { return; }
            // Looks up the label by application name, the fixed key and the app's language, then
            // assigns through the property so Notify fires.
            TemperatureDifferenceOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TemperatureDifferenceOptions", pApp.Language);
        }

        public string TemperatureDifferenceOptions
        {
            get { return _TemperatureDifferenceOptions; }
            set
            {
                _TemperatureDifferenceOptions = value;
                Notify("TemperatureDifferenceOptions");
            }
        }
    }
}
