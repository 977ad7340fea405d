/*
 * Builds the view model behind the Options tab. It holds localized section headings, one control
 * view model per named variable, and the visibility of the pressure-vessel group. InitViewModel
 * stores the app, loads the labels, then builds each control from its own EDRPropertyBag through
 * the factory or constructor for that control type. Each control is built inside its own try, so a
 * failure leaves only that property unset. Last, it watches the ExchVess scalar and maps its
 * integer value to IsPressureVesselEnabled, and it runs that mapping once right away so the
 * starting state matches the current value.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonTools;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Options Tab ViewModel
    /// </summary>
    public class OptionsViewModel : FormTabViewModelBase
    {
        #region Private members

        /// <summary>
        /// Backing fields for the localized section headings, filled by LoadLanguage and exposed
        /// through the bindable string properties below; they stay null until LoadLanguage runs
        /// with a non-null app.
        /// </summary>
        private string _DesOptions;
        private string _PVFlanges;
        private string _Bolts;
        private string _Gask;
        private string _FullFaceGasket;
        /// <summary>
        /// Holds the notifier created in InitViewModel, whose ItemChanged event is wired to
        /// _EDRScalarsNotify_ItemChanged; if its creation throws, it stays unassigned and
        /// visibility is set only by the direct call at the end of InitViewModel.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Starts Collapsed so the pressure-vessel controls stay hidden until HideExchVess receives
        /// the value 2 or finds the validation GUID on the command line.
        /// </summary>
        private Visibility _IsPressureVesselEnabled = Visibility.Collapsed;

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
            {
            // Sets the default caption on the base class for this tab.
            TabCaptionDefault = "Options";
            }
        #endregion

        #region Bindable properties

        /// <summary>
        /// Each setter stores the value and then calls Notify with the property's own name as a
        /// string, so a rename must change the property and the string together; there is no
        /// equality check, so assigning the same text again still notifies.
        /// </summary>
        public string DesOptions { get { return _DesOptions; } set { _DesOptions = value; Notify("DesOptions"); } }
        public string PVFlanges { get { return _PVFlanges; } set { _PVFlanges = value; Notify("PVFlanges"); } }
        public string Bolts { get { return _Bolts; } set { _Bolts = value; Notify("Bolts"); } }
        public string Gask { get { return _Gask; } set { _Gask = value; Notify("Gask"); } }
        public string FullFaceGasket { get { return _FullFaceGasket; } set { _FullFaceGasket = value; Notify("FullFaceGasket"); } }
        /// <summary>
        /// Within this class only HideExchVess assigns this property, and it only ever uses Visible
        /// or Collapsed; Hidden never occurs.
        /// </summary>
        public Visibility IsPressureVesselEnabled
        {
            get
            {
                return _IsPressureVesselEnabled;
            }
            set
            {
                // Assigned before Notify so that anything reacting to the notification reads the
                // new value.
                _IsPressureVesselEnabled = value;
                Notify("IsPressureVesselEnabled");
            }
        }

        /// <summary>
        /// The FlgHdFrCovInd ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgHdFrCovInd { get; private set; }
        /// <summary>
        /// The FlgHdFrTshInd ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgHdFrTshInd { get; private set; }
        /// <summary>
        /// The FlgHdReTshInd ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgHdReTshInd { get; private set; }
        /// <summary>
        /// The FlgHdReCovInd ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgHdReCovInd { get; private set; }
        /// <summary>
        /// The GaskRibAreaInd ViewModel
        /// </summary>
        public EDRComboBoxViewModel GaskRibAreaInd { get; private set; }
        /// <summary>
        /// The TSFlgsDesTemp ViewModel
        /// </summary>
        public EDRPQEditViewModel TSFlgsDesTemp { get; private set; }
        /// <summary>
        /// The SSFlgsDesTemp ViewModel
        /// </summary>
        public EDRPQEditViewModel SSFlgsDesTemp { get; private set; }
        /// <summary>
        /// The TypeBolt ViewModel
        /// </summary>
        public EDRComboBoxViewModel TypeBolt { get; private set; }
        /// <summary>
        /// The FlgFullBoltLoad ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgFullBoltLoad { get; private set; }
        /// <summary>
        /// The FlgRigidity ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgRigidity { get; private set; }
        /// <summary>
        /// The GaskRibWidthInd ViewModel
        /// </summary>
        public EDRComboBoxViewModel GaskRibWidthInd { get; private set; }
        /// <summary>
        /// The MinBoltDia ViewModel
        /// </summary>
        public EDRPQEditViewModel MinBoltDia { get; private set; }
        /// <summary>
        /// The GaskUnitStr ViewModel
        /// </summary>
        public EDRComboBoxViewModel GaskUnitStr { get; private set; }
        /// <summary>
        /// The GasketMetalRingWidthInner ViewModel
        /// </summary>
        public EDRPQEditViewModel GasketMetalRingWidthInner { get; private set; }
        /// <summary>
        /// The GasketMetalRingWidthOuter ViewModel
        /// </summary>
        public EDRPQEditViewModel GasketMetalRingWidthOuter { get; private set; }
        /// <summary>
        /// The GsktsMinWidth_Table_2_4 ViewModel
        /// </summary>
        public EDRComboBoxViewModel GsktsMinWidth_Table_2_4 { get; private set; }
        /// <summary>
        /// The FlgRigidityFHFlng_Dish ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgRigidityFHFlng_Dish { get; private set; }
        /// <summary>
        /// The FlngMoment ViewModel
        /// </summary>
        public EDRPQEditViewModel FlngMoment { get; private set; }
        /// <summary>
        /// The FlngRadialLoad ViewModel
        /// </summary>
        public EDRPQEditViewModel FlngRadialLoad { get; private set; }
        /// <summary>
        /// The BoltCorrectionFactor ViewModel
        /// </summary>
        public EDRComboBoxViewModel BoltCorrectionFactor { get; private set; }
        /// <summary>
        /// The FlgRigidityFTSBackingRing ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlgRigidityFTSBackingRing { get; private set; }
        /// <summary>
        /// The KIRigidityFactor ViewModel
        /// </summary>
        public EDREditViewModel KIRigidityFactor { get; private set; }
        /// <summary>
        /// The KLRigidityFactor ViewModel
        /// </summary>
        public EDREditViewModel KLRigidityFactor { get; private set; }
        /// <summary>
        /// The BoltAreaRatio ViewModel
        /// </summary>
        public EDREditViewModel BoltAreaRatio { get; private set; }
        /// <summary>
        /// The BoltTensioner ViewModel
        /// </summary>
        public EDRComboBoxViewModel BoltTensioner { get; private set; }
        /// <summary>
        /// The FlngB1Diam ViewModel
        /// </summary>
        public EDRComboBoxViewModel FlngB1Diam { get; private set; }
        /// <summary>
        /// The PCC_1_AppO ViewModel
        /// </summary>
        public EDRComboBoxViewModel PCC_1_AppO { get; private set; }

        /// <summary>
        /// The FullFaceGsktFlng ViewModel
        /// </summary>
        public EDRCheckBoxViewModel FullFaceGsktFlng { get; private set; }



        #endregion

        #region Localization
        /// <summary>
        /// Load all labels from ATV with current user language
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // With a null app the method returns at once, so all five labels keep their previous
            // values, which are null on a first call.
            if (pApp == null)
                return;

            // Each heading is looked up by the app's Name, a fixed key equal to the property name,
            // and the app's current Language; ATVService must implement IATVService, because
            // otherwise the as-cast yields null and this call throws, uncaught here.
            DesOptions = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "DesOptions", pApp.Language);
            PVFlanges = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "PVFlanges", pApp.Language);
            Bolts = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Bolts", pApp.Language);
            Gask = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Gask", pApp.Language);
            // Unlike the four headings above, this label comes through
            // EDRControlHelper.GetLabelWithoutColon, called with the app and the same
            // property-name key.
            FullFaceGasket = BelneLia.EDR.Infrastructure.CommonTools.EDRControlHelper.GetLabelWithoutColon(pApp, "FullFaceGasket");
        }
        #endregion

        #region InitViewModel
        /// <summary>
        /// The order of steps matters. App is set first because the handler called at the end reads
        /// App.Scalars. The labels load next, then the controls, then the ExchVess watcher. If this
        /// method runs again, each control is rebuilt, and a block that throws keeps the instance
        /// from the earlier run.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            //set the global variable of application, used for localization
            App = pApp;

            //Load the label
            LoadLanguage(pApp);

            #region GetEDRComboBoxViewModel
           // Every control block follows one pattern: a fresh bag holds this tab, the variable
           // name, element 0 and the CBCaption style, and the type's factory then builds the
           // control. The empty catch swallows any exception, so only this property stays
           // unassigned and the following blocks still run.
           try
           {
           EDRPropertyBag FlgHdFrCovIndArg = new EDRPropertyBag();
            FlgHdFrCovIndArg.WriteProperty("TabViewModel", this);
            FlgHdFrCovIndArg.WriteProperty("Variable", "FlgHdFrCovInd");
            FlgHdFrCovIndArg.WriteProperty("ElementInArray", 0);
            FlgHdFrCovIndArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            // Combo boxes also pass ImageHeight and ImageWidth, both 0; the quantity edits below
            // pass Alignment instead.
            FlgHdFrCovIndArg.WriteProperty("ImageHeight", 0);
            FlgHdFrCovIndArg.WriteProperty("ImageWidth", 0);
            // The result is stored through the private setter, so only this class can replace the
            // control instance.
            FlgHdFrCovInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgHdFrCovIndArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlgHdFrTshIndArg = new EDRPropertyBag();
            FlgHdFrTshIndArg.WriteProperty("TabViewModel", this);
            FlgHdFrTshIndArg.WriteProperty("Variable", "FlgHdFrTshInd");
            FlgHdFrTshIndArg.WriteProperty("ElementInArray", 0);
            FlgHdFrTshIndArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlgHdFrTshIndArg.WriteProperty("ImageHeight", 0);
            FlgHdFrTshIndArg.WriteProperty("ImageWidth", 0);
            // Same combo-box pattern; each block uses its own bag, so settings written for one
            // control never reach another.
            FlgHdFrTshInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgHdFrTshIndArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlgHdReTshIndArg = new EDRPropertyBag();
            FlgHdReTshIndArg.WriteProperty("TabViewModel", this);
            FlgHdReTshIndArg.WriteProperty("Variable", "FlgHdReTshInd");
            FlgHdReTshIndArg.WriteProperty("ElementInArray", 0);
            FlgHdReTshIndArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlgHdReTshIndArg.WriteProperty("ImageHeight", 0);
            FlgHdReTshIndArg.WriteProperty("ImageWidth", 0);
            FlgHdReTshInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgHdReTshIndArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlgHdReCovIndArg = new EDRPropertyBag();
            FlgHdReCovIndArg.WriteProperty("TabViewModel", this);
            FlgHdReCovIndArg.WriteProperty("Variable", "FlgHdReCovInd");
            FlgHdReCovIndArg.WriteProperty("ElementInArray", 0);
            FlgHdReCovIndArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlgHdReCovIndArg.WriteProperty("ImageHeight", 0);
            FlgHdReCovIndArg.WriteProperty("ImageWidth", 0);
            FlgHdReCovInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgHdReCovIndArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag GaskRibAreaIndArg = new EDRPropertyBag();
            GaskRibAreaIndArg.WriteProperty("TabViewModel", this);
            GaskRibAreaIndArg.WriteProperty("Variable", "GaskRibAreaInd");
            GaskRibAreaIndArg.WriteProperty("ElementInArray", 0);
            GaskRibAreaIndArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            GaskRibAreaIndArg.WriteProperty("ImageHeight", 0);
            GaskRibAreaIndArg.WriteProperty("ImageWidth", 0);
            GaskRibAreaInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, GaskRibAreaIndArg);
           }
           catch
           {
           }
           try
           {
           // Physical-quantity edits go through EDRPQEditViewModel and get Alignment Left in place
           // of the two image sizes.
           EDRPropertyBag TSFlgsDesTempArg = new EDRPropertyBag();
            TSFlgsDesTempArg.WriteProperty("TabViewModel", this);
            TSFlgsDesTempArg.WriteProperty("Variable", "TSFlgsDesTemp");
            TSFlgsDesTempArg.WriteProperty("ElementInArray", 0);
            TSFlgsDesTempArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            TSFlgsDesTempArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            // If the factory throws, TSFlgsDesTemp keeps its earlier value, null on a first call.
            TSFlgsDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TSFlgsDesTempArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag SSFlgsDesTempArg = new EDRPropertyBag();
            SSFlgsDesTempArg.WriteProperty("TabViewModel", this);
            SSFlgsDesTempArg.WriteProperty("Variable", "SSFlgsDesTemp");
            SSFlgsDesTempArg.WriteProperty("ElementInArray", 0);
            SSFlgsDesTempArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            SSFlgsDesTempArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            SSFlgsDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, SSFlgsDesTempArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag TypeBoltArg = new EDRPropertyBag();
            TypeBoltArg.WriteProperty("TabViewModel", this);
            TypeBoltArg.WriteProperty("Variable", "TypeBolt");
            TypeBoltArg.WriteProperty("ElementInArray", 0);
            TypeBoltArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            TypeBoltArg.WriteProperty("ImageHeight", 0);
            TypeBoltArg.WriteProperty("ImageWidth", 0);
            // Another combo-box block, independent of its neighbours: it reads nothing that the
            // blocks around it produced.
            TypeBolt = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TypeBoltArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlgFullBoltLoadArg = new EDRPropertyBag();
            FlgFullBoltLoadArg.WriteProperty("TabViewModel", this);
            FlgFullBoltLoadArg.WriteProperty("Variable", "FlgFullBoltLoad");
            FlgFullBoltLoadArg.WriteProperty("ElementInArray", 0);
            FlgFullBoltLoadArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlgFullBoltLoadArg.WriteProperty("ImageHeight", 0);
            FlgFullBoltLoadArg.WriteProperty("ImageWidth", 0);
            FlgFullBoltLoad = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgFullBoltLoadArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlgRigidityArg = new EDRPropertyBag();
            FlgRigidityArg.WriteProperty("TabViewModel", this);
            FlgRigidityArg.WriteProperty("Variable", "FlgRigidity");
            FlgRigidityArg.WriteProperty("ElementInArray", 0);
            FlgRigidityArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlgRigidityArg.WriteProperty("ImageHeight", 0);
            FlgRigidityArg.WriteProperty("ImageWidth", 0);
            FlgRigidity = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgRigidityArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag GaskRibWidthIndArg = new EDRPropertyBag();
            GaskRibWidthIndArg.WriteProperty("TabViewModel", this);
            GaskRibWidthIndArg.WriteProperty("Variable", "GaskRibWidthInd");
            GaskRibWidthIndArg.WriteProperty("ElementInArray", 0);
            GaskRibWidthIndArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            GaskRibWidthIndArg.WriteProperty("ImageHeight", 0);
            GaskRibWidthIndArg.WriteProperty("ImageWidth", 0);
            GaskRibWidthInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, GaskRibWidthIndArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag MinBoltDiaArg = new EDRPropertyBag();
            MinBoltDiaArg.WriteProperty("TabViewModel", this);
            MinBoltDiaArg.WriteProperty("Variable", "MinBoltDia");
            MinBoltDiaArg.WriteProperty("ElementInArray", 0);
            MinBoltDiaArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            MinBoltDiaArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            // Quantity edit with the same left alignment as the design temperatures above.
            MinBoltDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, MinBoltDiaArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag GaskUnitStrArg = new EDRPropertyBag();
            GaskUnitStrArg.WriteProperty("TabViewModel", this);
            GaskUnitStrArg.WriteProperty("Variable", "GaskUnitStr");
            GaskUnitStrArg.WriteProperty("ElementInArray", 0);
            GaskUnitStrArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            GaskUnitStrArg.WriteProperty("ImageHeight", 0);
            GaskUnitStrArg.WriteProperty("ImageWidth", 0);
            // Combo box for GaskUnitStr, built exactly like the other combo boxes.
            GaskUnitStr = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, GaskUnitStrArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag GasketMetalRingWidthInnerArg = new EDRPropertyBag();
            GasketMetalRingWidthInnerArg.WriteProperty("TabViewModel", this);
            GasketMetalRingWidthInnerArg.WriteProperty("Variable", "GasketMetalRingWidthInner");
            GasketMetalRingWidthInnerArg.WriteProperty("ElementInArray", 0);
            GasketMetalRingWidthInnerArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            GasketMetalRingWidthInnerArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            GasketMetalRingWidthInner = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, GasketMetalRingWidthInnerArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag GasketMetalRingWidthOuterArg = new EDRPropertyBag();
            GasketMetalRingWidthOuterArg.WriteProperty("TabViewModel", this);
            GasketMetalRingWidthOuterArg.WriteProperty("Variable", "GasketMetalRingWidthOuter");
            GasketMetalRingWidthOuterArg.WriteProperty("ElementInArray", 0);
            GasketMetalRingWidthOuterArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            GasketMetalRingWidthOuterArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            GasketMetalRingWidthOuter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, GasketMetalRingWidthOuterArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag GsktsMinWidth_Table_2_4Arg = new EDRPropertyBag();
            GsktsMinWidth_Table_2_4Arg.WriteProperty("TabViewModel", this);
            // The Variable string uses hyphens while the property uses underscores; the string,
            // not the property name, is what the factory receives.
            GsktsMinWidth_Table_2_4Arg.WriteProperty("Variable", "GsktsMinWidth-Table-2-4");
            GsktsMinWidth_Table_2_4Arg.WriteProperty("ElementInArray", 0);
            GsktsMinWidth_Table_2_4Arg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            GsktsMinWidth_Table_2_4Arg.WriteProperty("ImageHeight", 0);
            GsktsMinWidth_Table_2_4Arg.WriteProperty("ImageWidth", 0);
            GsktsMinWidth_Table_2_4 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, GsktsMinWidth_Table_2_4Arg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlgRigidityFHFlng_DishArg = new EDRPropertyBag();
            FlgRigidityFHFlng_DishArg.WriteProperty("TabViewModel", this);
            // Hyphenated Variable string again; keep it as written when renaming the property.
            FlgRigidityFHFlng_DishArg.WriteProperty("Variable", "FlgRigidityFHFlng-Dish");
            FlgRigidityFHFlng_DishArg.WriteProperty("ElementInArray", 0);
            FlgRigidityFHFlng_DishArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlgRigidityFHFlng_DishArg.WriteProperty("ImageHeight", 0);
            FlgRigidityFHFlng_DishArg.WriteProperty("ImageWidth", 0);
            FlgRigidityFHFlng_Dish = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgRigidityFHFlng_DishArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlngMomentArg = new EDRPropertyBag();
            FlngMomentArg.WriteProperty("TabViewModel", this);
            FlngMomentArg.WriteProperty("Variable", "FlngMoment");
            FlngMomentArg.WriteProperty("ElementInArray", 0);
            FlngMomentArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlngMomentArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            // Two quantity edits follow in a row, each with left alignment.
            FlngMoment = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, FlngMomentArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlngRadialLoadArg = new EDRPropertyBag();
            FlngRadialLoadArg.WriteProperty("TabViewModel", this);
            FlngRadialLoadArg.WriteProperty("Variable", "FlngRadialLoad");
            FlngRadialLoadArg.WriteProperty("ElementInArray", 0);
            FlngRadialLoadArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlngRadialLoadArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            FlngRadialLoad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, FlngRadialLoadArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag BoltCorrectionFactorArg = new EDRPropertyBag();
            BoltCorrectionFactorArg.WriteProperty("TabViewModel", this);
            BoltCorrectionFactorArg.WriteProperty("Variable", "BoltCorrectionFactor");
            BoltCorrectionFactorArg.WriteProperty("ElementInArray", 0);
            BoltCorrectionFactorArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            BoltCorrectionFactorArg.WriteProperty("ImageHeight", 0);
            BoltCorrectionFactorArg.WriteProperty("ImageWidth", 0);
            BoltCorrectionFactor = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, BoltCorrectionFactorArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlgRigidityFTSBackingRingArg = new EDRPropertyBag();
            FlgRigidityFTSBackingRingArg.WriteProperty("TabViewModel", this);
            FlgRigidityFTSBackingRingArg.WriteProperty("Variable", "FlgRigidityFTSBackingRing");
            FlgRigidityFTSBackingRingArg.WriteProperty("ElementInArray", 0);
            FlgRigidityFTSBackingRingArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlgRigidityFTSBackingRingArg.WriteProperty("ImageHeight", 0);
            FlgRigidityFTSBackingRingArg.WriteProperty("ImageWidth", 0);
            FlgRigidityFTSBackingRing = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlgRigidityFTSBackingRingArg);
           }
           catch
           {
           }
           try
           {
           // Plain edit boxes from EDREditViewModel get only the four shared entries, with no
           // image sizes and no alignment.
           EDRPropertyBag KIRigidityFactorArg = new EDRPropertyBag();
            KIRigidityFactorArg.WriteProperty("TabViewModel", this);
            KIRigidityFactorArg.WriteProperty("Variable", "KIRigidityFactor");
            KIRigidityFactorArg.WriteProperty("ElementInArray", 0);
            KIRigidityFactorArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            KIRigidityFactor = EDREditViewModel.GetEDREditViewModel(pApp, KIRigidityFactorArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag KLRigidityFactorArg = new EDRPropertyBag();
            KLRigidityFactorArg.WriteProperty("TabViewModel", this);
            KLRigidityFactorArg.WriteProperty("Variable", "KLRigidityFactor");
            KLRigidityFactorArg.WriteProperty("ElementInArray", 0);
            KLRigidityFactorArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            KLRigidityFactor = EDREditViewModel.GetEDREditViewModel(pApp, KLRigidityFactorArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag BoltAreaRatioArg = new EDRPropertyBag();
            BoltAreaRatioArg.WriteProperty("TabViewModel", this);
            BoltAreaRatioArg.WriteProperty("Variable", "BoltAreaRatio");
            BoltAreaRatioArg.WriteProperty("ElementInArray", 0);
            BoltAreaRatioArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            BoltAreaRatio = EDREditViewModel.GetEDREditViewModel(pApp, BoltAreaRatioArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag BoltTensionerArg = new EDRPropertyBag();
            BoltTensionerArg.WriteProperty("TabViewModel", this);
            BoltTensionerArg.WriteProperty("Variable", "BoltTensioner");
            BoltTensionerArg.WriteProperty("ElementInArray", 0);
            BoltTensionerArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            BoltTensionerArg.WriteProperty("ImageHeight", 0);
            BoltTensionerArg.WriteProperty("ImageWidth", 0);
            BoltTensioner = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, BoltTensionerArg);
           }
           catch
           {
           }
           try
           {
           // These blocks run in a different order from the property declarations; each block
           // assigns only its own property, so that order is not relied on here.
           EDRPropertyBag PCC_1_AppOArg = new EDRPropertyBag();
            PCC_1_AppOArg.WriteProperty("TabViewModel", this);
            PCC_1_AppOArg.WriteProperty("Variable", "PCC_1_AppO");
            PCC_1_AppOArg.WriteProperty("ElementInArray", 0);
            PCC_1_AppOArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            PCC_1_AppOArg.WriteProperty("ImageHeight", 0);
            PCC_1_AppOArg.WriteProperty("ImageWidth", 0);
            PCC_1_AppO = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, PCC_1_AppOArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FlngB1DiamArg = new EDRPropertyBag();
            FlngB1DiamArg.WriteProperty("TabViewModel", this);
            FlngB1DiamArg.WriteProperty("Variable", "FlngB1Diam");
            FlngB1DiamArg.WriteProperty("ElementInArray", 0);
            FlngB1DiamArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FlngB1DiamArg.WriteProperty("ImageHeight", 0);
            FlngB1DiamArg.WriteProperty("ImageWidth", 0);
            FlngB1Diam = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlngB1DiamArg);
           }
           catch
           {
           }
           try
           {
           EDRPropertyBag FullFaceGsktFlngArg = new EDRPropertyBag();
            FullFaceGsktFlngArg.WriteProperty("TabViewModel", this);
            FullFaceGsktFlngArg.WriteProperty("Variable", "FullFaceGsktFlng");
            FullFaceGsktFlngArg.WriteProperty("ElementInArray", 0);
            FullFaceGsktFlngArg.WriteProperty("CaptionVisibility", CBCaptionStyle.CBCaption);
            FullFaceGsktFlngArg.WriteProperty("Alignment", HorizontalAlignment.Left);
            // The check box is built directly with new rather than through a static factory, and
            // it takes left alignment like the quantity edits.
            FullFaceGsktFlng = new EDRCheckBoxViewModel(pApp, FullFaceGsktFlngArg);
           }
           catch
           {
           }
            #endregion

            // Names the scalars the notifier watches; it holds one entry, the same ExchVess key
            // that _EDRScalarsNotify_ItemChanged reads.
            List<string> ExchVessScalars = new List<string>();
            ExchVessScalars.Add("ExchVess");

            try
            {
                EDRPropertyBag DisExchangeFTypeArg = new EDRPropertyBag();
                // The watched names go into the bag under ScalarsCollection, the only entry this
                // bag holds.
                DisExchangeFTypeArg.WriteProperty("ScalarsCollection", ExchVessScalars);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, DisExchangeFTypeArg);
                // The handler is attached after construction succeeds; if construction throws, no
                // handler is attached and the field stays unassigned.
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch
            {
            }

            // A direct call with null arguments applies the current ExchVess value now, whether or
            // not any ItemChanged ever fires; the handler ignores both arguments.
            _EDRScalarsNotify_ItemChanged(null, null);
        }

        /// <summary>
        /// Reads the ExchVess scalar from App and passes its integer value to HideExchVess; App
        /// must already be set, which InitViewModel does first.
        /// </summary>
        void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {

            
            var ExchVess = App.Scalars["ExchVess"];
            // A null entry returns without any change, so the visibility keeps its last value,
            // Collapsed at start.
            if (ExchVess != null)
            {
                int enumint;
                // The result of TryParse is ignored: text that is not an integer, such as "abc",
                // "2.0" or an empty string, leaves enumint at 0, which HideExchVess treats as the
                // default case and collapses the group; "2" gives 2, which makes it visible.
                int.TryParse(ExchVess.szValue,out enumint);
                HideExchVess(enumint);
            }
        }



        /// <summary>
        /// Maps the ExchVess code to the group's visibility: only 2 shows it, and 1, 0 and any
        /// other value hide it. The command-line check afterwards can still force it visible.
        /// </summary>
        void HideExchVess(int ExchVess)
        {
            switch (ExchVess)
            {
                case 1: //SSExchanger
                    IsPressureVesselEnabled = Visibility.Collapsed;
                    break;
                // Only this code shows the group, apart from the validation override below.
                case 2: //Pressure Vessel
                    IsPressureVesselEnabled = Visibility.Visible;
                    break;
                // Also covers the 0 that a failed parse produces and any code other than 1 or 2.
                default:
                    IsPressureVesselEnabled = Visibility.Collapsed;
                    break;
            }
            //Show all controls for GUID HeatX validation
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Applied after the switch, so it overrides any Collapsed result. In that case
                // Notify fires twice, first with Collapsed and then with Visible. The match is
                // case-insensitive and counts Tab.validationGUID anywhere in the process command
                // line.
                IsPressureVesselEnabled = Visibility.Visible;
            }

        }
        #endregion
    }
}
