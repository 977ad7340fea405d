/*
 * Builds the view model behind the "Vertical" form tab: it holds two image paths and thirteen
 * field view models, each keyed by a variable name. InitViewModel first builds the image paths
 * from the service's base path. It then creates each field by filling a fresh EDRPropertyBag and
 * passing it, with the app, to the static factory of the field's type. The bag always holds this
 * tab, the variable name, element 0 and the default caption style, plus a list or alignment where
 * given. The constructor only sets the caption, so the field properties stay null until
 * InitViewModel runs.
 */
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Uses TabCaptionDefault, Notify and the InitViewModel hook from its base chain rather than
    /// declaring them here.
    /// </summary>
    public class VerticalViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The container goes straight to the base; nothing here resolves from it.
        /// </summary>
        public VerticalViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the caption is set here, so a tab can be built without an IATVApp and filled
            // later.
            TabCaptionDefault = "Vertical";

        }

        /// <summary>
        /// Path of the angle diagram image, assigned once in InitViewModel.
        /// </summary>
        private string _ImagePath_Angle;
        /// <summary>
        /// The setter calls Notify on every assignment, even when the new value equals the old one.
        /// </summary>
        public string ImagePath_Angle
        {
            get
            {
                return _ImagePath_Angle;
            }
            set
            {
                _ImagePath_Angle = value;
                // The name is passed as text, so it must match the property name exactly or
                // anything keyed on that name will not react.
                Notify("ImagePath_Angle");
            }

        }
        private string _ImagePath_Vessel;
        public string ImagePath_Vessel
        {
            get
            {
                return _ImagePath_Vessel;
            }
            set
            {
                _ImagePath_Vessel = value;
                Notify("ImagePath_Vessel");
            }

        }

        /// <summary>
        /// These are assigned only inside InitViewModel (private setters). Each stays null until
        /// then, or if its factory call throws.
        /// </summary>
        public EDRMaterialViewModel SupVertRePadMtl { get; private set; }
        public EDRMaterialViewModel VertSupLugBoltMtl { get; private set; }
        public EDRPQEditViewModel SupADistFaceFrTshVer { get; private set; }
        public EDREditLstViewModel SupLocVert { get; private set; }
        public EDREditLstViewModel NumofSuppLugs { get; private set; }
        public EDRComboBoxViewModel SupTypeVer { get; private set; }
        public EDRPQEditViewModel SupVertMoment { get; private set; }
        public EDREditViewModel VerSupFactorK { get; private set; }
        public EDRPQEditViewModel TEMAbearingwidth { get; private set; }
        /// <summary>
        /// The four angle fields share the NozzleAngle list and differ only in their variable
        /// names.
        /// </summary>
        public EDRPQEditListViewModel SupAAng { get; private set; }
        public EDRPQEditListViewModel SupBAng { get; private set; }
        public EDRPQEditListViewModel SupCAng { get; private set; }
        public EDRPQEditListViewModel SupDAng { get; private set; }
        /// <summary>
        /// Must run before the view reads any field property. The image paths come first and sit
        /// outside any try, so a failure there ends the method before any field is built. After
        /// that, each field is built in its own try, so one failing factory leaves only that
        /// property null.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // GetPath() is joined with no separator, so it needs a trailing backslash: a base of
            // X\ gives X\Dat\Graphics\Vessel-vert-lug.png. If ATVService is not an IATVService,
            // the as cast yields null and the GetPath call throws.
            ImagePath_Vessel = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"Dat\Graphics\Vessel-vert-lug.png";
            ImagePath_Angle = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"Dat\Graphics\Angle-vertical_supp.png";
            try
            {
                // A new bag for each field keeps keys such as List or Alignment from carrying into
                // the next field.
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                // Passes the tab itself, so the created field view model gets a reference back to
                // it.
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupVertRePadMtl");
                // Every field on this tab is created with element index 0.
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                // Any exception from the factory is swallowed by the empty catch, which leaves
                // SupVertRePadMtl null while the next block still runs.
                this.SupVertRePadMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "VertSupLugBoltMtl");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                this.VertSupLugBoltMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupADistFaceFrTshVer");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                PropertyBag.WriteProperty("List", "");
                // Uses the same PQ edit factory as SupVertMoment and TEMAbearingwidth, but passes
                // a List key instead of Alignment.
                this.SupADistFaceFrTshVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupLocVert");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                // The list name equals the variable name here and for NumofSuppLugs, unlike the
                // angle fields, which all point at NozzleAngle.
                PropertyBag.WriteProperty("List", "SupLocVert");
                this.SupLocVert = EDREditLstViewModel.GetEDREditLstViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "NumofSuppLugs");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                PropertyBag.WriteProperty("List", "NumofSuppLugs");
                this.NumofSuppLugs = EDREditLstViewModel.GetEDREditLstViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupTypeVer");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                // The combo box gets only the four common keys, with no List or Alignment entry.
                this.SupTypeVer = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupVertMoment");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                // Alignment 0 is written here, for TEMAbearingwidth and for the four angle fields,
                // and nowhere else on this tab.
                PropertyBag.WriteProperty("Alignment", 0);
                this.SupVertMoment = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "VerSupFactorK");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                // VerSupFactorK is the only field built with the plain EDREditViewModel factory.
                this.VerSupFactorK = EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "TEMAbearingwidth");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                PropertyBag.WriteProperty("Alignment", 0);
                this.TEMAbearingwidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupAAng");
                // NozzleAngle is the list name shared by SupAAng through SupDAng.
                PropertyBag.WriteProperty("List", "NozzleAngle");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                PropertyBag.WriteProperty("Alignment", 0);
                this.SupAAng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupBAng");
                PropertyBag.WriteProperty("List", "NozzleAngle");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                PropertyBag.WriteProperty("Alignment", 0);
                this.SupBAng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupCAng");
                PropertyBag.WriteProperty("List", "NozzleAngle");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                PropertyBag.WriteProperty("Alignment", 0);
                this.SupCAng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "SupDAng");
                PropertyBag.WriteProperty("List", "NozzleAngle");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.ViewDefault);
                PropertyBag.WriteProperty("Alignment", 0);
                // This is the last field; if it throws, InitViewModel still returns normally
                // because its catch is empty.
                this.SupDAng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, PropertyBag);

            }
            catch
            {
            }
        }



    }
}
