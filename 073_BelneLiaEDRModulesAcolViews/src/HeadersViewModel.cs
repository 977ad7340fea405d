/*
 * Builds the Headers form tab. InitViewModel, called with the host application, first composes the
 * metadata database path. It then creates two combo-box view models and nine physical-quantity
 * edit view models, one per public control property. Each control is described by a fresh
 * EDRPropertyBag whose "TabViewModel" entry is this instance and whose "Variable" entry is the
 * name of the property it fills. Every factory call sits in its own try with an empty catch, so a
 * failing control leaves only its own property null. InletCaption and OtherCaption are bindable
 * label texts that raise change notifications when set.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Relies on the base class for TabCaptionDefault, Notify and the InitViewModel override point,
    /// none of which are declared here.
    /// </summary>
    public class HeadersViewModel : FormTabViewModelBase
    {
        #region "constructors"
        /// <summary>
        /// The container is only passed on to the base class; no control exists until InitViewModel
        /// runs, so every control property is null before then.
        /// </summary>
        public HeadersViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Sets the inherited default caption to the fixed text "Headers".
            TabCaptionDefault = "Headers";
        }
        #endregion

        #region "Public Properties"
        /// <summary>
        /// Written only by InitViewModel and null until it runs; nothing in this class reads it.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Provides the view model for EDR Combo box to the "Headers Type"
        /// </summary>
        public EDRComboBoxViewModel HdType { get; private set; }

        /// <summary>
        /// Provides the view model for EDR Combo box to the "Type of U-Bend"
        /// </summary>
        public EDRComboBoxViewModel TypeUbend { get; private set; }

        /// <summary>
        /// Depth of Inlet Header
        /// </summary>
        public EDRPQEditViewModel DepthInletHeader { get; private set; }

        /// <summary>
        /// Depth of Other Headers
        /// </summary>
        public EDRPQEditViewModel DepthOtherHeader { get; private set; }

        /// <summary>
        /// Header Wall Thickness
        /// </summary>
        public EDRPQEditViewModel HeaderWallTksInlet { get; private set; }

        /// <summary>
        /// Counterpart of HeaderWallTksInlet, bound to the variable "HeaderWallTksOther"; null
        /// until InitViewModel runs or if its factory call throws.
        /// </summary>
        public EDRPQEditViewModel HeaderWallTksOther { get; private set; }

        /// <summary>
        /// Bound to the variable "TubesheetTksInlet"; like every control property here it is null
        /// until InitViewModel runs or if its factory call throws.
        /// </summary>
        public EDRPQEditViewModel TubesheetTksInlet { get; private set; }

        /// <summary>
        /// Bound to the variable "TubesheetTksOther"; same null rules as the other control
        /// properties.
        /// </summary>
        public EDRPQEditViewModel TubesheetTksOther { get; private set; }

        /// <summary>
        /// Bound to the variable "HeaderSideWallToTubeClr".
        /// </summary>
        public EDRPQEditViewModel HeaderSideWallToTubeClr { get; private set; }

        /// <summary>
        /// Bound to the variable "HeaderTopWallToTubeClr".
        /// </summary>
        public EDRPQEditViewModel HeaderTopWallToTubeClr { get; private set; }

        /// <summary>
        /// Bound to the variable "HeaderBotWallToTubeClr".
        /// </summary>
        public EDRPQEditViewModel HeaderBotWallToTubeClr { get; private set; }
        #endregion

        #region Variables
        /// <summary>
        /// Backing text for InletCaption; it starts as "Inlet", and only the setter changes it.
        /// </summary>
        private string _InletCaption = "Inlet";
        private string _OtherCaption = "Other";
        #endregion

        #region Public Properties

        /// <summary>
        /// Bindable label text. The setter raises a change notification on every assignment, even
        /// when the value is unchanged.
        /// </summary>
        public string InletCaption
        {
            get
            {
                return _InletCaption;
            }
            set
            {
                _InletCaption = value;
                // The name passed must match the property name exactly, or bound views will not
                // refresh.
                Notify("InletCaption");
            }
        }
        /// <summary>
        /// Same pattern as InletCaption, for the label that starts as "Other".
        /// </summary>
        public string OtherCaption
        {
            get
            {
                return _OtherCaption;
            }
            set
            {
                _OtherCaption = value;
                Notify("OtherCaption");
            }
        }

        #endregion
        /// <summary>
        /// Initialize the ViewModel
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            //get the "Database Path" using IATVService
            var mvarSegment = "Tasc";
            // Appends DAT\MDB\Navigator_ plus the segment and .mdb to the service path, giving the
            // service path followed by DAT\MDB\Navigator_Tasc.mdb. No separator is inserted, so
            // the path is only well formed when GetPath ends with one. This line is outside any
            // try: if ATVService is not an IATVService, the as cast yields null, the call throws,
            // and no control below is created.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + mvarSegment + ".mdb";

            //Intialize the EDR Combo box viewmodel for "Headers Type"
            try
            {
                // A new bag for each control keeps one control's entries out of the next control's
                // configuration.
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                // Hands this tab to the factory, so the created control is tied to this view
                // model.
                TabSheetProperty.WriteProperty("TabViewModel", this);
                // The variable name matches the property that receives the result, here HdType.
                TabSheetProperty.WriteProperty("Variable", "HdType");
                // Selects element 0 of the variable; every control on this tab uses 0.
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                // Combo boxes use a caption width of 3700, while the edit controls below use 3800.
                TabSheetProperty.WriteProperty("CaptionWidth", 3700);
                // Every control on this tab uses CBCaptionStyle.None for its caption visibility.
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                // Only the two combo boxes get the image height and width entries, both set to 0.
                TabSheetProperty.WriteProperty("ImageHeight", 0);
                TabSheetProperty.WriteProperty("ImageWidth", 0);
                // Assigned only if the factory returns. On any exception the empty catch leaves
                // HdType null, and the method goes on to the next control.
                HdType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the EDR Combo box viewmodel for "Type of U-Bend"
            try
            {
                // Same configuration as HdType except for the variable name and the property
                // assigned.
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                TabSheetProperty.WriteProperty("Variable", "TypeUbend");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3700);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("ImageHeight", 0);
                TabSheetProperty.WriteProperty("ImageWidth", 0);
                TypeUbend = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Depth inlet Header"
            try
            {
                // Edit controls get an Alignment entry instead of the image size entries.
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this);
                TabSheetProperty.WriteProperty("Variable", "DepthInletHeader");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                // Edit controls use a caption width of 3800.
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                // Alignment 0 is used for all nine edit controls.
                TabSheetProperty.WriteProperty("Alignment", 0);
                // On failure DepthInletHeader stays null, and the following blocks still run.
                DepthInletHeader = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Depth other Header"
            try
            {
                // This block and every edit block after it repeat the same bag and differ only in
                // Variable and in the property assigned.
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                TabSheetProperty.WriteProperty("Variable", "DepthOtherHeader");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                DepthOtherHeader = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Header Wall Thickness"
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                // The inlet and other wall thicknesses share a comment text but are separate
                // variables and properties.
                TabSheetProperty.WriteProperty("Variable", "HeaderWallTksInlet");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                HeaderWallTksInlet = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Header Wall Thickness"
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                TabSheetProperty.WriteProperty("Variable", "HeaderWallTksOther");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                HeaderWallTksOther = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Header Tubesheet Thickness"
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                // The inlet and other tubesheet thicknesses follow the same pairing as the wall
                // thicknesses.
                TabSheetProperty.WriteProperty("Variable", "TubesheetTksInlet");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                TubesheetTksInlet = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Header Tubesheet Thickness"
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                TabSheetProperty.WriteProperty("Variable", "TubesheetTksOther");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                TubesheetTksOther = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Header Side Wall to Tube Clearance"
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                // The three wall-to-tube clearance controls that follow differ only in their
                // variable names.
                TabSheetProperty.WriteProperty("Variable", "HeaderSideWallToTubeClr");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                HeaderSideWallToTubeClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Header Top Wall to Tube Clearance"
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                TabSheetProperty.WriteProperty("Variable", "HeaderTopWallToTubeClr");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                HeaderTopWallToTubeClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
            //Intialize the PQEdit of "Header Bottom Wall to Tube Clearance"
            try
            {
                EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
                TabSheetProperty.WriteProperty("TabViewModel", this );
                TabSheetProperty.WriteProperty("Variable", "HeaderBotWallToTubeClr");
                TabSheetProperty.WriteProperty("ElementInArray", 0);
                TabSheetProperty.WriteProperty("CaptionWidth", 3800);
                TabSheetProperty.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                TabSheetProperty.WriteProperty("Alignment", 0);
                // Last control built; the method then returns, and any control whose factory threw
                // is left null.
                HeaderBotWallToTubeClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TabSheetProperty);
            }
            catch { }
        }//InitViewModel ends
    }
}
