/*
 * Backs a Details form tab with two localized title strings, two image paths and eight editor view
 * models for support and saddle plate variables. InitViewModel drives everything: it stores the
 * app, fills the titles through LoadLanguage, builds the image paths from the service's base path,
 * then creates each editor from a property bag naming one variable. The string properties raise
 * change notification on every set so bound views refresh. The editor properties can only be set
 * inside this class. Each editor is built in its own try block, so a failure while building one
 * variable does not stop the rest.
 */
using System.Collections.Generic;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// DetailsViewModel Class 
    /// </summary>
    public class DetailsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing fields for the four bindable strings below; they stay null until InitViewModel
        /// or LoadLanguage assigns them.
        /// </summary>
        private string _ImagePath_b_supbas;
        private string _ImagePath_SaddleLocationC;
        private string _SadBasePltDim;
        private string _Supports;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public DetailsViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Fixed English caption set at construction, before any app is available, so it does
            // not come from the language service the way the two titles do.
            TabCaptionDefault = "Details";
        }

        /// <summary>
        /// GUI Supports Title
        /// </summary>
        public string Supports
        {
            get { return _Supports; }
            set
            {
                _Supports = value;
                // Notify is raised on every assignment, even when the new value equals the old
                // one, so bound views always re-read the property.
                Notify("Supports");
            }
        }

        /// <summary>
        /// GUI Saddle Bearing Plate Dimension Title
        /// </summary>
        public string SadBasePltDim
        {
            get { return _SadBasePltDim; }
            set
            {
                _SadBasePltDim = value;
                Notify("SadBasePltDim");
            }
        }

        /// <summary>
        /// GUI Saddle Image
        /// </summary>
        public string ImagePath_SaddleLocationC
        {
            get { return _ImagePath_SaddleLocationC; }
            set
            {
                _ImagePath_SaddleLocationC = value;
                Notify("ImagePath_SaddleLocationC");
            }
        }

        /// <summary>
        /// GUI Saddle Bearing Plate Dimension Image
        /// </summary>
        public string ImagePath_b_supbas
        {
            get { return _ImagePath_b_supbas; }
            set
            {
                _ImagePath_b_supbas = value;
                Notify("ImagePath_b_supbas");
            }
        }
        /// <summary>
        /// Support Base Plate Depth
        /// </summary>
        public EDRPQEditViewModel SupBasePltDepth { get; private set; }
        /// <summary>
        /// Support Base Plate Width
        /// </summary>
        public EDRPQEditViewModel SupBasePltWidth { get; private set; }
        /// <summary>
        /// Support Base Plate Thickness
        /// </summary>
        public EDRPQEditViewModel SupBasePltThk { get; private set; }
        /// <summary>
        /// Support Wear Plate Thickness
        /// </summary>
        public EDRPQEditViewModel SupWearPltThk { get; private set; }
        /// <summary>
        /// Surport A Elevation
        /// </summary>
        public EDRPQEditViewModel SupAElev { get; private set; }
        /// <summary>
        /// Shell Semi Subtended Angle
        /// </summary>
        public EDRPQEditViewModel SadShlAngCont { get; private set; }
        /// <summary>
        /// Saddle Wear Plate Width
        /// </summary>
        public EDRPQEditViewModel SadWearPltWidth { get; private set; }
        /// <summary>
        /// Saddle Wear Plate Material
        /// </summary>
        public EDRMaterialViewModel SadWearPlateMtll { get; private set; }

        /// <summary>
        /// Load any extra language strings that are required
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // With no app there is no service to ask, so the titles keep whatever value they had,
            // which is null on a fresh instance.
            if (pApp == null) return;
            // Each label is looked up by app name, a key equal to the property name, and the
            // current language; ATVService is cast to IATVService, so a service of another type
            // throws InvalidCastException here.
            Supports = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetLabel(pApp.Name, "Supports", pApp.Language);
            SadBasePltDim = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetLabel(pApp.Name, "SadBasePltDim", pApp.Language);
        }

        /// <summary>
        /// Initialize the View Model.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            (App) = pApp;
            // App is assigned first so the value handed to LoadLanguage is the new app rather than
            // any earlier one.
            LoadLanguage(App);
            // The GetPath() result is concatenated directly with a relative backslash path and no
            // separator is inserted, so a base of Base\ yields
            // Base\Dat\Graphics\SaddleLocationC.png.
            ImagePath_SaddleLocationC = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() +
                  "Dat\\Graphics\\SaddleLocationC.png";
            ImagePath_b_supbas = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() +
                  "Dat\\Graphics\\b_supbas.png";
            try
            {
                // The bag tells the factory which tab owns the editor, which variable to bind,
                // which array element to use (0, the first) and that its caption is shown; List is
                // written as an empty string.
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SupBasePltDepth");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                propBag.WriteProperty("List", "");
                // If any write or the factory throws, the empty catch discards the exception and
                // SupBasePltDepth stays unset, while the editors after it are still built.
                SupBasePltDepth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }
            // Same bag layout as the previous block with only the Variable name changed; a new bag
            // is created per editor, so no entry from an earlier variable carries over.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SupBasePltWidth");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                propBag.WriteProperty("List", "");
                SupBasePltWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SupBasePltThk");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                propBag.WriteProperty("List", "");
                SupBasePltThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SupWearPltThk");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                propBag.WriteProperty("List", "");
                SupWearPltThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SupAElev");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                propBag.WriteProperty("List", "");
                SupAElev = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SadShlAngCont");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                propBag.WriteProperty("List", "");
                SadShlAngCont = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SadWearPltWidth");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                // Unlike the five blocks before it, this bag writes Alignment 0 and omits the List
                // entry.
                propBag.WriteProperty("Alignment", 0);

                SadWearPltWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "SadWearPlateMtll");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionOn);
                // The material editor comes from a different factory,
                // EDRMaterialViewModel.GetEDRMaterialViewModel, and its bag carries neither List
                // nor Alignment.
                SadWearPlateMtll = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propBag);
            }
            catch
            {
            }
        }
    }
}
