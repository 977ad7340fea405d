/*
 * Builds the "Deresonating Baffles" tab. InitViewModel stores the application, derives the
 * metadata path and loads the DeresonatingBaffles label. It then creates an edit for DeResBafNum
 * and an EDRPQEditListViewModel for DeResBafOpenDist. Each creation has its own try with an empty
 * catch, so either property can stay null while the other is still built.
 */
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    public class DeresonatingBafflesViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
        public DeresonatingBafflesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Deresonating Baffles";
        }
        public EDREditViewModel DeResBafNum { get; private set; }
        public EDRPQEditListViewModel DeResBafOpenDist { get; private set; }
        /// <summary>
        /// Holds the heading text, which stays null until LoadLanguage runs with a non-null app.
        /// </summary>
        private string _DeresonatingBaffles;
        public string DeresonatingBaffles
        {
            get { return _DeresonatingBaffles; }
            set
            {
                // The field is stored before Notify, so anything reacting to the notification sees
                // the new text.
                _DeresonatingBaffles = value;
                Notify("DeresonatingBaffles");
            }
        }


        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;

            string sAppName = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + sAppName + ".mdb";

            // This is called before the controls are created, so the heading is set even if both
            // factory calls fail.
            LoadLanguage(pApp);

            try
            {
                //Creation of DeResBafNum
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel", this);
                oBag.WriteProperty("Variable", "DeResBafNum");
                oBag.WriteProperty("ElementInArray", 0);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                DeResBafNum = EDREditViewModel.GetEDREditViewModel(pApp, oBag);
            }
            catch { }
            try
            {
                //Creation of DeResBafOpenDist
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel", this);
                oBag.WriteProperty("Variable", "DeResBafOpenDist");
                oBag.WriteProperty("ElementInArray", 0);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Vertical alignment is the same setting the Covers tab gives its
                // UbendCenterToShlCov control.
                oBag.WriteProperty("Alignment", EDRPQEditAlignment.Vertical);
                DeResBafOpenDist = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, oBag);
            }
            catch { }
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);

            // The guard follows the base call, so a null app still reaches base.LoadLanguage but
            // leaves the heading unchanged.
            if (pApp == null) { return; }
            DeresonatingBaffles = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "DeresonatingBaffles", pApp.Language);
        }
    }
}
