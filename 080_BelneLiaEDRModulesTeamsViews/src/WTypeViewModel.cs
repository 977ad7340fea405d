/*
 * Builds the view model behind a form tab whose default caption is "W Type": one localized label
 * string plus eight child editor view models. The constructor sets only the default caption.
 * InitViewModel must then be called with the application object: it first fills the label through
 * LoadLanguage, then creates each child from a fresh EDRPropertyBag that points back at this tab
 * and names the child's variable. Each child is created inside its own try/catch that discards any
 * exception, so a failing factory call leaves only that one property unset while the rest are
 * still built.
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
    public class WTypeViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The container goes straight to the base class. Only the fallback caption is set here;
        /// every child editor property stays null until InitViewModel runs.
        /// </summary>
        public WTypeViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "W Type";
        }
        /// <summary>
        /// Backing field for the localized label; it is written only through the Wtype setter,
        /// which LoadLanguage calls.
        /// </summary>
        private String _Wtype;
        public String Wtype
        {
            get { return _Wtype; }
            // Every assignment raises Notify, even when the value is unchanged. The name passed to
            // Notify is a string literal, so it must be edited by hand if the property is renamed.
            set
            {
                _Wtype = value;
                Notify("Wtype");
            }
        }

        /// <summary>
        /// Like the other child editors below, this has a private setter and is assigned only in
        /// InitViewModel; it keeps its previous value (null on the first call) if its factory call
        /// throws.
        /// </summary>
        public EDRMaterialViewModel HdwLanRingMtl { get; private set; }

        public EDRComboBoxViewModel HdWType { get; private set; }

        public EDRPQEditViewModel HdWLanRingOD { get; private set; }

        public EDRPQEditViewModel HdWLanRingID { get; private set; }

        public EDRPQEditViewModel HdWLanRingThk { get; private set; }

        public EDRPQEditViewModel HdWLanRingWidth { get; private set; }

        /// <summary>
        /// The slope field uses the plain EDREditViewModel rather than the PQ variant, and its bag
        /// is built without a "List" entry.
        /// </summary>
        public EDREditViewModel HdWLanRingSlope { get; private set; }

        public EDRPQEditViewModel HdWLanRingRec { get; private set; }

        /// <summary>
        /// A null application returns at once and leaves Wtype as it was. Otherwise the label is
        /// read with the application's name, the key "Wtype" and the application's language,
        /// through ATVService cast to IATVService.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }
            Wtype = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Wtype", pApp.Language);
        }

        /// <summary>
        /// The label is loaded before any child is built, and the children are then created in the
        /// order the properties are declared. pApp is passed on to every factory call; it is not
        /// stored on this object here.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            LoadLanguage(pApp);

            // Head W Type
            #region HdwLanRingMtl

            try
            {
                // Every bag in this method carries the same four entries: this tab as
                // "TabViewModel", a "Variable" string identical to the property being filled,
                // "ElementInArray" 0 and captions on top. The material editor alone adds
                // "NumberWidth" 60. The factory receives only pApp and this bag, so the "Variable"
                // string is what tells it which field to bind.
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdwLanRingMtl");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("NumberWidth", 60);
                HdwLanRingMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
            #region HdWType

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdWType");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                // The type combo box gets no "List" entry and no extra sizing keys, only the four
                // common entries.
                HdWType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
            #region HdWLanRingOD

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdWLanRingOD");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                // Each PQ edit child in this method adds a "List" entry set to an empty string on
                // top of the common entries.
                oProperty.WriteProperty("List", "");
                HdWLanRingOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
            #region HdWLanRingID

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdWLanRingID");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                HdWLanRingID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
            #region HdWLanRingThk

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdWLanRingThk");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                HdWLanRingThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
            #region HdWLanRingWidth

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdWLanRingWidth");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                HdWLanRingWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
            #region HdWLanRingSlope

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdWLanRingSlope");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                HdWLanRingSlope = EDREditViewModel.GetEDREditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
            #region HdWLanRingRec

            try
            {
                EDRPropertyBag oProperty = new EDRPropertyBag();
                oProperty.WriteProperty("TabViewModel", this);
                oProperty.WriteProperty("Variable", "HdWLanRingRec");
                oProperty.WriteProperty("ElementInArray", 0);
                oProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                oProperty.WriteProperty("List", "");
                // This is the last child created; if its factory throws, all earlier children are
                // already assigned.
                HdWLanRingRec = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oProperty);
            }
            catch { }

            #endregion
        }

    }
}
