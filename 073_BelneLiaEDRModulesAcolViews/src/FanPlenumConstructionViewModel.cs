/*
 * Builds the Fan/Plenum Construction tab. InitViewModel first derives a metadata database path
 * from the service's path. It then creates one child view model per plenum input. Each child gets
 * a fresh EDRPropertyBag holding this tab, the input's variable name, element 0 and layout
 * settings, and the bag is passed to the static Get... factory for a combo box, an
 * EDRPQEditViewModel or an EDREditViewModel. Each creation sits in its own try with an empty
 * catch, so one failing input leaves only its property null. The properties have private setters
 * and are written only here, so they stay null until InitViewModel runs.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Runtime.CompilerServices;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows;
using System.Windows.Forms;


namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Holds one child view model per plenum input. None exist until InitViewModel runs, so the
    /// constructor alone leaves every control property null.
    /// </summary>
    public class FanPlenumConstructionViewModel : FormTabViewModelBase
    {
        public FanPlenumConstructionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the default caption is set here; the Unity container goes to the base class.
            this.TabCaptionDefault = "Fan/Plenum Construction";
        }

        /// <summary>
        /// Built in InitViewModel as the service path followed by DAT\MDB\Navigator_Tasc.mdb. No
        /// separator is inserted, so the text from GetPath is joined exactly as returned.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Each EDRPQEditViewModel below is followed by an EDREditViewModel for its ratio. The
        /// exception is the last four clearances and offsets, which have no ratio partner.
        /// </summary>
        public EDRComboBoxViewModel PlenumType { get; private set; }
        public EDRPQEditViewModel TransPlenumClr { get; private set; }
        public EDREditViewModel TransPlenumClrToFanDiaRatio { get; private set; }
        public EDRPQEditViewModel PlenumDepth { get; private set; }
        public EDREditViewModel PlenumDepthToFanDiaRatio { get; private set; }
        public EDRPQEditViewModel FanRingLength { get; private set; }
        public EDREditViewModel FanRingLengthToFanDiaRatio { get; private set; }
        public EDRPQEditViewModel PosFanRingInPlenum { get; private set; }
        public EDREditViewModel PosFanRingInPlenumToFanRingLengthRatio { get; private set; }
        public EDRPQEditViewModel PlenumChambSideToBundFrameClr { get; private set; }
        public EDRPQEditViewModel PlenumChambSideToTubeSheetClr { get; private set; }
        public EDRPQEditViewModel FanEntryLipWidthInRadialDir { get; private set; }
        public EDRPQEditViewModel FanCntrOffsetToPlenumCntr { get; private set; }

        /// <summary>
        /// The path setup runs first and outside any try, so a null pApp, a null ATVService or a
        /// failed cast stops the method before any control is created. After that, controls are
        /// created in property order. If a factory throws, its assignment is skipped, so that
        /// property stays null, or keeps its earlier value if this method is called again.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            string tempMetaDBVersion = string.Empty;
            // The version segment is fixed, so the file name is always Navigator_Tasc.mdb. For a
            // service path P, the result is P + "DAT\MDB\Navigator_Tasc.mdb".
            tempMetaDBVersion = "Tasc";
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + tempMetaDBVersion + ".mdb";

            // The empty catch swallows any exception from the bag or the factory. A bad variable
            // therefore silently leaves PlenumType unset while the later controls are still built.
            try
            {
                // TabViewModel points back to this tab and Variable repeats the property's own
                // name. ElementInArray is 0 in every block of this method.
                EDRPropertyBag cbxgCents = new EDRPropertyBag();
                cbxgCents.WriteProperty("TabViewModel", this);
                cbxgCents.WriteProperty("Variable", "PlenumType");
                cbxgCents.WriteProperty("ElementInArray", 0);
                // The combo box gets the widest caption on this tab (5000) and zero image height
                // and width. By contrast, the Fan tab's DraftType asks for 50 by 50.
                cbxgCents.WriteProperty("CaptionWidth", 5000);
                cbxgCents.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                cbxgCents.WriteProperty("ImageHeight", 0);
                cbxgCents.WriteProperty("ImageWidth", 0);
                PlenumType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, cbxgCents);
            }
            catch { }

            try
            {
                EDRPropertyBag teMetCee = new EDRPropertyBag();
                teMetCee.WriteProperty("TabViewModel", this);
                teMetCee.WriteProperty("Variable", "TransPlenumClr");
                teMetCee.WriteProperty("ElementInArray", 0);
                // Length-type inputs use EDRPQEditViewModel with caption width 3800 and Alignment
                // 0. The ratio inputs use EDREditViewModel with width 5500 and no Alignment entry.
                teMetCee.WriteProperty("CaptionWidth", 3800);
                teMetCee.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                teMetCee.WriteProperty("Alignment", 0);
                TransPlenumClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, teMetCee);
            }
            catch { }

            try
            {
                // Ratio partner of TransPlenumClr. The local name aOverD is reused in four blocks;
                // this compiles because each try has its own scope and builds its own bag.
                EDRPropertyBag aOverD = new EDRPropertyBag();
                aOverD.WriteProperty("TabViewModel", this);
                aOverD.WriteProperty("Variable", "TransPlenumClrToFanDiaRatio");
                aOverD.WriteProperty("ElementInArray", 0);
                aOverD.WriteProperty("CaptionWidth", 5500);
                aOverD.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                TransPlenumClrToFanDiaRatio = EDREditViewModel.GetEDREditViewModel(pApp, aOverD);
            }
            catch { }

            try
            {
                EDRPropertyBag dgallerie = new EDRPropertyBag();
                dgallerie.WriteProperty("TabViewModel", this);
                dgallerie.WriteProperty("Variable", "PlenumDepth");
                dgallerie.WriteProperty("ElementInArray", 0);
                dgallerie.WriteProperty("CaptionWidth", 3800);
                dgallerie.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                dgallerie.WriteProperty("Alignment", 0);
                PlenumDepth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, dgallerie);
            }
            catch { }

            try
            {
                // Ratio partner of PlenumDepth, with the same 5500-width layout as the other ratio
                // inputs.
                EDRPropertyBag aOverD = new EDRPropertyBag();
                aOverD.WriteProperty("TabViewModel", this);
                aOverD.WriteProperty("Variable", "PlenumDepthToFanDiaRatio");
                aOverD.WriteProperty("ElementInArray", 0);
                aOverD.WriteProperty("CaptionWidth", 5500);
                aOverD.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                PlenumDepthToFanDiaRatio = EDREditViewModel.GetEDREditViewModel(pApp, aOverD);
            }
            catch { }

            try
            {
                EDRPropertyBag gallery = new EDRPropertyBag();
                gallery.WriteProperty("TabViewModel", this);
                gallery.WriteProperty("Variable", "FanRingLength");
                gallery.WriteProperty("ElementInArray", 0);
                gallery.WriteProperty("CaptionWidth", 3800);
                gallery.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                gallery.WriteProperty("Alignment", 0);
                FanRingLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, gallery);
            }
            catch { }
            
            try
            {
                // Ratio partner of FanRingLength, laid out like the other ratio inputs.
                EDRPropertyBag aOverD = new EDRPropertyBag();
                aOverD.WriteProperty("TabViewModel", this);
                aOverD.WriteProperty("Variable", "FanRingLengthToFanDiaRatio");
                aOverD.WriteProperty("ElementInArray", 0);
                aOverD.WriteProperty("CaptionWidth", 5500);
                aOverD.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                FanRingLengthToFanDiaRatio = EDREditViewModel.GetEDREditViewModel(pApp, aOverD);
            }
            catch { }
            
            try
            {
                EDRPropertyBag eleabeled = new EDRPropertyBag();
                eleabeled.WriteProperty("TabViewModel", this);
                eleabeled.WriteProperty("Variable", "PosFanRingInPlenum");
                eleabeled.WriteProperty("ElementInArray", 0);
                eleabeled.WriteProperty("CaptionWidth", 3800);
                eleabeled.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                eleabeled.WriteProperty("Alignment", 0);
                PosFanRingInPlenum = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eleabeled);
            }
            catch { }

            try
            {
                // This Variable names a ratio to FanRingLength rather than to fan diameter, but
                // the layout matches the other ratios.
                EDRPropertyBag aOverD = new EDRPropertyBag();
                aOverD.WriteProperty("TabViewModel", this);
                aOverD.WriteProperty("Variable", "PosFanRingInPlenumToFanRingLengthRatio");
                aOverD.WriteProperty("ElementInArray", 0);
                aOverD.WriteProperty("CaptionWidth", 5500);
                aOverD.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                PosFanRingInPlenumToFanRingLengthRatio = EDREditViewModel.GetEDREditViewModel(pApp, aOverD);
            }
            catch { }
            
            try
            {
                // The remaining four inputs have no ratio edit. They share the 3800 width and
                // Alignment 0 layout of the other EDRPQEditViewModel inputs.
                EDRPropertyBag tUBE = new EDRPropertyBag();
                tUBE.WriteProperty("TabViewModel", this);
                tUBE.WriteProperty("Variable", "PlenumChambSideToBundFrameClr");
                tUBE.WriteProperty("ElementInArray", 0);
                tUBE.WriteProperty("CaptionWidth", 3800);
                tUBE.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                tUBE.WriteProperty("Alignment", 0);
                PlenumChambSideToBundFrameClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, tUBE);
            }
            catch { }

            try
            {
                // TubeMetalSpecHeader1 is declared in three separate blocks. Each is a new bag, so
                // settings from one control never carry into the next.
                EDRPropertyBag TubeMetalSpecHeader1 = new EDRPropertyBag();
                TubeMetalSpecHeader1.WriteProperty("TabViewModel", this);
                TubeMetalSpecHeader1.WriteProperty("Variable", "PlenumChambSideToTubeSheetClr");
                TubeMetalSpecHeader1.WriteProperty("ElementInArray", 0);
                TubeMetalSpecHeader1.WriteProperty("CaptionWidth", 3800);
                TubeMetalSpecHeader1.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                TubeMetalSpecHeader1.WriteProperty("Alignment", 0);
                PlenumChambSideToTubeSheetClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeMetalSpecHeader1);
            }
            catch { }
            
            try
            {
                EDRPropertyBag TubeMetalSpecHeader1 = new EDRPropertyBag();
                TubeMetalSpecHeader1.WriteProperty("TabViewModel", this);
                TubeMetalSpecHeader1.WriteProperty("Variable", "FanEntryLipWidthInRadialDir");
                TubeMetalSpecHeader1.WriteProperty("ElementInArray", 0);
                TubeMetalSpecHeader1.WriteProperty("CaptionWidth", 3800);
                TubeMetalSpecHeader1.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                TubeMetalSpecHeader1.WriteProperty("Alignment", 0);
                FanEntryLipWidthInRadialDir = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeMetalSpecHeader1);
            }
            catch { }

            try
            {
                // This is the last control built. If it fails, the earlier controls are
                // unaffected, because none of the blocks here reads another's result.
                EDRPropertyBag TubeMetalSpecHeader1 = new EDRPropertyBag();
                TubeMetalSpecHeader1.WriteProperty("TabViewModel", this);
                TubeMetalSpecHeader1.WriteProperty("Variable", "FanCntrOffsetToPlenumCntr");
                TubeMetalSpecHeader1.WriteProperty("ElementInArray", 0);
                TubeMetalSpecHeader1.WriteProperty("CaptionWidth", 3800);
                TubeMetalSpecHeader1.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                TubeMetalSpecHeader1.WriteProperty("Alignment", 0);
                FanCntrOffsetToPlenumCntr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeMetalSpecHeader1);
            }
            catch { }
        }
    }
}
