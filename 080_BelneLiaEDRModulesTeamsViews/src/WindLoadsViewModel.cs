/*
 * Builds the view model for the "Wind Loads" form tab: three localized label strings and twelve
 * child editors, six EDRPQEditViewModel, five EDREditViewModel and one EDRComboBoxViewModel. The
 * constructor sets only the default caption, and InitViewModel must be called before any child
 * exists. That method stores the application object in App, loads the labels from App, then
 * creates each child through its type's static factory. Each factory gets a fresh EDRPropertyBag
 * whose "Variable" entry names the field and whose "TabViewModel" entry is this tab. Each creation
 * sits in its own try/catch that discards exceptions, so one failure leaves only that property
 * unassigned.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class WindLoadsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Child editors stay null after construction; only the fallback caption text is set here.
        /// </summary>
        public WindLoadsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Wind Loads";
        }
        /// <summary>
        /// This field and the two label fields below it are filled only through their setters,
        /// which LoadLanguage calls once per label.
        /// </summary>
        private String _WindLoads;
        public String WindLoads
        {
            get { return _WindLoads; }
            set
            {
                _WindLoads = value;
                Notify("WindLoads");
            }
        }
        private string _ToApplyWindSeismicLoads;
        public String ToApplyWindSeismicLoads
        {
            get { return _ToApplyWindSeismicLoads; }
            // As in the other two label setters, Notify fires on every assignment, including a
            // repeat of the same value. The literal name it passes must match the property if
            // either is renamed.
            set
            {
                _ToApplyWindSeismicLoads = value;
                Notify("ToApplyWindSeismicLoads");
            }
        }
        private String _WindSeismicLoad;
        public String WindSeismicLoad
        {
            get { return _WindSeismicLoad; }
            set
            {
                _WindSeismicLoad = value;
                Notify("WindSeismicLoad");
            }
        }

        /// <summary>
        /// The child editors from here down have private setters and are assigned only in
        /// InitViewModel. Any one of them keeps its previous value (null on the first call) when
        /// its factory call throws.
        /// </summary>
        public EDRPQEditViewModel WindLoadMomArm { get; private set; }

        /// <summary>
        /// Although it uses the plain EDREditViewModel, its bag still carries the empty "List"
        /// entry, as do the four other plain edit fields in this tab.
        /// </summary>
        public EDREditViewModel WindLoadVelPreExpCoef { get; private set; }

        public EDRPQEditViewModel WindLoadVessEffvLen { get; private set; }

        public EDRPQEditViewModel WindLoadVessEffvDia { get; private set; }

        public EDREditViewModel WindLoadTopogrFacKzt { get; private set; }

        public EDREditViewModel WindLoadGustResFac { get; private set; }

        public EDREditViewModel WindLoadForCoef { get; private set; }

        public EDREditViewModel WindLoadDirectFacKd { get; private set; }

        public EDRPQEditViewModel WindBasicSpeed { get; private set; }

        /// <summary>
        /// This is the only combo box in the tab; its bag carries image sizing keys instead of a
        /// "List" entry.
        /// </summary>
        public EDRComboBoxViewModel EquipCategoryWind { get; private set; }

        public EDRPQEditViewModel WindVelocityPress { get; private set; }

        public EDRPQEditViewModel WindNetForce { get; private set; }

        /// <summary>
        /// A null application returns before any lookup, leaving all three labels unchanged.
        /// Otherwise each label is looked up separately with the same application name and language
        /// and its own key, and each lookup goes through ATVService cast to IATVService.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }
            WindLoads = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "WindLoads", pApp.Language);
            ToApplyWindSeismicLoads = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ToApplyWindSeismicLoads", pApp.Language);
            WindSeismicLoad = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "WindSeismicLoad", pApp.Language);
        }

        /// <summary>
        /// The order is store App, load labels, then create the twelve children in declaration
        /// order. The children are passed pApp directly, which is the same object just assigned to
        /// App.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before LoadLanguage because the labels are loaded from App rather
            // than from the parameter.
            App = pApp;
            LoadLanguage(App);

            #region WindLoadMomArm

            try
            {
                // These are the common bag entries for every child in this tab: this tab as
                // "TabViewModel", a "Variable" string equal to the property name, "ElementInArray"
                // 0 and captions on top. All eleven edit children also add "List" as an empty
                // string. A new bag is made per child, so no entries carry over from one to the
                // next.
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadMomArm");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadMomArm = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindLoadVelPreExpCoef

            // This is the first plain EDREditViewModel; its bag is built exactly like those of the
            // PQ edit children around it.
            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadVelPreExpCoef");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadVelPreExpCoef = EDREditViewModel.GetEDREditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindLoadVessEffvLen

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadVessEffvLen");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadVessEffvLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindLoadVessEffvDia

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadVessEffvDia");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadVessEffvDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindLoadTopogrFacKzt

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadTopogrFacKzt");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadTopogrFacKzt = EDREditViewModel.GetEDREditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindLoadGustResFac

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadGustResFac");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadGustResFac = EDREditViewModel.GetEDREditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindLoadForCoef

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadForCoef");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadForCoef = EDREditViewModel.GetEDREditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindLoadDirectFacKd

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindLoadDirectFacKd");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindLoadDirectFacKd = EDREditViewModel.GetEDREditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindBasicSpeed

            // The unit-aware PQ editors and the plain editors are interleaved in this method.
            // Which factory is called depends only on the declared type of the target property.
            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindBasicSpeed");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindBasicSpeed = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region EquipCategoryWind

            try
            {
                // This bag omits "List" and instead sets "ImageHeight" and "ImageWidth" to 0 next
                // to the common entries.
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "EquipCategoryWind");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("ImageHeight", 0);
                oProperty.WriteProperty("ImageWidth", 0);
                EquipCategoryWind = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindVelocityPress

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindVelocityPress");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindVelocityPress = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion

            #region WindNetForce

            // This is the final child. Because every child has its own try/catch, a throw here
            // cannot undo the assignments made above, and no exception leaves InitViewModel from
            // any factory call.
            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "WindNetForce");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                WindNetForce = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
        }

    }
}
