/*
 * Builds the field editors for two tabs of a plate-fin form: a "General" tab of scalar exchanger
 * fields and a "Headings" tab of indexed heading and remark lines. Each tab's InitViewModel first
 * computes MetaDBPath from the service path. It then fills one EDRPropertyBag per field with the
 * tab itself, a variable name, an array index, caption settings and kind-specific extras. It
 * passes that bag with pApp to a static factory and stores the result in a property. Every field
 * is built in its own try block, so a failing field leaves its property unset while the remaining
 * fields are still built.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Tab view model for the general exchanger fields; it mixes three editor kinds, chosen per
    /// field by which factory builds it.
    /// </summary>
    public class GeneralViewModel : FormTabViewModelBase
    {
        #region Constructor
        /// <summary>
        /// The container is handed straight to the base class; only the default caption is set
        /// here, and no editors exist until InitViewModel runs.
        /// </summary>
        public GeneralViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            //Get the current TabCaption
            this.TabCaptionDefault = "General";
        }
        #endregion

        #region Properties

        /// <summary>
        /// Assigned only in InitViewModel, so it is null until that method has run.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Like every editor property below, this has a private setter and is assigned only inside
        /// a try block, so it stays null if InitViewModel was not called or its factory call threw.
        /// </summary>
        public EDRPQEditViewModel Exch_CoreLength { get; private set; }

        /// <summary>
        /// Plain edit editors get neither the Alignment key nor the image keys in their bags.
        /// </summary>
        public EDREditViewModel Exch_NumParallel { get; private set; }

        public EDREditViewModel Exch_NumPerUnit { get; private set; }

        /// <summary>
        /// Combo box editors are the only ones in this tab whose bags carry ImageHeight and
        /// ImageWidth, and they use a narrower CaptionWidth of 1500 instead of 3500.
        /// </summary>
        public EDRComboBoxViewModel Exch_Orientation { get; private set; }

        public EDRComboBoxViewModel Exch_Metal { get; private set; }

        public EDRPQEditViewModel Exch_CoreWidth { get; private set; }

        public EDRPQEditViewModel Exch_StackHeight { get; private set; }

        public EDRPQEditViewModel Exch_SideBarWidth { get; private set; }

        public EDRPQEditViewModel Exch_EffectiveWidth { get; private set; }

        public EDRPQEditViewModel Exch_PartingSheetThickness { get; private set; }

        public EDRPQEditViewModel Exch_CapSheetThickness { get; private set; }

        public EDREditViewModel Exch_NumXpasses { get; private set; }

        public EDREditViewModel Exch_NumLayerGroups { get; private set; }

        #endregion
        #region Functions
        /// <summary>
        /// Performance: Init all view model in tab
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // Suite name used only to form the navigator database file name below.
            string strHTFSSuite = "PlateFin";
            // The pieces are joined by plain concatenation, with no separator added after
            // GetPath's result. If GetPath returned "root\\", the path would be
            // "root\\DAT\\MDB\\Navigator_PlateFin.mdb". This line sits outside any try block, so
            // an exception here ends InitViewModel before any editor is built.
            this.MetaDBPath = ((pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + ("DAT\\MDB\\Navigator_" + (strHTFSSuite + ".mdb")));

            // Each field gets a fresh bag, so keys written for one field never carry over into
            // another field's bag.
            EDRPropertyBag editBoags1 = new EDRPropertyBag();
            // The empty catch swallows any failure, so one bad field does not stop the following
            // ones. The matching property keeps its earlier value, which is null on a first call.
            try
            {
                // Passing the tab itself gives the factory a reference back to this view model.
                editBoags1.WriteProperty("TabViewModel", this);
                // The Variable string matches the property name in this tab; it is the only key
                // that tells these scalar fields apart.
                editBoags1.WriteProperty("Variable", "Exch_CoreLength");
                // Every General field uses index 0, while the Headings tab uses indices from 1
                // upward on a shared variable name.
                editBoags1.WriteProperty("ElementInArray", 0);
                editBoags1.WriteProperty("CaptionWidth", 3500);
                editBoags1.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags1.WriteProperty("Alignment", 0);
                // PQ edit bags are the ones that add Alignment 0 before the factory call.
                this.Exch_CoreLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, editBoags1);
            }
            catch
            {
            }


            // Same pattern as above, but handled by the plain edit factory, so no Alignment key is
            // written.
            EDRPropertyBag editBoags2 = new EDRPropertyBag();
            try
            {
                editBoags2.WriteProperty("TabViewModel", this);
                editBoags2.WriteProperty("Variable", "Exch_NumParallel");
                editBoags2.WriteProperty("ElementInArray", 0);
                editBoags2.WriteProperty("CaptionWidth", 3500);
                editBoags2.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // If the factory throws, the assignment is skipped and the catch below hides the
                // failure.
                this.Exch_NumParallel = EDREditViewModel.GetEDREditViewModel(pApp, editBoags2);
            }
            catch
            {
            }

            EDRPropertyBag editBoags3 = new EDRPropertyBag();
            try
            {
                editBoags3.WriteProperty("TabViewModel", this);
                editBoags3.WriteProperty("Variable", "Exch_NumPerUnit");
                editBoags3.WriteProperty("ElementInArray", 0);
                editBoags3.WriteProperty("CaptionWidth", 3500);
                editBoags3.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Exch_NumPerUnit = EDREditViewModel.GetEDREditViewModel(pApp, editBoags3);
            }
            catch
            {
            }
            // The first combo box field; its bag differs from the edit bags by its caption width
            // and the two image keys.
            EDRPropertyBag editBoags4 = new EDRPropertyBag();
            try
            {
                editBoags4.WriteProperty("TabViewModel", this);
                editBoags4.WriteProperty("Variable", "Exch_Orientation");
                editBoags4.WriteProperty("ElementInArray", 0);
                editBoags4.WriteProperty("CaptionWidth", 1500);
                editBoags4.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // ImageHeight and ImageWidth are both written as 0 for each combo box in this tab.
                editBoags4.WriteProperty("ImageHeight", 0);
                editBoags4.WriteProperty("ImageWidth", 0);
                // Built by the combo box factory, which receives the same bag keys plus the image
                // sizes.
                this.Exch_Orientation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, editBoags4);
            }
            catch
            {
            }
            // Same settings as the Exch_Orientation bag, with only the variable name changed.
            EDRPropertyBag editBoags5 = new EDRPropertyBag();
            try
            {
                editBoags5.WriteProperty("TabViewModel", this);
                editBoags5.WriteProperty("Variable", "Exch_Metal");
                editBoags5.WriteProperty("ElementInArray", 0);
                editBoags5.WriteProperty("CaptionWidth", 1500);
                editBoags5.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags5.WriteProperty("ImageHeight", 0);
                editBoags5.WriteProperty("ImageWidth", 0);
                this.Exch_Metal = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, editBoags5);
            }
            catch
            {
            }
            // The remaining PQ edit fields repeat the Exch_CoreLength settings exactly:
            // CaptionWidth 3500 and Alignment 0, with only the variable name changing.
            EDRPropertyBag editBoags6 = new EDRPropertyBag();
            try
            {
                editBoags6.WriteProperty("TabViewModel", this);
                editBoags6.WriteProperty("Variable", "Exch_CoreWidth");
                editBoags6.WriteProperty("ElementInArray", 0);
                editBoags6.WriteProperty("CaptionWidth", 3500);
                editBoags6.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags6.WriteProperty("Alignment", 0);
                this.Exch_CoreWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, editBoags6);
            }
            catch
            {
            }
            EDRPropertyBag editBoags7 = new EDRPropertyBag();
            try
            {
                editBoags7.WriteProperty("TabViewModel", this);
                editBoags7.WriteProperty("Variable", "Exch_StackHeight");
                editBoags7.WriteProperty("ElementInArray", 0);
                editBoags7.WriteProperty("CaptionWidth", 3500);
                editBoags7.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags7.WriteProperty("Alignment", 0);
                this.Exch_StackHeight = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, editBoags7);
            }
            catch
            {
            }
            EDRPropertyBag editBoags8 = new EDRPropertyBag();
            try
            {
                editBoags8.WriteProperty("TabViewModel", this);
                editBoags8.WriteProperty("Variable", "Exch_SideBarWidth");
                editBoags8.WriteProperty("ElementInArray", 0);
                editBoags8.WriteProperty("CaptionWidth", 3500);
                editBoags8.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags8.WriteProperty("Alignment", 0);
                this.Exch_SideBarWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, editBoags8);
            }
            catch
            {
            }
            EDRPropertyBag editBoags9 = new EDRPropertyBag();
            try
            {
                editBoags9.WriteProperty("TabViewModel", this);
                editBoags9.WriteProperty("Variable", "Exch_EffectiveWidth");
                editBoags9.WriteProperty("ElementInArray", 0);
                editBoags9.WriteProperty("CaptionWidth", 3500);
                editBoags9.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags9.WriteProperty("Alignment", 0);
                this.Exch_EffectiveWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, editBoags9);
            }
            catch
            {
            }
            EDRPropertyBag editBoags10 = new EDRPropertyBag();
            try
            {
                editBoags10.WriteProperty("TabViewModel", this);
                editBoags10.WriteProperty("Variable", "Exch_PartingSheetThickness");
                editBoags10.WriteProperty("ElementInArray", 0);
                editBoags10.WriteProperty("CaptionWidth", 3500);
                editBoags10.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags10.WriteProperty("Alignment", 0);
                this.Exch_PartingSheetThickness = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, editBoags10);
            }
            catch
            {
            }
            EDRPropertyBag editBoags11 = new EDRPropertyBag();
            try
            {
                editBoags11.WriteProperty("TabViewModel", this);
                editBoags11.WriteProperty("Variable", "Exch_CapSheetThickness");
                editBoags11.WriteProperty("ElementInArray", 0);
                editBoags11.WriteProperty("CaptionWidth", 3500);
                editBoags11.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                editBoags11.WriteProperty("Alignment", 0);
                this.Exch_CapSheetThickness = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, editBoags11);
            }
            catch
            {
            }
            // The last two fields return to the plain edit factory, so their bags again omit
            // Alignment.
            EDRPropertyBag editBoags12 = new EDRPropertyBag();
            try
            {
                editBoags12.WriteProperty("TabViewModel", this);
                editBoags12.WriteProperty("Variable", "Exch_NumXpasses");
                editBoags12.WriteProperty("ElementInArray", 0);
                editBoags12.WriteProperty("CaptionWidth", 3500);
                editBoags12.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Exch_NumXpasses = EDREditViewModel.GetEDREditViewModel(pApp, editBoags12);
            }
            catch
            {
            }
            // The final field built; its failure, like the others, is swallowed, and InitViewModel
            // returns normally.
            EDRPropertyBag editBoags13 = new EDRPropertyBag();
            try
            {
                editBoags13.WriteProperty("TabViewModel", this);
                editBoags13.WriteProperty("Variable", "Exch_NumLayerGroups");
                editBoags13.WriteProperty("ElementInArray", 0);
                editBoags13.WriteProperty("CaptionWidth", 3500);
                editBoags13.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Exch_NumLayerGroups = EDREditViewModel.GetEDREditViewModel(pApp, editBoags13);
            }
            catch
            {
            }
        }



        #endregion

    }


    /// <summary>
    /// Tab view model for report heading and remark lines. All of its editors are plain edit
    /// editors that share one variable name per group and differ only in the array index.
    /// </summary>
    public class HeadingsViewModel : FormTabViewModelBase
    {
        #region Constructor
        /// <summary>
        /// As in the General tab, the constructor only forwards the container and sets the default
        /// caption. The editors are created later by InitViewModel.
        /// </summary>
        public HeadingsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            //Get the current TabCaption
            this.TabCaptionDefault = "Headings";
        }
        #endregion

        /// <summary>
        /// Computed the same way as in the General tab, and null until InitViewModel runs.
        /// </summary>
        public string MetaDBPath { get; private set; }
        #region Label in Open Report
        /// <summary>
        /// The five Heading properties map to indices 1 to 5 of the "Heading" variable, in order.
        /// </summary>
        public EDREditViewModel Heading1 { get; private set; }

        public EDREditViewModel Heading2 { get; private set; }

        public EDREditViewModel Heading3 { get; private set; }

        public EDREditViewModel Heading4 { get; private set; }

        public EDREditViewModel Heading5 { get; private set; }

        /// <summary>
        /// The three Remarks properties map to indices 1 to 3 of the "Remarks" variable, in order.
        /// </summary>
        public EDREditViewModel Remarks1 { get; private set; }

        public EDREditViewModel Remarks2 { get; private set; }

        public EDREditViewModel Remarks3 { get; private set; }
        #endregion

        #region Functions
        /// <summary>
        /// Performance: Init all view model in tab
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // This duplicates the General tab's path logic, so both tabs resolve the same database
            // path for the same service.
            string strHTFSSuite = "PlateFin";
            this.MetaDBPath = ((pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + ("DAT\\MDB\\Navigator_" + (strHTFSSuite + ".mdb")));


            // Per-line bag, built and protected exactly like the General tab's bags.
            EDRPropertyBag EditBoags1 = new EDRPropertyBag();
            try
            {
                EditBoags1.WriteProperty("TabViewModel", this);
                // The variable name alone does not identify the line here; it is the same for all
                // five headings.
                EditBoags1.WriteProperty("Variable", "Heading");
                // The index picks the line. Heading1 uses 1, Heading2 uses 2, and so on, so
                // editing these numbers rebinds the properties to other lines.
                EditBoags1.WriteProperty("ElementInArray", 1);
                EditBoags1.WriteProperty("CaptionWidth", 800);
                EditBoags1.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Every bag in this tab uses CaptionWidth 800 and the plain edit factory, with no
                // alignment or image keys.
                this.Heading1 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags1);
            }
            catch
            {
            }


            // Second heading line; it differs from the first only in index 2.
            EDRPropertyBag EditBoags2 = new EDRPropertyBag();
            try
            {
                EditBoags2.WriteProperty("TabViewModel", this);
                EditBoags2.WriteProperty("Variable", "Heading");
                EditBoags2.WriteProperty("ElementInArray", 2);
                EditBoags2.WriteProperty("CaptionWidth", 800);
                EditBoags2.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Heading2 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags2);
            }
            catch
            {
            }

            EDRPropertyBag EditBoags3 = new EDRPropertyBag();
            try
            {
                EditBoags3.WriteProperty("TabViewModel", this);
                EditBoags3.WriteProperty("Variable", "Heading");
                EditBoags3.WriteProperty("ElementInArray", 3);
                EditBoags3.WriteProperty("CaptionWidth", 800);
                EditBoags3.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Heading3 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags3);
            }
            catch
            {
            }
            EDRPropertyBag EditBoags4 = new EDRPropertyBag();
            try
            {
                EditBoags4.WriteProperty("TabViewModel", this);
                EditBoags4.WriteProperty("Variable", "Heading");
                EditBoags4.WriteProperty("ElementInArray", 4);
                EditBoags4.WriteProperty("CaptionWidth", 800);
                EditBoags4.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Heading4 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags4);
            }
            catch
            {
            }
            EDRPropertyBag EditBoags5 = new EDRPropertyBag();
            try
            {
                EditBoags5.WriteProperty("TabViewModel", this);
                EditBoags5.WriteProperty("Variable", "Heading");
                EditBoags5.WriteProperty("ElementInArray", 5);
                EditBoags5.WriteProperty("CaptionWidth", 800);
                EditBoags5.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Heading5 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags5);
            }
            catch
            {
            }
            // The remark lines start again at index 1 because they use a different variable name
            // from the headings.
            EDRPropertyBag EditBoags6 = new EDRPropertyBag();
            try
            {
                EditBoags6.WriteProperty("TabViewModel", this);
                // Switching to "Remarks" while restarting the index gives three editors that do
                // not collide with Heading1 to Heading3.
                EditBoags6.WriteProperty("Variable", "Remarks");
                EditBoags6.WriteProperty("ElementInArray", 1);
                EditBoags6.WriteProperty("CaptionWidth", 800);
                EditBoags6.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Remarks1 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags6);
            }
            catch
            {
            }


            EDRPropertyBag EditBoags7 = new EDRPropertyBag();
            try
            {
                EditBoags7.WriteProperty("TabViewModel", this);
                EditBoags7.WriteProperty("Variable", "Remarks");
                EditBoags7.WriteProperty("ElementInArray", 2);
                EditBoags7.WriteProperty("CaptionWidth", 800);
                EditBoags7.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                this.Remarks2 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags7);
            }
            catch
            {
            }

            // Third and last remark line, index 3.
            EDRPropertyBag EditBoags8 = new EDRPropertyBag();
            try
            {
                EditBoags8.WriteProperty("TabViewModel", this);
                EditBoags8.WriteProperty("Variable", "Remarks");
                EditBoags8.WriteProperty("ElementInArray", 3);
                EditBoags8.WriteProperty("CaptionWidth", 800);
                EditBoags8.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // The last editor in this tab; if its factory throws, Remarks3 stays unset and the
                // method still returns normally.
                this.Remarks3 = EDREditViewModel.GetEDREditViewModel(pApp, EditBoags8);
            }
            catch
            {
            }
        }
        #endregion

    }
}
