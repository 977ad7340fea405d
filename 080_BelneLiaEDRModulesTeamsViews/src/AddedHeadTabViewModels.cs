using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    // Tab view models of the front and rear head forms that no file held. Each binds the fields its form
    // reaches (HdFrFormViewModel, HdReFormViewModel) to the case variable of the same name, as
    // RearHeadViewModel and HdReCoverDetailsViewModel do.
    public class FrontHeadViewModel : FormTabViewModelBase
    {
        public FrontHeadViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Front Head"; }

        public EDRComboBoxViewModel HdFrType { get; private set; }

        public EDRComboBoxViewModel HdFrCovType { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            HdFrType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, HeadTabFields.Bag(this, "HdFrType", CBCaptionStyle.Text));
            HdFrCovType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, HeadTabFields.Bag(this, "HdFrCovType", CBCaptionStyle.Text));
        }
    }

    /// <summary>
    /// Cover-details tab of the front head form; the form shows one section per cover shape.
    /// </summary>
    public class CoverDetailsViewModel : FormTabViewModelBase
    {
        private Visibility _ConeElbowVisible;
        private Visibility _ConeVisible;
        private Visibility _EllipticalVisible;
        private Visibility _TorisphericalVisible;
        private string _CoverStiffRingsCaption;

        public CoverDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Cover Details"; }

        public Visibility ConeElbowVisible { get { return _ConeElbowVisible; } set { _ConeElbowVisible = value; Notify("ConeElbowVisible"); } }

        public Visibility ConeVisible { get { return _ConeVisible; } set { _ConeVisible = value; Notify("ConeVisible"); } }

        public Visibility EllipticalVisible { get { return _EllipticalVisible; } set { _EllipticalVisible = value; Notify("EllipticalVisible"); } }

        public Visibility TorisphericalVisible { get { return _TorisphericalVisible; } set { _TorisphericalVisible = value; Notify("TorisphericalVisible"); } }

        public string CoverStiffRingsCaption { get { return _CoverStiffRingsCaption; } set { _CoverStiffRingsCaption = value; Notify("CoverStiffRingsCaption"); } }

        public EDRMaterialViewModel FHConeSRMtll { get; private set; }

        public EDRComboBoxViewModel FHConeNoLineofSupport { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            var bag = HeadTabFields.Bag(this, "FHConeSRMtll", CBCaptionStyle.NoCaption);
            bag.WriteProperty("NumberWidth", 60);
            FHConeSRMtll = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, bag);
            FHConeNoLineofSupport = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, HeadTabFields.Bag(this, "FHConeNoLineofSupport", CBCaptionStyle.NoCaption));
        }
    }

    /// <summary>
    /// S-type (floating head with backing device) tab of the rear head form.
    /// </summary>
    public class STypeViewModel : FormTabViewModelBase
    {
        public STypeViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "S Type"; }

        public EDRComboBoxViewModel IFHBkRngRecType { get; private set; }

        public EDRPQEditViewModel BRS_typeDesStd { get; private set; }

        public EDRPQEditViewModel BRAngleTEMAStyleA { get; private set; }

        public EDRPQEditViewModel BRAngleASME { get; private set; }

        public EDRComboBoxViewModel OnePassFLHType { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            IFHBkRngRecType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, HeadTabFields.Bag(this, "IFHBkRngRecType", CBCaptionStyle.Text));
            BRS_typeDesStd = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, HeadTabFields.Bag(this, "BRS_typeDesStd", CBCaptionStyle.Text));
            BRAngleTEMAStyleA = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, HeadTabFields.Bag(this, "BRAngleTEMAStyleA", CBCaptionStyle.Text));
            BRAngleASME = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, HeadTabFields.Bag(this, "BRAngleASME", CBCaptionStyle.Text));
            OnePassFLHType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, HeadTabFields.Bag(this, "OnePassFLHType", CBCaptionStyle.Text));
        }
    }

    public class FlatHeadsViewModel : FormTabViewModelBase
    {
        public FlatHeadsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Flat Heads"; }

        public override void InitViewModel(IATVApp pApp) { App = pApp; }
    }

    public class HdReCylinderDetailsViewModel : FormTabViewModelBase
    {
        public HdReCylinderDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Cylinder Details"; }

        public override void InitViewModel(IATVApp pApp) { App = pApp; }
    }

    public class HdReFlatHeadsViewModel : FormTabViewModelBase
    {
        public HdReFlatHeadsViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Flat Heads"; }

        public override void InitViewModel(IATVApp pApp) { App = pApp; }
    }

    internal static class HeadTabFields
    {
        /// <summary>
        /// The bag of a field of the tab bound to element 0 of the case variable.
        /// </summary>
        internal static EDRPropertyBag Bag(FormTabViewModelBase tab, string variable, CBCaptionStyle caption)
        {
            var epp = new EDRPropertyBag();
            epp.WriteProperty("TabViewModel", tab);
            epp.WriteProperty("Variable", variable);
            epp.WriteProperty("ElementInArray", 0);
            epp.WriteProperty("CaptionVisibility", caption);
            return epp;
        }
    }
}
