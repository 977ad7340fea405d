/*
 * Builds the "Covers" tab. InitViewModel stores the application, derives the metadata database
 * path, then creates five combo boxes and one EDRPQEditViewModel. Each control comes from a fresh
 * EDRPropertyBag handed to a static factory together with the application. Every bag names this
 * tab, the variable to bind and element 0. Each creation sits in its own try with an empty catch,
 * so a failing control leaves its property null while the rest are still built.
 */
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    public class CoversViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
        public CoversViewModel(IUnityContainer unityContainer) :base(unityContainer)
        {
            TabCaptionDefault = "Covers";
        }

        /// <summary>
        /// Each control property is null until InitViewModel runs, and stays null if its factory
        /// call threw.
        /// </summary>
        public EDRComboBoxViewModel HdReCylInd { get; private set; }
        public EDRComboBoxViewModel HdFrCylInd { get; private set; }
        public EDRComboBoxViewModel ShlCovType { get; private set; }
        public EDRComboBoxViewModel HdReCovType { get; private set; }
        public EDRComboBoxViewModel HdFrCovType { get; private set; }
        public EDRPQEditViewModel UbendCenterToShlCov { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            string sAppName = "Tasc";
            // The relative part is appended with no separator, so the path is only well formed if
            // GetPath's result already ends in a backslash. The as cast yields null, and this line
            // throws, if ATVService is not an IATVService.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + sAppName + ".mdb";

            try
            {
                //Creation of HdReCylInd
                var oBag = new EDRPropertyBag();
                // This tab is passed under the TabViewModel key, where the console tab passes
                // null.
                oBag.WriteProperty("TabViewModel",this);
                oBag.WriteProperty("Variable", "HdReCylInd");
                oBag.WriteProperty("ElementInArray", 0);

                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // The two cylinder-indicator boxes use an image size of 0, while the three
                // cover-type boxes below use 50 by 50.
                oBag.WriteProperty("ImageHeight", 0);
                HdReCylInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oBag);
            }            
            catch{}

            // A separate try starts here, so this box is still created if HdReCylInd failed.
            try
            {
                //Creation of HdFrCylInd
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel",this);
                oBag.WriteProperty("Variable", "HdFrCylInd");
                oBag.WriteProperty("ElementInArray", 0);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                oBag.WriteProperty("ImageHeight", 0);
                oBag.WriteProperty("ImageWidth", 0);
                HdFrCylInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oBag);
            }
            catch { }
            try
            {
                //Creation of ShlCovType
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel", this);
                oBag.WriteProperty("Variable", "ShlCovType");
                oBag.WriteProperty("ElementInArray", 0);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                oBag.WriteProperty("ImageHeight", 50);
                oBag.WriteProperty("ImageWidth", 50);
                ShlCovType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oBag);
            }
            catch { }
            try
            {
                //Creation of HdReCovType
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel", this);
                oBag.WriteProperty("Variable", "HdReCovType");
                oBag.WriteProperty("ElementInArray", 0);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                oBag.WriteProperty("ImageHeight", 50);
                oBag.WriteProperty("ImageWidth", 50);
                HdReCovType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oBag);
            }
            catch { }
            try
            {
                //Creation of HdFrCovType
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel", this);
                oBag.WriteProperty("Variable", "HdFrCovType");
                oBag.WriteProperty("ElementInArray", 0);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                oBag.WriteProperty("ImageHeight", 50);
                oBag.WriteProperty("ImageWidth", 50);
                HdFrCovType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oBag);
            }
            catch { }
            try
            {
                //Creation of UbendCenterToShlCov
                var oBag = new EDRPropertyBag();
                oBag.WriteProperty("TabViewModel", this);
                oBag.WriteProperty("Variable", "UbendCenterToShlCov");
                oBag.WriteProperty("ElementInArray", 0);
                oBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // This control takes an Alignment setting instead of image sizes. Vertical is
                // passed here, as for DeResBafOpenDist.
                oBag.WriteProperty("Alignment", EDRPQEditAlignment.Vertical);
                UbendCenterToShlCov = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oBag);
            }
            catch { }
        }
    }
}
