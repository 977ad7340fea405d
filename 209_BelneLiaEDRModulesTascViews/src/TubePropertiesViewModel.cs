/*
 * Builds the tube properties tab with three quantity edits: thermal conductivity, density and
 * modulus of elasticity. InitViewModel sets the app and metadata path, then creates each edit from
 * an options bag in its own try/catch, so a failure leaves only that property null.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.TascViews
{
    public class TubePropertiesViewModel : FormTabViewModelBase
    {
        #region Private declaration
        
        #endregion


        #region Constructors

        public TubePropertiesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Tube Properties";
        }

        #endregion



        #region Public Property

        /// <summary>
        /// Built from the service path plus "DAT\MDB\Navigator_Tasc.mdb", as in the sibling tabs.
        /// </summary>
        public string MetaDBPath { get; private set; }
        public EDRPQEditViewModel TubeThCond { get; private set; }
        public EDRPQEditViewModel TubeDensity { get; private set; }
        public EDRPQEditViewModel TubeModElast { get; private set; }

        #endregion

        #region Public Functions

        /// <summary>
        /// There is no null check on pApp, so a null app throws at the ATVService access.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            string module = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + module + ".mdb";


            // Thermal conductivity

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TubeThCond");
                Options.WriteProperty("ElementInArray", 0);
                // All three edits pass the same UomWidth 100, CaptionWidth 479 and Alignment 0.
                // Changing the values in one block alone gives that row different sizing from the
                // other two.
                Options.WriteProperty("UomWidth", 100);
                Options.WriteProperty("CaptionWidth", 479);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment",0);
                TubeThCond =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }

          

            // Density

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TubeDensity");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("UomWidth", 100);
                Options.WriteProperty("CaptionWidth", 479);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment", 0);
                // A factory exception is swallowed and TubeDensity stays null, while the other
                // edits are still built.
                TubeDensity =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }



            // Modulus of elasticity

            try
            {
                EDRPropertyBag Options = new EDRPropertyBag();
                Options.WriteProperty("TabViewModel", this);
                Options.WriteProperty("Variable", "TubeModElast");
                Options.WriteProperty("ElementInArray", 0);
                Options.WriteProperty("UomWidth", 100);
                Options.WriteProperty("CaptionWidth", 479);
                Options.WriteProperty("CaptionVisibility", CBCaptionStyle.Auto);
                Options.WriteProperty("Alignment",0);
                // This is the last control. Any failure here leaves TubeModElast null with no
                // further effect.
                TubeModElast =
                    EDRPQEditViewModel.GetEDRPQEditViewModel(
                        pApp, Options);
            }
            catch { }
        }

        #endregion
    }
}
