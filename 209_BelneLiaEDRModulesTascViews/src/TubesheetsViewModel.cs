/*
 * Builds the tubesheets tab: three image combo boxes for joint type, tubesheet type and expansion
 * joint, plus four quantity edits for front and rear tubesheet thickness and tube projection.
 * InitViewModel sets the app and metadata path, then creates each control from an options bag in
 * its own try/catch, so a failure leaves only that property null.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.TascViews
{
    public class TubesheetsViewModel : FormTabViewModelBase
    {
        #region Private declaration
        
        #endregion


        #region Constructors

        public TubesheetsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tubesheets";
        }

        #endregion



        #region Public Property

        public string MetaDBPath { get; private set; }
        public EDRComboBoxViewModel TubeToTshJntType { get; private set; }
        public EDRComboBoxViewModel TshType { get; private set; }
        public EDRComboBoxViewModel ExJnt { get; private set; }
        public EDRPQEditViewModel TshFrThk { get; private set; }
        public EDRPQEditViewModel TshReThk { get; private set; }
        public EDRPQEditViewModel TubeProjFrTsh { get; private set; }
        public EDRPQEditViewModel TubeProjReTsh { get; private set; }

        #endregion

        #region Public Functions

        /// <summary>
        /// There is no null check on pApp, so a null app throws at the ATVService access before any
        /// control is created.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            string module = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + module + ".mdb";


            // Tube - tubesheet joint type

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TubeToTshJntType");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                // The three combo boxes pass ImageHeight and ImageWidth 50, so their item images
                // share one 50 by 50 size.
                Options.WriteProperty("ImageHeight", 50);
                Options.WriteProperty("ImageWidth", 50);
                // A factory exception is caught and ignored, and TubeToTshJntType stays null.
                TubeToTshJntType =
                    EDRComboBoxViewModel.GetEDRComboBoxViewModel(
                        pApp, Options);
            }
            catch { }



            // tubesheet type

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TshType");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("ImageHeight", 50);
                Options.WriteProperty("ImageWidth", 50);
                // Built the same way as the joint-type combo box, with only the variable name
                // changed.
                TshType =
                    EDRComboBoxViewModel.GetEDRComboBoxViewModel(
                        pApp, Options);
            }
            catch { }



            // expansion joint

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "ExJnt");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("ImageHeight", 50);
                Options.WriteProperty("ImageWidth", 50);
                // A failure here leaves ExJnt null, and the four edits below are still created.
                ExJnt =
                    EDRComboBoxViewModel.GetEDRComboBoxViewModel(
                        pApp, Options);
            }
            catch { }



            // front tubesheet thickness

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TshFrThk");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                // The four quantity edits pass Alignment 0 and no image size, unlike the combo
                // boxes above.
                Options.WriteProperty("Alignment",0);
                // A factory exception is caught and ignored, and TshFrThk stays null.
                TshFrThk =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }

            // rear tubesheet thickness

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TshReThk");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment",0);
                // Matches the front thickness block with only the variable name changed. Keep the
                // two in step when changing options.
                TshReThk =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }



            // front tubes projection

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TubeProjFrTsh");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment",0);
                // Tube projection edits follow the thickness pattern, with variables TubeProjFrTsh
                // and TubeProjReTsh.
                TubeProjFrTsh =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }

            // rear tubes projection

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TubeProjReTsh");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment",0);
                // This is the last control. A failure here leaves TubeProjReTsh null and ends
                // InitViewModel normally.
                TubeProjReTsh =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }
        }

        #endregion
    }
}
