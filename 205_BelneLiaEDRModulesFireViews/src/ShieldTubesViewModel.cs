/*
 * Builds the view model for the "Shield Tubes" form tab. InitViewModel creates five fields, each
 * from an EDRPropertyBag handed with pApp to a static factory: one combo box, three
 * EDREditViewModel fraction fields and one EDRPQEditViewModel load field. Unlike the roof and
 * stack tabs, it computes no metadata path and never reads pApp.ATVService itself. Each field is
 * built in an isolated try block, so a failure leaves only that property null.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.FireViews;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ShieldTubesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The base receives the container; the five fields stay null until InitViewModel is
        /// called.
        /// </summary>
        public ShieldTubesViewModel(IUnityContainer unityContainer): base(unityContainer)
        {
            this.TabCaptionDefault = "Shield Tubes";
        }






        /// <summary>
        /// The combo box here uses caption width 5000, wider than the 4000 given to combo boxes on
        /// the other tabs.
        /// </summary>
        public EDRComboBoxViewModel ShieldTube_Radiation { get; private set; }

        /// <summary>
        /// The three fraction fields are built in the order 2, 3, 1, matching their declaration
        /// order. Their bags differ only in the "Variable" string.
        /// </summary>
        public EDREditViewModel ShieldTube_2RadFraction { get; private set; }

        public EDREditViewModel ShieldTube_3RadFraction { get; private set; }

        public EDREditViewModel ShieldTube_1RadFraction { get; private set; }

        /// <summary>
        /// This is the only EDRPQEditViewModel on this tab, so it alone gets an "Alignment" entry.
        /// </summary>
        public EDRPQEditViewModel ShieldTube_RadiationLoad { get; private set; }




        public override void InitViewModel(IATVApp pApp)
        {
            // The empty catch swallows any exception from building the bag or calling the factory.
            // The property then keeps its earlier value, and the remaining fields are still
            // attempted.
            try
            {
                EDRPropertyBag ShieldTube_RadiationPropertyBag = new EDRPropertyBag();
                ShieldTube_RadiationPropertyBag.WriteProperty("TabViewModel", this);
                // The variable name must match the property it fills. That matching is the only
                // link between a bag and its field.
                ShieldTube_RadiationPropertyBag.WriteProperty("Variable", "ShieldTube_Radiation");
                ShieldTube_RadiationPropertyBag.WriteProperty("ElementInArray", 0);
                ShieldTube_RadiationPropertyBag.WriteProperty("CaptionWidth", 5000);
                ShieldTube_RadiationPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ShieldTube_RadiationPropertyBag.WriteProperty("ImageHeight", 0);
                ShieldTube_RadiationPropertyBag.WriteProperty("ImageWidth", 0);
                this.ShieldTube_Radiation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, ShieldTube_RadiationPropertyBag);
            }
            catch
            {
            }

            try
            {
                // Plain edit bags carry only the four common entries, with no alignment or image
                // size.
                EDRPropertyBag ShieldTube_2RadFractionPropertyBag = new EDRPropertyBag();
                ShieldTube_2RadFractionPropertyBag.WriteProperty("TabViewModel", this);
                ShieldTube_2RadFractionPropertyBag.WriteProperty("Variable", "ShieldTube_2RadFraction");
                ShieldTube_2RadFractionPropertyBag.WriteProperty("ElementInArray", 0);
                ShieldTube_2RadFractionPropertyBag.WriteProperty("CaptionWidth", 5000);
                ShieldTube_2RadFractionPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.ShieldTube_2RadFraction = EDREditViewModel.GetEDREditViewModel(pApp, ShieldTube_2RadFractionPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag ShieldTube_3RadFractionPropertyBag = new EDRPropertyBag();
                ShieldTube_3RadFractionPropertyBag.WriteProperty("TabViewModel", this);
                ShieldTube_3RadFractionPropertyBag.WriteProperty("Variable", "ShieldTube_3RadFraction");
                ShieldTube_3RadFractionPropertyBag.WriteProperty("ElementInArray", 0);
                ShieldTube_3RadFractionPropertyBag.WriteProperty("CaptionWidth", 5000);
                ShieldTube_3RadFractionPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.ShieldTube_3RadFraction = EDREditViewModel.GetEDREditViewModel(pApp, ShieldTube_3RadFractionPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag ShieldTube_1RadFractionPropertyBag = new EDRPropertyBag();
                ShieldTube_1RadFractionPropertyBag.WriteProperty("TabViewModel", this);
                ShieldTube_1RadFractionPropertyBag.WriteProperty("Variable", "ShieldTube_1RadFraction");
                ShieldTube_1RadFractionPropertyBag.WriteProperty("ElementInArray", 0);
                ShieldTube_1RadFractionPropertyBag.WriteProperty("CaptionWidth", 5000);
                ShieldTube_1RadFractionPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.ShieldTube_1RadFraction = EDREditViewModel.GetEDREditViewModel(pApp, ShieldTube_1RadFractionPropertyBag);
            }
            catch
            {
            }

            // This is the last field built; nothing follows it in InitViewModel.
            try
            {
                EDRPropertyBag ShieldTube_RadiationLoadPropertyBag = new EDRPropertyBag();
                ShieldTube_RadiationLoadPropertyBag.WriteProperty("TabViewModel", this);
                ShieldTube_RadiationLoadPropertyBag.WriteProperty("Variable", "ShieldTube_RadiationLoad");
                ShieldTube_RadiationLoadPropertyBag.WriteProperty("ElementInArray", 0);
                ShieldTube_RadiationLoadPropertyBag.WriteProperty("CaptionWidth", 5000);
                ShieldTube_RadiationLoadPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ShieldTube_RadiationLoadPropertyBag.WriteProperty("Alignment", 0);
                this.ShieldTube_RadiationLoad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ShieldTube_RadiationLoadPropertyBag);
            }
            catch
            {
            }



        }

    }
}
