/*
 * Backs a form tab whose default caption is "Method/Dimensions": it loads five localized label
 * strings and creates one child view model per input variable shown on the tab. InitViewModel must
 * run before the tab is used, because it stores the application object and fills every child
 * property; until then they are null. Each child gets a property bag naming this tab and its
 * scalar variable. The unit-of-measure children each receive a pair of those variable names. Two
 * internal handlers read the TshCldMtlTS scalar into CladMatSel, and on focus they can reset
 * TubShCladType to "0".
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class MethodDimensionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing fields for the label properties below. They stay null until LoadLanguage assigns
        /// text from the application's label service.
        /// </summary>
        private string _CladMat;

        private string _DesMethod;

        private string _Dimensions;

        private string _Front;

        private string _Rear;

        /// <summary>
        /// Last value parsed from the TshCldMtlTS scalar by the two handlers at the end of the
        /// class. It is 0 before either handler runs, and also whenever the scalar text is not an
        /// integer, because int.TryParse writes 0 on failure.
        /// </summary>
        internal int CladMatSel;

        /// <summary>
        /// Only passes the container to the base and sets the default caption. The child view
        /// models are not created here, so every one of them stays null until InitViewModel runs.
        /// </summary>
        public MethodDimensionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Method/Dimensions";
        }

        /// <summary>
        /// Each label setter stores the text and calls Notify with the property's own name as a
        /// literal string, so renaming a property also means changing that string. There is no
        /// equality check, so assigning the same text again still raises a notification.
        /// </summary>
        public string Front
        {
            get { return this._Front; }
            set
            {
                this._Front = value;
                Notify("Front");
            }
        }

        public string Rear
        {
            get { return this._Rear; }
            set
            {
                this._Rear = value;
                Notify("Rear");
            }
        }
        public string Dimensions
        {
            get { return this._Dimensions; }
            set
            {
                this._Dimensions = value;
                Notify("Dimensions");
            }
        }

        public string DesMethod
        {
            get { return this._DesMethod; }
            set
            {
                this._DesMethod = value;
                Notify("DesMethod");
            }
        }

        public string CladMat
        {
            get { return this._CladMat; }
            set
            {
                this._CladMat = value;
                Notify("CladMat");
            }
        }

        /// <summary>
        /// These child view models have private setters and are assigned only inside InitViewModel.
        /// One stays null if its factory call threw, because that exception is discarded and
        /// initialization moves on to the next block.
        /// </summary>
        public EDREditViewModel TshReTSCldThk { get; private set; }
        public EDREditViewModel TshReTSCldDia { get; private set; }
        public EDRComboBoxViewModel TshDesMethod { get; private set; }
        public EDREditViewModel TshRePaPaGrDepth { get; private set; }
        public EDREditViewModel TshFrPaPaGrDepth { get; private set; }
        public EDREditViewModel TshRePaPaGrWidth { get; private set; }
        public EDREditViewModel TshFrPaPaGrWidth { get; private set; }
        public EDREditViewModel TshReThk { get; private set; }
        public EDREditViewModel TshFrThk { get; private set; }
        public EDREditViewModel TshReOD { get; private set; }
        public EDREditViewModel TshFrOD { get; private set; }
        public EDRMaterialViewModel TshCldMtlTS { get; private set; }
        public EDRComboBoxViewModel TubShCladType { get; private set; }
        public EDRComboBoxViewModel CldMtlCreditTubSh { get; private set; }
        public EDRComboBoxViewModel TubShJunctionOptions { get; private set; }
        public EDRPQEditViewModel VacTshDesTemp { get; private set; }
        public EDRComboBoxViewModel UHX_13_8RadExp { get; private set; }
        public EDRPQEditViewModel TshMeanMetalTemp { get; private set; }

        /// <summary>
        /// Each unit-of-measure view model is built from a collection holding two variable names,
        /// each at index 0. It is not built from the edit view models themselves, so it does not
        /// depend on whether those edits were created successfully.
        /// </summary>
        public EDRUOMViewModel UombTeaTshOD { get; private set; }
        public EDRUOMViewModel UombTeaTshThk { get; private set; }
        public EDRUOMViewModel UombTeaPaPaGrW { get; private set; }
        public EDRUOMViewModel UombTeaPaPaGrD { get; private set; }
        public EDRUOMViewModel UombTeaCladOD { get; private set; }
        public EDRUOMViewModel UombTeaCladThk { get; private set; }

        public EDREditViewModel TshFrTSCldThk { get; private set; }
        public EDREditViewModel TshFrTSCldDia { get; private set; }
        public EDRPQEditViewModel TshDesTemp { get; private set; }

        /// <summary>
        /// Asks the application's service for one label per key, using the app name and current
        /// language. Each key string is the same as the property it fills, for example "Rear" into
        /// Rear.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // With no application object, the method returns and the labels keep their earlier
            // values, which are null on a first call.
            if (pApp == null)
                return;
            Front = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Front", pApp.Language);
            Rear = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Rear", pApp.Language);
            Dimensions = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Dimensions", pApp.Language);
            DesMethod = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "DesMethod", pApp.Language);
            CladMat = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "CladMat", pApp.Language);
        }

        /// <summary>
        /// Builds every child view model of the tab, with each one in its own try block, so a
        /// failure in one leaves only that property unset and does not stop the rest. The order is:
        /// edits for the TshFr cladding values, then the six unit-of-measure groups, then the
        /// remaining edits, combo boxes, material and PQ edits.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App is stored before anything else because MtlTshFrCldMtlTS_GotFocus and
            // MtlTshFrCldMtlTS_Validate read it, and they return early while it is null.
            this.App = pApp;
            this.LoadLanguage(pApp);

            #region Edits
            // Pattern shared by every single-variable control: TabViewModel is this tab, Variable
            // is the scalar name, ElementInArray is 0 for every control on this tab, and
            // CaptionVisibility is Hidden. The bag is then passed with the app to the type's
            // static factory.
            try
            {
                EDRPropertyBag TshFrTSCldThkProperties = new EDRPropertyBag();
                TshFrTSCldThkProperties.WriteProperty("TabViewModel", this);
                TshFrTSCldThkProperties.WriteProperty("Variable", "TshFrTSCldThk");
                TshFrTSCldThkProperties.WriteProperty("ElementInArray", 0);
                TshFrTSCldThkProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshFrTSCldThk = EDREditViewModel.GetEDREditViewModel(pApp, TshFrTSCldThkProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshFrTSCldDiaProperties = new EDRPropertyBag();
                TshFrTSCldDiaProperties.WriteProperty("TabViewModel", this);
                TshFrTSCldDiaProperties.WriteProperty("Variable", "TshFrTSCldDia");
                TshFrTSCldDiaProperties.WriteProperty("ElementInArray", 0);
                TshFrTSCldDiaProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshFrTSCldDia = EDREditViewModel.GetEDREditViewModel(pApp, TshFrTSCldDiaProperties);
            }
            catch { }
            #endregion

            #region UOM

            // TshFrTSCldThk and TshReTSCldThk go into one collection, so a single UombTeaCladThk
            // view model is created for the pair rather than one for each variable.
            try
            {
                ScalarIndexCollection ThealTubShCladThkValues = new ScalarIndexCollection();
                ThealTubShCladThkValues.Add("TshFrTSCldThk", 0);
                ThealTubShCladThkValues.Add("TshReTSCldThk", 0);

                EDRPropertyBag TshAllCladThkUomParameters = new EDRPropertyBag();
                TshAllCladThkUomParameters.WriteProperty("TabViewModel", this);
                TshAllCladThkUomParameters.WriteProperty("ScalarIndexCollection", ThealTubShCladThkValues);
                UombTeaCladThk = EDRUOMViewModel.GetEDRUOMViewModel(pApp, TshAllCladThkUomParameters);
            }
            catch { }

            // The same pairing for TshFrTSCldDia and TshReTSCldDia, which is assigned to
            // UombTeaCladOD.
            try
            {
                ScalarIndexCollection ThealTubShCladDiaValues = new ScalarIndexCollection();
                ThealTubShCladDiaValues.Add("TshFrTSCldDia", 0);
                ThealTubShCladDiaValues.Add("TshReTSCldDia", 0);

                EDRPropertyBag TshAllCladDiaUomParameters = new EDRPropertyBag();
                TshAllCladDiaUomParameters.WriteProperty("TabViewModel", this);
                TshAllCladDiaUomParameters.WriteProperty("ScalarIndexCollection", ThealTubShCladDiaValues);
                UombTeaCladOD = EDRUOMViewModel.GetEDRUOMViewModel(pApp, TshAllCladDiaUomParameters);
            }
            catch { }

            // Pairs TshFrPaPaGrDepth with TshRePaPaGrDepth, which is assigned to UombTeaPaPaGrD.
            try
            {
                ScalarIndexCollection ThealTubShPaPaGrDepthValues = new ScalarIndexCollection();
                ThealTubShPaPaGrDepthValues.Add("TshFrPaPaGrDepth", 0);
                ThealTubShPaPaGrDepthValues.Add("TshRePaPaGrDepth", 0);

                EDRPropertyBag TshAllPaPaGrDepthUomParameters = new EDRPropertyBag();
                TshAllPaPaGrDepthUomParameters.WriteProperty("TabViewModel", this);
                TshAllPaPaGrDepthUomParameters.WriteProperty("ScalarIndexCollection", ThealTubShPaPaGrDepthValues);
                UombTeaPaPaGrD = EDRUOMViewModel.GetEDRUOMViewModel(pApp, TshAllPaPaGrDepthUomParameters);
            }
            catch { }

            // Pairs TshFrPaPaGrWidth with TshRePaPaGrWidth, which is assigned to UombTeaPaPaGrW.
            try
            {

                ScalarIndexCollection ThealTubShPaPaGrWidthValues = new ScalarIndexCollection();
                ThealTubShPaPaGrWidthValues.Add("TshFrPaPaGrWidth", 0);
                ThealTubShPaPaGrWidthValues.Add("TshRePaPaGrWidth", 0);

                EDRPropertyBag TshAllPaPaGrWidthUomParameters = new EDRPropertyBag();
                TshAllPaPaGrWidthUomParameters.WriteProperty("TabViewModel", this);
                TshAllPaPaGrWidthUomParameters.WriteProperty("ScalarIndexCollection", ThealTubShPaPaGrWidthValues);
                UombTeaPaPaGrW = EDRUOMViewModel.GetEDRUOMViewModel(pApp, TshAllPaPaGrWidthUomParameters);
            }
            catch { }

            // Pairs TshFrOD with TshReOD, which is assigned to UombTeaTshOD.
            try
            {

                ScalarIndexCollection ThealTubShODValues = new ScalarIndexCollection();
                ThealTubShODValues.Add("TshFrOD", 0);
                ThealTubShODValues.Add("TshReOD", 0);

                EDRPropertyBag TshAllODUomParameters = new EDRPropertyBag();
                TshAllODUomParameters.WriteProperty("TabViewModel", this);
                TshAllODUomParameters.WriteProperty("ScalarIndexCollection", ThealTubShODValues);
                UombTeaTshOD = EDRUOMViewModel.GetEDRUOMViewModel(pApp, TshAllODUomParameters);
            }
            catch { }

            // Pairs TshFrThk with TshReThk. Despite the local names, the result is assigned to
            // UombTeaTshThk.
            try
            {

                ScalarIndexCollection ThealTubShDimValues = new ScalarIndexCollection();
                ThealTubShDimValues.Add("TshFrThk", 0);
                ThealTubShDimValues.Add("TshReThk", 0);

                EDRPropertyBag TshAllDimUomParameters = new EDRPropertyBag();
                TshAllDimUomParameters.WriteProperty("TabViewModel", this);
                TshAllDimUomParameters.WriteProperty("ScalarIndexCollection", ThealTubShDimValues);
                UombTeaTshThk = EDRUOMViewModel.GetEDRUOMViewModel(pApp, TshAllDimUomParameters);
            }
            catch { }
            #endregion

            #region Edits
            // The TshRe cladding edits are created after the unit-of-measure groups that already
            // list their variable names. The groups hold only names, so they do not need these
            // edits to exist yet.
            try
            {
                EDRPropertyBag TshReTSCldThkProperties = new EDRPropertyBag();
                TshReTSCldThkProperties.WriteProperty("TabViewModel", this);
                TshReTSCldThkProperties.WriteProperty("Variable", "TshReTSCldThk");
                TshReTSCldThkProperties.WriteProperty("ElementInArray", 0);
                TshReTSCldThkProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshReTSCldThk = EDREditViewModel.GetEDREditViewModel(pApp, TshReTSCldThkProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshReTSCldDiaProperties = new EDRPropertyBag();
                TshReTSCldDiaProperties.WriteProperty("TabViewModel", this);
                TshReTSCldDiaProperties.WriteProperty("Variable", "TshReTSCldDia");
                TshReTSCldDiaProperties.WriteProperty("ElementInArray", 0);
                TshReTSCldDiaProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshReTSCldDia = EDREditViewModel.GetEDREditViewModel(pApp, TshReTSCldDiaProperties);
            }
            catch { }

            // Of the combo boxes, only TshDesMethod, TubShJunctionOptions and UHX_13_8RadExp also
            // write ImageHeight and ImageWidth as 0. TubShCladType and CldMtlCreditTubSh leave
            // those keys out of their bags.
            try
            {
                EDRPropertyBag TshDesMethodProperties = new EDRPropertyBag();
                TshDesMethodProperties.WriteProperty("TabViewModel", this);
                TshDesMethodProperties.WriteProperty("Variable", "TshDesMethod");
                TshDesMethodProperties.WriteProperty("ElementInArray", 0);
                TshDesMethodProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshDesMethodProperties.WriteProperty("ImageHeight", 0);
                TshDesMethodProperties.WriteProperty("ImageWidth", 0);
                TshDesMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TshDesMethodProperties);
            }
            catch { }
            try
            {
                EDRPropertyBag TshRePaPaGrDepthProperties = new EDRPropertyBag();
                TshRePaPaGrDepthProperties.WriteProperty("TabViewModel", this);
                TshRePaPaGrDepthProperties.WriteProperty("Variable", "TshRePaPaGrDepth");
                TshRePaPaGrDepthProperties.WriteProperty("ElementInArray", 0);
                TshRePaPaGrDepthProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshRePaPaGrDepth = EDREditViewModel.GetEDREditViewModel(pApp, TshRePaPaGrDepthProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshFrPaPaGrDepthProperties = new EDRPropertyBag();
                TshFrPaPaGrDepthProperties.WriteProperty("TabViewModel", this);
                TshFrPaPaGrDepthProperties.WriteProperty("Variable", "TshFrPaPaGrDepth");
                TshFrPaPaGrDepthProperties.WriteProperty("ElementInArray", 0);
                TshFrPaPaGrDepthProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshFrPaPaGrDepth = EDREditViewModel.GetEDREditViewModel(pApp, TshFrPaPaGrDepthProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshRePaPaGrWidthProperties = new EDRPropertyBag();
                TshRePaPaGrWidthProperties.WriteProperty("TabViewModel", this);
                TshRePaPaGrWidthProperties.WriteProperty("Variable", "TshRePaPaGrWidth");
                TshRePaPaGrWidthProperties.WriteProperty("ElementInArray", 0);
                TshRePaPaGrWidthProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshRePaPaGrWidth = EDREditViewModel.GetEDREditViewModel(pApp, TshRePaPaGrWidthProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshFrPaPaGrWidthProperties = new EDRPropertyBag();
                TshFrPaPaGrWidthProperties.WriteProperty("TabViewModel", this);
                TshFrPaPaGrWidthProperties.WriteProperty("Variable", "TshFrPaPaGrWidth");
                TshFrPaPaGrWidthProperties.WriteProperty("ElementInArray", 0);
                TshFrPaPaGrWidthProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshFrPaPaGrWidth = EDREditViewModel.GetEDREditViewModel(pApp, TshFrPaPaGrWidthProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshReThkProperties = new EDRPropertyBag();
                TshReThkProperties.WriteProperty("TabViewModel", this);
                TshReThkProperties.WriteProperty("Variable", "TshReThk");
                TshReThkProperties.WriteProperty("ElementInArray", 0);
                TshReThkProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshReThk = EDREditViewModel.GetEDREditViewModel(pApp, TshReThkProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshFrThkProperties = new EDRPropertyBag();
                TshFrThkProperties.WriteProperty("TabViewModel", this);
                TshFrThkProperties.WriteProperty("Variable", "TshFrThk");
                TshFrThkProperties.WriteProperty("ElementInArray", 0);
                TshFrThkProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshFrThk = EDREditViewModel.GetEDREditViewModel(pApp, TshFrThkProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshReODProperties = new EDRPropertyBag();
                TshReODProperties.WriteProperty("TabViewModel", this);
                TshReODProperties.WriteProperty("Variable", "TshReOD");
                TshReODProperties.WriteProperty("ElementInArray", 0);
                TshReODProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshReOD = EDREditViewModel.GetEDREditViewModel(pApp, TshReODProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshFrODProperties = new EDRPropertyBag();
                TshFrODProperties.WriteProperty("TabViewModel", this);
                TshFrODProperties.WriteProperty("Variable", "TshFrOD");
                TshFrODProperties.WriteProperty("ElementInArray", 0);
                TshFrODProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshFrOD = EDREditViewModel.GetEDREditViewModel(pApp, TshFrODProperties);
            }
            catch { }

            // The material control is bound to TshCldMtlTS, the same scalar that the two handlers
            // parse into CladMatSel.
            try
            {
                EDRPropertyBag TshCldMtlTSProperties = new EDRPropertyBag();
                TshCldMtlTSProperties.WriteProperty("TabViewModel", this);
                TshCldMtlTSProperties.WriteProperty("Variable", "TshCldMtlTS");
                TshCldMtlTSProperties.WriteProperty("ElementInArray", 0);
                TshCldMtlTSProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshCldMtlTS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, TshCldMtlTSProperties);
            }
            catch { }


            // TubShCladType is the scalar that MtlTshFrCldMtlTS_GotFocus may overwrite with "0".
            try
            {
                EDRPropertyBag TubShCladTypeProperties = new EDRPropertyBag();
                TubShCladTypeProperties.WriteProperty("TabViewModel", this);
                TubShCladTypeProperties.WriteProperty("Variable", "TubShCladType");
                TubShCladTypeProperties.WriteProperty("ElementInArray", 0);
                TubShCladTypeProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TubShCladType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TubShCladTypeProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag CldMtlCreditTubShProperties = new EDRPropertyBag();
                CldMtlCreditTubShProperties.WriteProperty("TabViewModel", this);
                CldMtlCreditTubShProperties.WriteProperty("Variable", "CldMtlCreditTubSh");
                CldMtlCreditTubShProperties.WriteProperty("ElementInArray", 0);
                CldMtlCreditTubShProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                CldMtlCreditTubSh = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, CldMtlCreditTubShProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TubShJunctionOptionsProperties = new EDRPropertyBag();
                TubShJunctionOptionsProperties.WriteProperty("TabViewModel", this);
                TubShJunctionOptionsProperties.WriteProperty("Variable", "TubShJunctionOptions");
                TubShJunctionOptionsProperties.WriteProperty("ElementInArray", 0);
                TubShJunctionOptionsProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TubShJunctionOptionsProperties.WriteProperty("ImageHeight", 0);
                TubShJunctionOptionsProperties.WriteProperty("ImageWidth", 0);
                TubShJunctionOptions = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TubShJunctionOptionsProperties);
            }
            catch { }

            // The three PQ edits (VacTshDesTemp, TshDesTemp and TshMeanMetalTemp) are the only
            // controls here that also write Alignment 0 into their bags.
            try
            {
                EDRPropertyBag VacTshDesTempProperties = new EDRPropertyBag();
                VacTshDesTempProperties.WriteProperty("TabViewModel", this);
                VacTshDesTempProperties.WriteProperty("Variable", "VacTshDesTemp");
                VacTshDesTempProperties.WriteProperty("ElementInArray", 0);
                VacTshDesTempProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                VacTshDesTempProperties.WriteProperty("Alignment", 0);
                VacTshDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, VacTshDesTempProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshDesTempProperties = new EDRPropertyBag();
                TshDesTempProperties.WriteProperty("TabViewModel", this);
                TshDesTempProperties.WriteProperty("Variable", "TshDesTemp");
                TshDesTempProperties.WriteProperty("ElementInArray", 0);
                TshDesTempProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshDesTempProperties.WriteProperty("Alignment", 0);
                TshDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TshDesTempProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag UHX_13_8RadExpProperties = new EDRPropertyBag();
                UHX_13_8RadExpProperties.WriteProperty("TabViewModel", this);
                // The scalar name is written with hyphens, while the property uses underscores
                // because a C# identifier cannot contain a hyphen. A lookup must use the
                // hyphenated string.
                UHX_13_8RadExpProperties.WriteProperty("Variable", "UHX-13-8RadExp");
                UHX_13_8RadExpProperties.WriteProperty("ElementInArray", 0);
                UHX_13_8RadExpProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                UHX_13_8RadExpProperties.WriteProperty("ImageHeight", 0);
                UHX_13_8RadExpProperties.WriteProperty("ImageWidth", 0);
                UHX_13_8RadExp = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, UHX_13_8RadExpProperties);
            }
            catch { }

            try
            {
                EDRPropertyBag TshMeanMetalTempProperties = new EDRPropertyBag();
                TshMeanMetalTempProperties.WriteProperty("TabViewModel", this);
                TshMeanMetalTempProperties.WriteProperty("Variable", "TshMeanMetalTemp");
                TshMeanMetalTempProperties.WriteProperty("ElementInArray", 0);
                TshMeanMetalTempProperties.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                TshMeanMetalTempProperties.WriteProperty("Alignment", 0);
                TshMeanMetalTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TshMeanMetalTempProperties);
            }
            catch { }

            #endregion
        }

        /// <summary>
        /// Runs when the TshCldMtlTS material control gains focus. It refreshes CladMatSel, and if
        /// no positive material selection is present it forces a positive TubShCladType back to
        /// "0". For example, TshCldMtlTS "" with TubShCladType "2" gives CladMatSel 0 and then
        /// writes "0", while TshCldMtlTS "5" changes nothing.
        /// </summary>
        internal void MtlTshFrCldMtlTS_GotFocus()
        {
            if (App == null)
                return;

            // Writes straight into the CladMatSel field. Non-numeric text therefore leaves it at
            // 0, which the next check treats the same as an explicit zero or a negative value.
            int.TryParse(App.Scalars["TshCldMtlTS"].szValue, out CladMatSel);

            if (CladMatSel <= 0)
            {
                int iTubShCladTypeSel;
                int.TryParse(App.Scalars["TubShCladType"].szValue, out iTubShCladTypeSel);
                // The reset happens only when the clad type is positive. A value that is already
                // 0, negative or unparsable is left untouched, which avoids a needless write.
                if (iTubShCladTypeSel > 0)
                {
                    // SetValue takes both arguments by ref, so they must be local variables rather
                    // than literals. shortReturnCode starts at 0 and receives the call's return
                    // code.
                    short shortReturnCode = 0;
                    string szValue = "0";
                    App.Scalars["TubShCladType"].SetValue(ref szValue, ref shortReturnCode);
                }

            }
        }

        /// <summary>
        /// Runs on validation of the material control and only refreshes CladMatSel from
        /// TshCldMtlTS. Unlike the focus handler, it never touches TubShCladType.
        /// </summary>
        internal void MtlTshFrCldMtlTS_Validate()
        {
            if (App == null)
                return;

            int.TryParse(App.Scalars["TshCldMtlTS"].szValue, out CladMatSel);
        }
    }
}
