/*
 * Builds the view model for the "Channel Side" form tab: four physical-quantity edit models, one
 * combo box model and two localized caption strings. InitViewModel stores the app and loads the
 * captions through Initialize and LoadLanguage before it builds any control. Each control is made
 * by a static factory from its own property bag. Each build sits in a separate try block, so a
 * failing factory call leaves only that property unassigned while the remaining controls are still
 * created.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamscViews
{
    public class ChannelSideViewModel : FormTabViewModelBase
    {
        #region Constructor
        public ChannelSideViewModel(IUnityContainer container)
            : base(container)
        {
            // Fixed English default caption for the tab; it is not looked up through LoadLanguage.
            TabCaptionDefault = "Channel Side";
        }
        #endregion


        #region Properties    
        /// <summary>
        /// Set only inside InitViewModel and null until it runs; assigning them raises no change
        /// notification, unlike the caption properties below.
        /// </summary>
        public EDRPQEditViewModel DesPressTS { get; private set; } 
         public EDRPQEditViewModel DesPressVacTS { get; private set; } 
       
        public EDRPQEditViewModel DesTempTS { get; private set; } 
        public EDRPQEditViewModel CorAllowTS { get; private set; } 
        public EDRComboBoxViewModel RadgrTS { get; private set; }

        /// <summary>
        /// Label keys passed to GetLabel in LoadLanguage; the text shown comes from the service,
        /// not from these strings.
        /// </summary>
        private static readonly string CorrAllZeroKey = "CorrAllZero";
        private static readonly string DesignSpecKey = "DesignSpec";

        private string _CorrAllZeroCaption;

        public string CorrAllZeroCaption
        {
            get { return _CorrAllZeroCaption; }
            // Signals a change under the property's own name, so a later LoadLanguage call reaches
            // bound views.
            set { _CorrAllZeroCaption = value; Notify("CorrAllZeroCaption"); }
        }

        private string _DesignSpecCaption;
        public string DesignSpecCaption
        {
            get { return _DesignSpecCaption; }
            set { _DesignSpecCaption = value; Notify("DesignSpecCaption"); }
        }
        #endregion


        #region InitializeViewModel
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            Initialize(App);

            // Each control gets its own property bag

            try
            {
                #region RadgrTS

                // The bag carries a back-reference to this tab, the variable name as a string,
                // element 0, a caption placed on the left, and zero image height and width for the
                // combo box.
                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "RadgrTS");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                epbag.WriteProperty("ImageHeight", 0);

                epbag.WriteProperty("ImageWidth", 0);



                RadgrTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

                #endregion
            }
            catch { }


            try
            {
                #region CorAllowTS

                // Edit-model bags get the same keys but no image size; only the Variable string
                // and the target property change from block to block.
                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "CorAllowTS");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                CorAllowTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);


                #endregion
            }
            catch { }

            try
            {
                #region DesTempTS

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "DesTempTS");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                DesTempTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);


                #endregion
            }
            catch { }

            try
            {
                #region DesPressVacTS

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "DesPressVacTS");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                DesPressVacTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);


                #endregion
            }
            catch { }

            try
            {
                #region DesPressTS

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "DesPressTS");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                // Last control built; if it throws, the catch swallows it and InitViewModel
                // returns normally with the earlier controls already assigned.
                DesPressTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbag);


                #endregion
            }
            catch { }
        }

        #endregion

        #region  Helpers


        /// <summary>
        /// Thin wrapper around LoadLanguage, called from InitViewModel after App is set.
        /// </summary>
        private void Initialize(IATVApp pApp)
        {
            LoadLanguage(pApp);
        }
        #endregion

        public override void LoadLanguage(IATVApp pApp)
        {
            // With no app the captions keep their current values, which are null on first use.
            if (pApp == null)
            {
                return;
            }

            // The service is cast with as, so it must implement IATVService or this call throws
            // NullReferenceException. Each label is looked up by app name, key and the app's
            // current language.
            CorrAllZeroCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, CorrAllZeroKey, pApp.Language);
            DesignSpecCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, DesignSpecKey, pApp.Language);

        }
    }
}
