/*
 * Builds the edit controls for a walkways input tab. InitViewModel fills three combo-box view
 * models and twelve quantity-edit view models, each from its own property bag naming a variable
 * and its caption layout, and stores each result in a read-only property for the view to bind.
 * Each control is built inside its own try block, so one failing factory call leaves only that
 * property unset while the rest are still created. The constructor sets only the tab caption, so
 * every control property stays null until InitViewModel runs.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Tab behaviour comes from FormTabViewModelBase; this class adds only the bindable control
    /// properties and the code that fills them.
    /// </summary>
    public class WalkwaysViewModel : FormTabViewModelBase
    {
        #region Constructor

        /// <summary>
        /// The Unity container is handed straight to the base class; nothing in this class resolves
        /// from it.
        /// </summary>
        public WalkwaysViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Default caption text stored on the base class for this tab.
            TabCaptionDefault = "Walkways";           
        }

        #endregion

        /// <summary>
        /// Recomputed from the service root path on each InitViewModel call; the private setter
        /// keeps it read-only from outside.
        /// </summary>
        public String MetaDBPath { get; private set; }

        /// <summary>
        /// The three combo-box properties (header, bay, fan) share one bag layout with caption
        /// width 5500 and zero image size.
        /// </summary>
        public EDRComboBoxViewModel WalkwayforHeader { get; private set; }

        /// <summary>
        /// Every quantity-edit property uses caption width 2300 and alignment 0, differing from the
        /// others only in its variable name.
        /// </summary>
        public EDRPQEditViewModel WalkwayHeaderWidth { get; private set; }

        public EDRPQEditViewModel WalkwayFloorToHeaderBottomDist { get; private set; }

        public EDRPQEditViewModel WalkwayatHeaderOffsetDist { get; private set; }

        public EDRComboBoxViewModel WalkwayforBay { get; private set; }

        public EDRPQEditViewModel WalkwayWidthBetweenBays { get; private set; }

        /// <summary>
        /// Like every property here, this one stays null if its factory call throws.
        /// </summary>
        public EDRPQEditViewModel WalkwayOffsetFromExpectedPosition { get; private set; }

        public EDRComboBoxViewModel WalkwayforFan { get; private set; }

        public EDRPQEditViewModel WalkwayWidthforFans { get; private set; }

        public EDRPQEditViewModel WalkwayforFansOffsetfromFanCntr { get; private set; }

        /// <summary>
        /// Set by the same quantity-edit bag layout as its neighbours; only the Variable string
        /// differs.
        /// </summary>
        public EDRPQEditViewModel WalkwayLengthBeyondCenterofEndFans { get; private set; }

        public EDRPQEditViewModel WalkwayFloorTks { get; private set; }

        /// <summary>
        /// Railing height and post spacing are built next to each other but independently, so one
        /// can fail while the other succeeds.
        /// </summary>
        public EDRPQEditViewModel WalkwayRailingHt { get; private set; }

        public EDRPQEditViewModel WalkwayRailingPostSpacing { get; private set; }

        public EDRPQEditViewModel WalkwayDistBelowFanRings { get; private set; }

        /// <summary>
        /// This must run before the view uses any control property; until then all fifteen are
        /// null. Calling it again rebuilds every control, but a block that throws keeps whatever
        /// value its property held from the earlier call.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Fixed application name spliced into the metadata database file name.
            string sAppName = "Tasc";
            // No separator is inserted, so the path from GetPath must end with a backslash: a root
            // R\ yields R\DAT\MDB\Navigator_Tasc.mdb. This line is outside any try, so a failed
            // cast or a null ATVService aborts the whole method before any control is built.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + sAppName + ".mdb";

            #region WalkwayforHeader
            // The empty catch swallows any exception from this block, leaving WalkwayforHeader
            // unassigned while the later blocks still run.
            try
            {
                // A fresh bag for each control, so keys written for one control never carry into
                // the next.
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                // Hands this tab view model to the factory along with the layout settings.
                oPropBag0.WriteProperty("TabViewModel", this);
                // Each block writes its own property's name here; a copied block must change this
                // string as well, or two controls would share one variable.
                oPropBag0.WriteProperty("Variable", "WalkwayforHeader");
                // All fifteen blocks pass 0 for this key.
                oPropBag0.WriteProperty("ElementInArray", 0);
                // Combo boxes get caption width 5500, against 2300 for the quantity edits.
                oPropBag0.WriteProperty("CaptionWidth", 5500);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                // Combo-box bags set image height and width to 0 where the quantity-edit bags set
                // Alignment instead.
                oPropBag0.WriteProperty("ImageHeight", 0);
                oPropBag0.WriteProperty("ImageWidth", 0); ;
                // The static factory builds the combo view model from the application and the bag;
                // the property is assigned only if the call returns without throwing.
                WalkwayforHeader = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropBag0);
               
            }
            catch
            {
            }
            #endregion

            #region WalkwayHeaderWidth
            // Quantity-edit block: it uses the same TabViewModel, Variable and ElementInArray keys
            // as the combo blocks, plus Alignment 0 in place of the image sizes.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayHeaderWidth");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayHeaderWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayFloorToHeaderBottomDist
            // Same quantity-edit layout; only the variable name changes.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayFloorToHeaderBottomDist");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayFloorToHeaderBottomDist = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayatHeaderOffsetDist
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayatHeaderOffsetDist");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayatHeaderOffsetDist = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayforBay
            // Second combo box, with the header combo's bag layout unchanged apart from the
            // variable name.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayforBay");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 5500);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("ImageHeight", 0);
                oPropBag0.WriteProperty("ImageWidth", 0);
                WalkwayforBay = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropBag0);
                
            }
            catch
            {
            }
            #endregion

            #region WalkwayWidthBetweenBays
            // Width between bays and the offset block that follows use the standard quantity-edit
            // layout.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayWidthBetweenBays");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayWidthBetweenBays = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayOffsetFromExpectedPosition
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayOffsetFromExpectedPosition");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayOffsetFromExpectedPosition = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayforFan
            // Third and last combo box, for fans; every block after this one is a quantity edit.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayforFan");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 5500);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("ImageHeight", 0);
                oPropBag0.WriteProperty("ImageWidth", 0); 
                WalkwayforFan = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayWidthforFans
            // From here to the end, the fan-related and general walkway dimensions are all
            // quantity edits built the same way.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayWidthforFans");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayWidthforFans = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayforFansOffsetfromFanCntr
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayforFansOffsetfromFanCntr");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayforFansOffsetfromFanCntr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayLengthBeyondCenterofEndFans
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayLengthBeyondCenterofEndFans");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayLengthBeyondCenterofEndFans = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayFloorTks
            // Floor thickness follows the same pattern; a failure here does not stop the railing
            // blocks below.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayFloorTks");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayFloorTks = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayRailingHt
            // Railing height block, with caption width 2300 and alignment 0 like the other
            // quantity edits.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayRailingHt");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayRailingHt = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayRailingPostSpacing
            // Post spacing is built independently of railing height, so either can end up null
            // while the other is set.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayRailingPostSpacing");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayRailingPostSpacing = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

            #region WalkwayDistBelowFanRings
            // The last control is built even if earlier blocks failed, because each failure is
            // caught locally.
            try
            {
                EDRPropertyBag oPropBag0 = new EDRPropertyBag();
                oPropBag0.WriteProperty("TabViewModel", this);
                oPropBag0.WriteProperty("Variable", "WalkwayDistBelowFanRings");
                oPropBag0.WriteProperty("ElementInArray", 0);
                oPropBag0.WriteProperty("CaptionWidth", 2300);
                oPropBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionVisible);
                oPropBag0.WriteProperty("Alignment", 0);
                WalkwayDistBelowFanRings = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, oPropBag0);
            }
            catch
            {
            }
            #endregion

           

        }
    }
}
