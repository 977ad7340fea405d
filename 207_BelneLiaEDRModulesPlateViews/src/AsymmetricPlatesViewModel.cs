/*
 * Backs the asymmetric plates tab. It builds two combo boxes, two EDRPQEditViewModel editors and
 * one localized caption. InitViewModel stores the app and refreshes PlateDataCaption through
 * LoadLanguage. It then builds PlateSymmetry, the two compressed pitch editors and SideOneIsHot in
 * that order, each guarded separately so one failure does not stop the rest.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class AsymmetricPlatesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// This default text is shown until LoadLanguage replaces it with the label found under the
        /// key PlateData.
        /// </summary>
        private String _PlateDataCaption = "Plate Data";
        public AsymmetricPlatesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Asymmetric Plates";
        }
        public EDRComboBoxViewModel PlateSymmetry { get; private set; }
        public EDRPQEditViewModel CompressedPlatePitchOnSideOne { get; private set; }
        public EDRPQEditViewModel CompressedPlatePitchOnSideTwo { get; private set; }
        public EDRComboBoxViewModel SideOneIsHot { get; private set; }

        /// <summary>
        /// The setter raises the change notice under the literal PlateDataCaption, which must stay
        /// equal to the property name.
        /// </summary>
        public String PlateDataCaption
        {
            get { return _PlateDataCaption; }
            set
            {
                _PlateDataCaption = value;
                Notify("PlateDataCaption");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            LoadLanguage(pApp);
            // Each try has an empty catch, so a control that fails to build stays null while the
            // later ones are still created.
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "PlateSymmetry");
                variableParameters1.WriteProperty("ElementInArray", 0);
                // CaptionWidth 3000 is written for both combo boxes in this file but not for the
                // two pitch editors.
                variableParameters1.WriteProperty("CaptionWidth", 3000);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);

                PlateSymmetry = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "CompressedPlatePitchOnSideOne");
                variableParameters1.WriteProperty("ElementInArray", 0);
                // The pitch editors get only the tab, variable, element 0 and caption style; no
                // image size entries are written for them.
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);


                CompressedPlatePitchOnSideOne = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "CompressedPlatePitchOnSideTwo");
                variableParameters1.WriteProperty("ElementInArray", 0);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);


                CompressedPlatePitchOnSideTwo = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("TabViewModel", this);
                variableParameters1.WriteProperty("Variable", "SideOneIsHot");
                variableParameters1.WriteProperty("ElementInArray", 0);
                variableParameters1.WriteProperty("CaptionWidth", 3000);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);

                SideOneIsHot = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
        
        }

        /// <summary>
        /// Returns early and keeps the current caption when the app is null or its ATVService is
        /// not an IATVService. The 'as' cast turns the second case into a quiet return instead of
        /// an exception.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
                return;

            IATVService pATVService = pApp.ATVService as IATVService;

            if (pATVService == null)
                return;

            // The lookup key PlateData differs from the default text Plate Data. Whatever GetLabel
            // returns replaces the default.
            PlateDataCaption = pATVService.GetLabel(pApp.Name, "PlateData", pApp.Language);
        }
    }
}
