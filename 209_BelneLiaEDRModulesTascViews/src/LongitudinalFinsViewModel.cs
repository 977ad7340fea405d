/*
 * Builds the view model for a Tasc form tab that edits fin data. InitViewModel returns at once
 * when the app is null. Otherwise it stores the app and builds the metadata path, loads labels,
 * then creates each field. The fields are PQ edits for longitudinal and high-fin dimensions, a
 * plain edit, a combo box for HighFinType and a material selector. Each field is created in its
 * own empty catch, so one failure leaves only that property unset. LoadLanguage fills TabTasTubes
 * from the service label table by key, while GboxOtherFin always gets fixed English text.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    public class LongitudinalFinsViewModel : FormTabViewModelBase
    {
        public LongitudinalFinsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // The default caption is fixed English text; it is not looked up from the label
            // service.
            TabCaptionDefault = "Fins";
        }

        /// <summary>
        /// This is the label key used in LoadLanguage to fill TabTasTubes.
        /// </summary>
        readonly string CS_tabTasTubes = "LongFinData";
        private string _TabTasTubes;
        private string _GboxOtherFin;

        public string MetaDBPath { get; private set; }

        public EDRPQEditViewModel LongitFinHt { get; private set; }

        public EDRPQEditViewModel LongitFinThk { get; private set; }

        public EDREditViewModel LongitFins { get; private set; }

        public EDRPQEditViewModel LongitFinRootSpc { get; private set; }

        public EDRPQEditViewModel LongitFinCutTwistLeng { get; private set; }

        public EDRComboBoxViewModel HighFinType { get; private set; }
        public EDRPQEditViewModel HighFinTipDiameter { get; private set; }
        public EDRPQEditViewModel HighFinThick { get; private set; }
        public EDRPQEditViewModel HighFinFreq { get; private set; }
        public EDRMaterialViewModel FinMaterial { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // With a null app nothing is set, so MetaDBPath, the labels and every field stay at
            // their defaults.
            if (pApp == null)
            {
                return;
            }
            this.App = pApp;

            string sPath, sSimType = "Tasc";

            // The prefix from GetPath() is joined without a separator, which yields a file named
            // Navigator_Tasc.mdb under DAT\MDB only if the prefix ends in one.
            sPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + sSimType + ".mdb";
            MetaDBPath = sPath;
            // Labels are loaded before the fields are built.
            LoadLanguage(pApp);

            #region LongitFinHt
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitFinHt");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                // Most PQ edit fields on this tab pass Alignment 0 together with ElementInArray 0
                // and a hidden caption.
                arg.WriteProperty("Alignment", 0);
                LongitFinHt = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, arg);
            }
            catch { }
            #endregion LongitFinHt

            #region LongitFinThk
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitFinThk");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                arg.WriteProperty("Alignment", 0);
                LongitFinThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, arg);
            }
            catch { }
            #endregion LongitFinThk

            #region LongitFins
            try
            {
                // Unlike the other fields, this one passes no ElementInArray and no Alignment, so
                // the factory's own defaults apply to both.
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitFins");
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                LongitFins = EDREditViewModel.GetEDREditViewModel(pApp, arg);
            }
            catch { }
            #endregion LongitFins

            #region LongitFinRootSpc
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitFinRootSpc");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                arg.WriteProperty("Alignment", 0);
                LongitFinRootSpc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, arg);
            }
            catch { }
            #endregion LongitFinRootSpc

            #region LongitFinCutTwistLeng
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "LongitFinCutTwistLeng");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                arg.WriteProperty("Alignment", 0);
                LongitFinCutTwistLeng = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, arg);
            }
            catch { }
            #endregion LongitFinCutTwistLeng

            #region HighFinType
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "HighFinType");
                arg.WriteProperty("ElementInArray", 0);
                // This is the only field that sets CaptionWidth 4500; the caption is still hidden.
                arg.WriteProperty("CaptionWidth", 4500);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                HighFinType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, arg);
            }
            catch { }
            #endregion HighFinType

            #region HighFinTipDiameter
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "HighFinTipDiameter");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                arg.WriteProperty("Alignment", 0);
                HighFinTipDiameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, arg);
            }
            catch { }
            #endregion HighFinTipDiameter

            #region HighFinThick
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "HighFinThick");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                arg.WriteProperty("Alignment", 0);
                HighFinThick = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, arg);
            }
            catch { }
            #endregion HighFinThick

            #region HighFinFreq
            try
            {
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "HighFinFreq");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                arg.WriteProperty("Alignment", 0);
                HighFinFreq = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, arg);
            }
            catch { }
            #endregion HighFinFreq

            #region FinMaterial
            try
            {
                // The material selector is the only field that also sets NumberWidth, and it uses
                // CaptionWidth 2500.
                EDRPropertyBag arg = new EDRPropertyBag();
                arg.WriteProperty("TabViewModel", this);
                arg.WriteProperty("Variable", "FinMaterial");
                arg.WriteProperty("ElementInArray", 0);
                arg.WriteProperty("CaptionWidth", 2500);
                arg.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                arg.WriteProperty("NumberWidth", 60);
                // If the factory throws, FinMaterial keeps its earlier value, which is null on the
                // first call.
                FinMaterial = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, arg);
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Holds the label looked up with the "LongFinData" key. The setter raises Notify on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public string TabTasTubes
        {
            get { return _TabTasTubes; }
            set
            {
                _TabTasTubes = value;
                Notify("TabTasTubes");
            }
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // Base labels load first; the null check comes after, so the base call always receives
            // pApp, null or not.
            base.LoadLanguage(pApp);
            if ((pApp == null))
            {
                return;
            }

            // Looks up the label by application name, key and current language.
            TabTasTubes = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_tabTasTubes, pApp.Language);
            // Unlike TabTasTubes, this caption is not looked up, so it stays English in every
            // language.
            GboxOtherFin = "Other Fin Data";
        }

        /// <summary>
        /// The setter raises Notify on each assignment, including every LoadLanguage call.
        /// </summary>
        public string GboxOtherFin
        {
            get { return _GboxOtherFin; }
            set
            {
                _GboxOtherFin = value;
                Notify("GboxOtherFin");
            }
        }
    }
}
