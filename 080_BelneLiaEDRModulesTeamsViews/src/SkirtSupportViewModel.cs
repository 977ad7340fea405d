/*
 * Builds the Skirt tab's eleven input view models, four combo boxes and seven edit fields, each
 * bound by a property bag to the app variable whose name matches its property. Unlike the Shell
 * tab, it keeps no reference to the app and hooks no events. pApp is only handed to the two
 * factory methods, and nothing here links one field's state to another. Every control is built the
 * same way, in property declaration order, inside its own try block.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// The controls are read-only properties with private setters, so InitViewModel is the only
    /// place that fills them and each stays null until it runs.
    /// </summary>
    public class SkirtSupportViewModel : FormTabViewModelBase
    {
        public SkirtSupportViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Only the default caption is set here; all controls are created later in
            // InitViewModel, so right after construction every property is null.
            TabCaptionDefault = "Skirt";
        }

        /// <summary>
        /// The combo boxes are SkirtStruct, SkirtBaseRingType, SkirtClassOfConcrete and
        /// SkirtOpening; the other seven properties are edit fields.
        /// </summary>
        public EDRComboBoxViewModel SkirtStruct { get; private set; }

        public EDRComboBoxViewModel SkirtBaseRingType { get; private set; }

        public EDRComboBoxViewModel SkirtClassOfConcrete { get; private set; }

        public EDRPQEditViewModel SkirtRingHeight { get; private set; }

        public EDRPQEditViewModel SkirtThk { get; private set; }

        public EDRPQEditViewModel SkirtOD { get; private set; }

        public EDRComboBoxViewModel SkirtOpening { get; private set; }

        public EDRPQEditViewModel SkirtCutOutLength { get; private set; }

        public EDRPQEditViewModel SkirtCutOutReinfTks { get; private set; }

        public EDRPQEditViewModel SkirtCutOutReinfLength { get; private set; }

        public EDRPQEditViewModel SkirtBoltAllowStress { get; private set; }

        /// <summary>
        /// If a factory throws, the empty catch of its own block takes the exception. Only that
        /// property is left null, and the later blocks still run.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            try
            {
                // Each block uses a new bag, so no setting from one control carries into the next.
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The "Variable" string must match an app variable name; copying a block without
                // changing it would bind two properties to the same variable.
                propertyBag.WriteProperty("Variable", "SkirtStruct");
                // ElementInArray is 0 in all eleven bags, and every caption is hidden.
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                // Combo-box bags carry ImageHeight and ImageWidth, both 0, and no Alignment key.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                SkirtStruct = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtBaseRingType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                SkirtBaseRingType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtClassOfConcrete");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                SkirtClassOfConcrete = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtRingHeight");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                // Edit-field bags carry Alignment 0 instead of the image size keys, and they go to
                // GetEDRPQEditViewModel rather than the combo-box factory.
                propertyBag.WriteProperty("Alignment", 0);
                SkirtRingHeight = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtThk");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                SkirtThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtOD");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                // Unlike ShlCylOD on the Shell tab, this outer diameter field gets no ValueChanged
                // or ValueIsEmpty handlers, so editing it changes no other field's Enabled state
                // from here.
                SkirtOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtOpening");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // SkirtOpening is the last combo box. The cut-out fields after it are plain edit
                // fields built the same way, and nothing here enables or disables them based on
                // SkirtOpening.
                SkirtOpening = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtCutOutLength");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                SkirtCutOutLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtCutOutReinfTks");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                SkirtCutOutReinfTks = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtCutOutReinfLength");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                SkirtCutOutReinfLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SkirtBoltAllowStress");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                // Last control built; the method then returns without any layout helper call,
                // unlike the Shell tab's event handlers.
                SkirtBoltAllowStress = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }
        }
    }
}
