/*
 * Sets up four combo boxes for a rear head tab, each bound to one variable. For each combo,
 * InitViewModel fills a fresh property bag with this tab, the variable name, array element 0 and
 * text caption style, then asks EDRComboBoxViewModel.GetEDRComboBoxViewModel for the model. Each
 * combo is built in its own try block, so if one throws, that property stays null and the
 * remaining combos are still built.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using EDR = BelneLia.EDR;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class RearHeadViewModel : FormTabViewModelBase
    {
        public RearHeadViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault= "Rear Head";
        }


        public EDRComboBoxViewModel HdReType { get; private set; }

        public EDRComboBoxViewModel HdReCovType { get; private set; }

        public EDRComboBoxViewModel HdReCylInd { get; private set; }

        public EDRComboBoxViewModel ChReBoltToTshYN { get; private set; }

        /// <summary>
        /// pApp goes straight to each combo factory and is not stored in App.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {

            try
            {
                // Each block creates its own bag under the same variable name, so no setting
                // carries over from one combo to the next.
                EDRPropertyBag varModPresTSideWind_CB = new EDRPropertyBag();
                varModPresTSideWind_CB.WriteProperty("TabViewModel", this);
                varModPresTSideWind_CB.WriteProperty("Variable", "HdReType");
                varModPresTSideWind_CB.WriteProperty("ElementInArray", 0);
                varModPresTSideWind_CB.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                // Only HdReType and HdReCovType set both image dimensions to 0; HdReCylInd and
                // ChReBoltToTshYN leave ImageHeight and ImageWidth unset.
                varModPresTSideWind_CB.WriteProperty("ImageHeight", 0);
                varModPresTSideWind_CB.WriteProperty("ImageWidth", 0);
                HdReType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, varModPresTSideWind_CB);
            }
            catch { }

            try
            {
                EDRPropertyBag varModPresTSideWind_CB = new EDRPropertyBag();
                varModPresTSideWind_CB.WriteProperty("TabViewModel", this);
                varModPresTSideWind_CB.WriteProperty("Variable", "HdReCovType");
                varModPresTSideWind_CB.WriteProperty("ElementInArray", 0);
                varModPresTSideWind_CB.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                varModPresTSideWind_CB.WriteProperty("ImageHeight", 0);
                varModPresTSideWind_CB.WriteProperty("ImageWidth", 0);
                HdReCovType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, varModPresTSideWind_CB);
            }
            catch { }

            try
            {
                EDRPropertyBag varModPresTSideWind_CB = new EDRPropertyBag();
                varModPresTSideWind_CB.WriteProperty("TabViewModel", this);
                varModPresTSideWind_CB.WriteProperty("Variable", "HdReCylInd");
                varModPresTSideWind_CB.WriteProperty("ElementInArray", 0);
                varModPresTSideWind_CB.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HdReCylInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, varModPresTSideWind_CB);
            }
            catch { }

            try
            {
                EDRPropertyBag varModPresTSideWind_CB = new EDRPropertyBag();
                varModPresTSideWind_CB.WriteProperty("TabViewModel", this);
                varModPresTSideWind_CB.WriteProperty("Variable", "ChReBoltToTshYN");
                varModPresTSideWind_CB.WriteProperty("ElementInArray", 0);
                varModPresTSideWind_CB.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                ChReBoltToTshYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, varModPresTSideWind_CB);
            }
            catch { }
        }        
    }
}
