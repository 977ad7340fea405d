/*
 * Builds the adjoining-flange input tab. One caption, ReqInput, is fetched from the label service,
 * and three editors are created from property bags: two physical-quantity edit boxes and one combo
 * box. InitViewModel stores the app, loads the caption, then builds each editor in its own try
 * block. A failing factory call leaves only that property unset.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;


namespace BelneLia.EDR.Modules.TeamscViews
{
    public class AdjoiningFlangeViewModel : FormTabViewModelBase
    {
        #region 0. Constructors
        /// <summary>
        /// The default caption is "Adjoining Flange"; the editors are created later, by
        /// InitViewModel.
        /// </summary>
        public AdjoiningFlangeViewModel(IUnityContainer container) : base(container) { TabCaptionDefault = "Adjoining Flange"; }
        #endregion

        #region 1. 国际化
        string _ReqInput;
        public string ReqInput { get { return _ReqInput; } set { _ReqInput = value; Notify("ReqInput"); } }

        /// <summary>
        /// Returns early without changing ReqInput when no application is given.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (null == pApp)
            {
                return;
            }
            ReqInput = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ReqInput", pApp.Language);
        }

        #endregion

        #region 2. 一般属性
        public EDRPQEditViewModel FlgRevAdjFlgThk_g0 { get; private set; }

        public EDRPQEditViewModel FlgRevAdjFlgHub_g1 { get; private set; }

        public EDRComboBoxViewModel FlgRevTEMALoadConcFac { get; private set; }




        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            this.LoadLanguage(pApp);

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                // The variable name contains a hyphen, which a C# identifier cannot hold, so the
                // property spells it with an underscore. The string, not the property name,
                // decides the binding.
                p1.WriteProperty("Variable", "FlgRevAdjFlgThk-g0");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.FlgRevAdjFlgThk_g0 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "FlgRevAdjFlgHub-g1");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                p1.WriteProperty("Alignment", 0);
                this.FlgRevAdjFlgHub_g1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, p1);

            }
            catch
            {

            }

            try
            {
                EDRPropertyBag p1 = new EDRPropertyBag();
                p1.WriteProperty("TabViewModel", this);
                p1.WriteProperty("Variable", "FlgRevTEMALoadConcFac");
                p1.WriteProperty("ElementInArray", 0);
                p1.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisibilityVisible);
                // The combo box bag carries ImageHeight and ImageWidth set to 0 in place of the
                // Alignment entry that the edit boxes get.
                p1.WriteProperty("ImageHeight", 0);
                p1.WriteProperty("ImageWidth", 0);
                this.FlgRevTEMALoadConcFac = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, p1);

            }
            catch
            {

            }

        }

        #endregion




    }


}
