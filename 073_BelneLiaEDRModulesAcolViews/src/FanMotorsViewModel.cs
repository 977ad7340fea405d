/*
 * Builds the view model for a form tab that shows fan-motor settings. The tab has one combo box, a
 * group of edit fields for lengths, diameters, radii and angles, and a group of plain edit fields
 * for ratios. The constructor only sets the default tab caption, so every field property stays
 * null until InitViewModel runs with the application object. InitViewModel first builds a database
 * path from the application's service. Then, for each field in turn, it fills a fresh
 * EDRPropertyBag with the variable name and layout settings and passes it, with the application,
 * to a static factory on the matching view-model type. Each factory call sits in its own try with
 * an empty catch, so a failing field leaves its property unset and the remaining fields are still
 * built.
 */
using ATVInterfacesVB;

using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Derives from FormTabViewModelBase and overrides InitViewModel. All of its state is held in
    /// the properties below, which only this class can write and which are written only inside
    /// InitViewModel.
    /// </summary>
    public class FanMotorsViewModel : FormTabViewModelBase
    {
       /// <summary>
       /// The Unity container is only forwarded to the base constructor, and nothing else here
       /// reads it. Because TabCaptionDefault is set here, the caption is already in place before
       /// InitViewModel is called.
       /// </summary>
       public FanMotorsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Fan Motors";
        }

        /// <summary>
        /// Full path of the .mdb file, built in InitViewModel. It is assigned outside the try
        /// blocks and before any field is built, so it holds a value whenever InitViewModel returns
        /// normally. No other code in this class reads it.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// The only combo-box field on the tab. It is built with caption width 5000 and a zero
        /// image size, unlike the edit fields.
        /// </summary>
        public EDRComboBoxViewModel FanMtrOrientation { get; private set; }
        /// <summary>
        /// This property and the following five, through FanMtrShaftDiam, are EDRPQEditViewModel
        /// instances built with caption width 3800 and Alignment 0.
        /// </summary>
        public EDRPQEditViewModel FanMtrShaftEndToFanCenterVerDist { get; private set; }
        public EDRPQEditViewModel FanMtrShaftEndToFanCenterRadialDist { get; private set; }
        public EDRPQEditViewModel FanMtrBodyLength { get; private set; }
        public EDRPQEditViewModel FanMtrBodyDiam { get; private set; }
        public EDRPQEditViewModel FanMtrShaftLength { get; private set; }
        public EDRPQEditViewModel FanMtrShaftDiam { get; private set; }
        /// <summary>
        /// The six ratio properties use EDREditViewModel instead. Their bags get caption width 5000
        /// and no Alignment entry, and each property is null if its factory call threw on the first
        /// run.
        /// </summary>
        public EDREditViewModel FanMtrSectLengthNearShaftToMtrLengthRatio { get; private set; }
        public EDREditViewModel FanMtrSectDiaNearShaftToMtrDiaRatio { get; private set; }
        public EDREditViewModel FanMtrFarCornRadToMtrLengthRatio { get; private set; }
        public EDREditViewModel FanMtrNearCornRadToMtrLengthRatio { get; private set; }
        public EDREditViewModel FanMtrSectLengthFarShaftToMtrLengthRatio { get; private set; }
        public EDREditViewModel FanMtrSectDiaFarShaftToMtrDiaRatio { get; private set; }
        /// <summary>
        /// Second EDRPQEditViewModel group, built with the same bag settings as the first. Several
        /// of these names match the ratio properties above without the ratio suffix, but no code in
        /// this class links a ratio to its value.
        /// </summary>
        public EDRPQEditViewModel FanMtrSectLengthNearShaft { get; private set; }
        public EDRPQEditViewModel FanMtrSectDiaNearShaft { get; private set; }
        public EDRPQEditViewModel FanMtrNearCornRad { get; private set; }
        public EDRPQEditViewModel FanMtrSectLengthFarShaft { get; private set; }
        public EDRPQEditViewModel FanMtrSectDiaFarShaft { get; private set; }
        public EDRPQEditViewModel FanMtrFarCornRad { get; private set; }
        /// <summary>
        /// The two angle fields are built last, again with caption width 3800 and Alignment 0.
        /// </summary>
        public EDRPQEditViewModel FanMtrAngleInXZPlane { get; private set; }
        public EDRPQEditViewModel FanMtrAngleInXZPlaneLast { get; private set; }


        /// <summary>
        /// Must run before the field properties are used. Any exception a factory throws, for
        /// whatever reason, is swallowed by that field's empty catch and leaves the property
        /// unchanged. On a repeated call, a field whose factory throws therefore keeps the instance
        /// from the earlier call instead of becoming null.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // The fixed name is spliced between "Navigator_" and ".mdb", so the file name becomes
            // Navigator_Tasc.mdb.
            string v_MetaDBPath = "Tasc";
            // Plain string concatenation adds no separator, so the path is well formed only if
            // GetPath returns a string ending in one. For a base of X\ the result is
            // X\DAT\MDB\Navigator_Tasc.mdb. The "as" cast yields null if ATVService does not
            // implement IATVService, and the GetPath call then throws. Because this line is
            // outside any try, that exception leaves InitViewModel before any field is built.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + v_MetaDBPath + ".mdb";
          
            // Each field gets its own try block and its own new bag, so a failure in one factory
            // call neither stops the later fields nor carries its settings into them.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                // Every bag hands the tab itself to the factory under the TabViewModel key.
                propBag.WriteProperty("TabViewModel", this);
                // The Variable string is the same as the name of the property this block fills.
                propBag.WriteProperty("Variable", "FanMtrOrientation");
                // ElementInArray is 0 for every field built in this method.
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                // CaptionLeft is used for every field on this tab.
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                // Image height and width are written only for the combo box, both as 0. The
                // edit-field bags carry Alignment instead.
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);

                // The property is assigned only if the factory returns without throwing. Otherwise
                // the empty catch below leaves it as it was, which is null on a first call.
                this.FanMtrOrientation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrShaftEndToFanCenterVerDist");
                propBag.WriteProperty("ElementInArray", 0);
                // 3800 is the caption width shared by all EDRPQEditViewModel fields, while the
                // combo box and the ratio fields use 5000.
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                // Alignment is written only for EDRPQEditViewModel fields, and always as 0.
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrShaftEndToFanCenterVerDist = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);

            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrShaftEndToFanCenterRadialDist");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrShaftEndToFanCenterRadialDist = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrBodyLength");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrBodyLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrBodyDiam");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrBodyDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrShaftLength");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrShaftLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrShaftDiam");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrShaftDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            // First of the six ratio fields built through EDREditViewModel.GetEDREditViewModel.
            // Their bags have the same keys as the combo box, minus the image sizes, and no
            // Alignment entry.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectLengthNearShaftToMtrLengthRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);

                this.FanMtrSectLengthNearShaftToMtrLengthRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectDiaNearShaftToMtrDiaRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);

                this.FanMtrSectDiaNearShaftToMtrDiaRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrFarCornRadToMtrLengthRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);

                this.FanMtrFarCornRadToMtrLengthRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrNearCornRadToMtrLengthRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);

                this.FanMtrNearCornRadToMtrLengthRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectLengthFarShaftToMtrLengthRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);

                this.FanMtrSectLengthFarShaftToMtrLengthRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectDiaFarShaftToMtrDiaRatio");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 5000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);

                this.FanMtrSectDiaFarShaftToMtrDiaRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBag);
            }
            catch { }
            // From here on the blocks return to EDRPQEditViewModel with the same bag settings as
            // the first length and diameter group.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectLengthNearShaft");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrSectLengthNearShaft = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectDiaNearShaft");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrSectDiaNearShaft = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrNearCornRad");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrNearCornRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectLengthFarShaft");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrSectLengthFarShaft = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrSectDiaFarShaft");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);

                this.FanMtrSectDiaFarShaft = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrFarCornRad");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);
              

                this.FanMtrFarCornRad = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }
           
            // The two angle fields follow the same EDRPQEditViewModel pattern as the lengths,
            // diameters and radii.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrAngleInXZPlane");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);
                

                this.FanMtrAngleInXZPlane = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }

            catch { }
            // FanMtrAngleInXZPlaneLast is the final field. After its block the method returns with
            // no further step, so nothing here checks whether any field was actually built.
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FanMtrAngleInXZPlaneLast");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 3800);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                propBag.WriteProperty("Alignment", 0);
              

                // As with every factory call in this method, the property is assigned only if
                // GetEDRPQEditViewModel returns without throwing.
                this.FanMtrAngleInXZPlaneLast = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch { }



        }
    }
}
