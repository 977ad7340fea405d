/*
 * Creates the input controls of the unit geometry form tab. InitViewModel first builds MetaDBPath
 * from the service's path plus a fixed Navigator database name. It then makes fourteen controls.
 * For each one it fills an EDRPropertyBag with the tab, the variable name and display options, and
 * passes the bag with pApp to a static factory on the matching control view model type. Every
 * control is built inside its own try block with an empty catch, so a control that fails stays
 * null while the rest are still created.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Modules.AcolViews
{
/// <summary>
/// Every property has a private setter and is assigned only in InitViewModel. As auto-properties,
/// they raise no change notification when set.
/// </summary>
public class UnitGeometryViewModel : FormTabViewModelBase
    {
        #region "Constructors"
        public UnitGeometryViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Unit Geometry";            
        }
        #endregion

        #region "Public Properties"

        /// <summary>
        /// Full path to a Navigator .mdb file. It is null until InitViewModel has run.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// There are three control kinds. PQ edits (FlowDirXside as a list, plus PlenumDepth,
        /// ClrGround, HtAbvBund and BayWidth) take a units width. Combo boxes take image sizes.
        /// Plain edits take neither.
        /// </summary>
        public EDRPQEditListViewModel FlowDirXside { get; private set; }
        public EDRComboBoxViewModel DraftType { get; private set; }
        public EDREditViewModel FanPerBay { get; private set; }
        public EDREditViewModel BayPar { get; private set; }
        public EDREditViewModel BundPar { get; private set; }
        public EDRComboBoxViewModel TypeFanInlet { get; private set; }
        public EDREditViewModel NumSidesFanDrawAir { get; private set; }
        public EDRPQEditViewModel PlenumDepth { get; private set; }
        public EDRPQEditViewModel ClrGround { get; private set; }
        public EDRPQEditViewModel HtAbvBund { get; private set; }
        public EDRComboBoxViewModel FlowOrientation { get; private set; }
        public EDRComboBoxViewModel FrameType { get; private set; }
        public EDRComboBoxViewModel FlowDirBundle { get; private set; }
        public EDRPQEditViewModel BayWidth { get; private set; }
        #endregion

        public override void InitViewModel(IATVApp pApp)
        {

            // The unit type is fixed at "Tasc", so the path always ends in
            // DAT\MDB\Navigator_Tasc.mdb. GetPath's result is concatenated directly, so it has to
            // end with a separator for the path to be well formed.
            string curUnitType = "Tasc";
            // The as-cast yields null if ATVService is not an IATVService, and the GetPath call
            // then throws. This line sits outside every try block, so such an exception ends
            // InitViewModel before any control is created.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + curUnitType + ".mdb";

            // Each block follows the same recipe: a fresh property bag, the owning tab, the
            // variable name, array element 0 and captions turned off. If anything inside throws,
            // the empty catch swallows it and leaves this property null, and the next block still
            // runs.
            try
            {
                EDRPropertyBag FlowDirXsidepb = new EDRPropertyBag();
                FlowDirXsidepb.WriteProperty("TabViewModel", this);
                FlowDirXsidepb.WriteProperty("Variable", "FlowDirXside");
                FlowDirXsidepb.WriteProperty("ElementInArray", 0);
                // This list control gets a UomWidth of 70, wider than the 60 given to the single
                // PQ edits further down.
                FlowDirXsidepb.WriteProperty("UomWidth", 70);
                FlowDirXsidepb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                FlowDirXside = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, FlowDirXsidepb);

            }
            catch { }

            try
            {
                EDRPropertyBag DraftTypepb = new EDRPropertyBag();
                DraftTypepb.WriteProperty("TabViewModel", this);
                DraftTypepb.WriteProperty("Variable", "DraftType");
                DraftTypepb.WriteProperty("ElementInArray", 0);
                DraftTypepb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                // DraftType is the only combo box given a 50 by 50 image size. The other combo
                // boxes set both image dimensions to 0.
                DraftTypepb.WriteProperty("ImageHeight", 50);
                DraftTypepb.WriteProperty("ImageWidth", 50);
                DraftType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, DraftTypepb);

            }
            catch { }

            try
            {
                EDRPropertyBag FanPerBaypb = new EDRPropertyBag();
                FanPerBaypb.WriteProperty("TabViewModel", this);
                FanPerBaypb.WriteProperty("Variable", "FanPerBay");
                FanPerBaypb.WriteProperty("ElementInArray", 0);
                FanPerBaypb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                FanPerBay = EDREditViewModel.GetEDREditViewModel(pApp, FanPerBaypb);

            }
            catch { }

            try
            {
                EDRPropertyBag BayParpb = new EDRPropertyBag();
                BayParpb.WriteProperty("TabViewModel", this);
                BayParpb.WriteProperty("Variable", "BayPar");
                BayParpb.WriteProperty("ElementInArray", 0);
                BayParpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                BayPar = EDREditViewModel.GetEDREditViewModel(pApp, BayParpb);

            }
            catch { }

            try
            {
                // This local shares the name BundPar with the property, so inside this block the
                // bare name means the bag. The property has to be written as this.BundPar on the
                // assignment below.
                EDRPropertyBag BundPar = new EDRPropertyBag();
                BundPar.WriteProperty("TabViewModel", this);
                BundPar.WriteProperty("Variable", "BundPar");
                BundPar.WriteProperty("ElementInArray", 0);
                BundPar.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                this.BundPar = EDREditViewModel.GetEDREditViewModel(pApp, BundPar);

            }
            catch { }


            try
            {
                EDRPropertyBag TypeFanInletpb = new EDRPropertyBag();
                TypeFanInletpb.WriteProperty("TabViewModel", this);
                TypeFanInletpb.WriteProperty("Variable", "TypeFanInlet");
                TypeFanInletpb.WriteProperty("ElementInArray", 0);
                TypeFanInletpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                TypeFanInletpb.WriteProperty("ImageHeight", 0);
                TypeFanInletpb.WriteProperty("ImageWidth", 0);
                TypeFanInlet = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TypeFanInletpb);

            }
            catch { }

            try
            {
                EDRPropertyBag NumSidesFanDrawAirpb = new EDRPropertyBag();
                NumSidesFanDrawAirpb.WriteProperty("TabViewModel", this);
                NumSidesFanDrawAirpb.WriteProperty("Variable", "NumSidesFanDrawAir");
                NumSidesFanDrawAirpb.WriteProperty("ElementInArray", 0);
                NumSidesFanDrawAirpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                NumSidesFanDrawAir = EDREditViewModel.GetEDREditViewModel(pApp, NumSidesFanDrawAirpb);

            }
            catch { }

            try
            {
                EDRPropertyBag PlenumDepthpb = new EDRPropertyBag();
                PlenumDepthpb.WriteProperty("TabViewModel", this);
                PlenumDepthpb.WriteProperty("Variable", "PlenumDepth");
                PlenumDepthpb.WriteProperty("ElementInArray", 0);
                PlenumDepthpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                // Single PQ edits set Alignment to 0 and UomWidth to 60. ClrGround, HtAbvBund and
                // BayWidth repeat exactly these values.
                PlenumDepthpb.WriteProperty("Alignment", 0);
                PlenumDepthpb.WriteProperty("UomWidth", 60);
                PlenumDepth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PlenumDepthpb);
            }
            catch { }

            try
            {
                EDRPropertyBag ClrGroundpb = new EDRPropertyBag();
                ClrGroundpb.WriteProperty("TabViewModel", this);
                ClrGroundpb.WriteProperty("Variable", "ClrGround");
                ClrGroundpb.WriteProperty("ElementInArray", 0);
                ClrGroundpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                ClrGroundpb.WriteProperty("Alignment", 0);
                ClrGroundpb.WriteProperty("UomWidth", 60);
                ClrGround = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ClrGroundpb);
            }

            catch { }

            try
            {
                EDRPropertyBag HtAbvBundpb = new EDRPropertyBag();
                HtAbvBundpb.WriteProperty("TabViewModel", this);
                HtAbvBundpb.WriteProperty("Variable", "HtAbvBund");
                HtAbvBundpb.WriteProperty("ElementInArray", 0);
                HtAbvBundpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                HtAbvBundpb.WriteProperty("Alignment", 0);
                HtAbvBundpb.WriteProperty("UomWidth", 60);
                HtAbvBund = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, HtAbvBundpb);
            }
            catch { }

            try
            {
                EDRPropertyBag BayWidthpb = new EDRPropertyBag();
                BayWidthpb.WriteProperty("TabViewModel", this);
                BayWidthpb.WriteProperty("Variable", "BayWidth");
                BayWidthpb.WriteProperty("ElementInArray", 0);
                BayWidthpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                BayWidthpb.WriteProperty("Alignment", 0);
                BayWidthpb.WriteProperty("UomWidth", 60);
                BayWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, BayWidthpb);
            }
            catch { }

            // The three combo boxes from here on are configured identically and differ only in
            // their Variable name.
            try
            {
                EDRPropertyBag FlowOrientationpb = new EDRPropertyBag();
                FlowOrientationpb.WriteProperty("TabViewModel", this);
                FlowOrientationpb.WriteProperty("Variable", "FlowOrientation");
                FlowOrientationpb.WriteProperty("ElementInArray", 0);
                FlowOrientationpb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                FlowOrientationpb.WriteProperty("ImageHeight", 0);
                FlowOrientationpb.WriteProperty("ImageWidth", 0);
                FlowOrientation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlowOrientationpb);

            }
            catch { }

            try
            {
                EDRPropertyBag FrameTypepb = new EDRPropertyBag();
                FrameTypepb.WriteProperty("TabViewModel", this);
                FrameTypepb.WriteProperty("Variable", "FrameType");
                FrameTypepb.WriteProperty("ElementInArray", 0);
                FrameTypepb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                FrameTypepb.WriteProperty("ImageHeight", 0);
                FrameTypepb.WriteProperty("ImageWidth", 0);
                FrameType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FrameTypepb);

            }
            catch { }

            try
            {
                EDRPropertyBag FlowDirBundlepb = new EDRPropertyBag();
                FlowDirBundlepb.WriteProperty("TabViewModel", this);
                FlowDirBundlepb.WriteProperty("Variable", "FlowDirBundle");
                FlowDirBundlepb.WriteProperty("ElementInArray", 0);
                FlowDirBundlepb.WriteProperty("CaptionVisibility", CBCaptionStyle.CbNoBorderNoCaptions);
                FlowDirBundlepb.WriteProperty("ImageHeight", 0);
                FlowDirBundlepb.WriteProperty("ImageWidth", 0);
                FlowDirBundle = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FlowDirBundlepb);

            }
            catch { }
        }
    }
}
