/*
 * Builds the tie rods and spacers tab: a replace-with-tie-rods combo box, spacer and tie-rod
 * diameter edits, a tie-rod count edit, and a localized heading. InitViewModel sets the app and
 * metadata path, loads the heading through LoadLanguage and then creates each control in its own
 * try/catch.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    public class TieRodsSpacersViewModel : FormTabViewModelBase
    {
        #region Private declaration
        /// <summary>
        /// Backing field for the localized heading, filled only by LoadLanguage.
        /// </summary>
        private string _TieRodsSpacers;
       
        #endregion

        public TieRodsSpacersViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tie Rods/Spacers";
        }
        public EDREditViewModel TieRodNum { get; private set; }
        public EDRPQEditViewModel TieRodDia { get; private set; }
        public EDRPQEditViewModel SpacerDia { get; private set; }
        public EDRComboBoxViewModel TieRodReplace { get; private set; }
        /// <summary>
        /// The setter raises "TieRodsSpacers", so a language reload updates the heading in the
        /// view.
        /// </summary>
        public string TieRodsSpacers
        {
            get { return _TieRodsSpacers; }
            set
            {
                _TieRodsSpacers = value;

                Notify("TieRodsSpacers");
            }
        }
        public string MetaDBPath { get; private set; }

        #region Public Functions

        /// <summary>
        /// Unlike the language method, this does not check pApp for null, so a null app throws at
        /// the ATVService access before any control is made.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            string module = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + module + ".mdb";

            // The heading is loaded before the controls are built.
            LoadLanguage(pApp);


            // Replace at each spacers location by tie rods

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TieRodReplace");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                // A factory failure is swallowed and leaves that property null. The same holds for
                // the three edits below.
                TieRodReplace =
                    EDRComboBoxViewModel.GetEDRComboBoxViewModel(
                        pApp, Options);
            }
            catch { }



            // Spacer diameter

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "SpacerDia");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                SpacerDia =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }

            // Tie rod diameter

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TieRodDia");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                TieRodDia =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }

            // Number of tie rods

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TieRodNum");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                // The tie-rod count uses a plain edit, while the two diameters use quantity edits.
                TieRodNum =
                    EDREditViewModel.GetEDREditViewModel(
                        pApp, Options);
            }
            catch { }
        }
        #endregion

        #region Language support

        /// <summary>
        /// Base loading runs first. The heading is then looked up with the app name, the key
        /// "TieRodsSpacers" and the app's current language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);

            if (pApp == null) return;

            TieRodsSpacers = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TieRodsSpacers", pApp.Language);
        }

        #endregion
    }
}
