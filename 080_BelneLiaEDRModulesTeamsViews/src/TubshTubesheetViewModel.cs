/*
 * Builds the view model for a tubesheet tab with eight child controls: six drop-down view models
 * and two EDRPQEditViewModel controls. Each control is tied to one named variable at element 0
 * with its caption hidden. The constructor only sets the default caption. InitViewModel creates
 * each control from its own fresh property bag inside its own try block, so a control whose
 * creation throws stays null while the others are still created. Unlike the tie rod tab,
 * InitViewModel here neither stores pApp in App nor loads any labels.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class TubshTubesheetViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Each control property is assigned only in InitViewModel; it is null before that call or
        /// when its creation threw.
        /// </summary>
        public EDRPQEditViewModel TubeDesStrength { get; private set; }
        public EDRComboBoxViewModel TubeToTshJntType { get; private set; }
        public EDRComboBoxViewModel TshExtType { get; private set; }
        public EDRComboBoxViewModel TshType { get; private set; }
        public EDRComboBoxViewModel TubeToTshWldStrength { get; private set; }
        /// <summary>
        /// Underscores appear in this identifier where the variable name has hyphens, since a C#
        /// identifier cannot contain '-'.
        /// </summary>
        public EDRComboBoxViewModel TubSh_UW_13_2NoBolt { get; private set; }
        public EDRComboBoxViewModel TshTubeHoleTolerance { get; private set; }
        public EDRPQEditViewModel TubShTubeHoleDiam { get; private set; }
        public TubshTubesheetViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tubesheet";
        }

        /// <summary>
        /// pApp is passed straight to each factory without a null check here.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            /* Start Tube/Tube Sheet Joint Config */
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The string spells the name with hyphens while the property uses underscores;
                // changing the string changes which variable the control is given.
                propertyBag.WriteProperty("Variable", "TubSh-UW-13-2NoBolt");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // A throw here is swallowed and the property stays null; the next block still
                // runs.
                TubSh_UW_13_2NoBolt = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeToTshWldStrength");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                TubeToTshWldStrength = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeDesStrength");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // Alignment is set only for the two EDRPQEditViewModel controls; the drop-down
                // bags leave it out.
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                TubeDesStrength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeToTshJntType");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Zero image height and width are written for every drop-down here except
                // TubSh_UW_13_2NoBolt and TubeToTshWldStrength, whose bags carry no image keys.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                TubeToTshJntType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TshExtType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // Here the image keys are written after CaptionVisibility rather than before it;
                // each key is still written once.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                TshExtType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TshType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                TshType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TshTubeHoleTolerance");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                TshTubeHoleTolerance = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubShTubeHoleDiam");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                propertyBag.WriteProperty("Alignment", EDRPQEditAlignment.LeftAlign);
                // Last control created; if it fails, InitViewModel still returns normally with
                // this property null.
                TubShTubeHoleDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
            /* End Tube/Tube Sheet Joint Config */
        }
    }
}
