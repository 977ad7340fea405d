/*
 * Builds the controls of the Condensation Options tab: one numeric edit for EstPrDrHS and three
 * combo boxes. Each control is bound to one application variable through its own property bag and
 * a static factory call. Each one is built in a separate try block, so a control whose
 * construction fails stays null while the rest are still created. No captions are localized here;
 * the view model only wires the four controls to the tab.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class CondensationOptionsViewModel : FormTabViewModelBase
    {
        public CondensationOptionsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Condensation Options";
        }

        /// <summary>
        /// Assigned only by InitViewModel; each stays null until then, or if its construction
        /// threw.
        /// </summary>
        public EDRPQEditViewModel EstPrDrHS { get; private set; }
        public EDRComboBoxViewModel EffPrDrCondCur { get; private set; }
        public EDRComboBoxViewModel CondCurCalcType { get; private set; }
        public EDRComboBoxViewModel CondCurCalcMeth { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "EstPrDrHS");
                propBag.WriteProperty("ElementInArray", 0);
                // The edit gets a wider caption width than the combo boxes below, 4280 against
                // 3800.
                propBag.WriteProperty("CaptionWidth", 4280);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                EstPrDrHS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "EffPrDrCondCur");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // Image height and width of 0 are written for each combo box, the same as on the
                // Composition tab.
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                EffPrDrCondCur = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                // The three combo-box blocks differ only in Variable, so a new one needs the same
                // six keys.
                propBag.WriteProperty("Variable", "CondCurCalcType");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                CondCurCalcType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "CondCurCalcMeth");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                CondCurCalcMeth = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch
            {
            }
        }
    }
}
