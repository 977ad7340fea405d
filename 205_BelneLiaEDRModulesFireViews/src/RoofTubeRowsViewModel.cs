/*
 * Builds the view model for a form tab captioned "Roof Tube Rows". InitViewModel first composes a
 * metadata database path from the application service, then creates six field view models. Each
 * field comes from its own EDRPropertyBag, passed with pApp to a static factory on
 * EDRPQEditViewModel, EDRComboBoxViewModel or EDREditViewModel. Every bag carries this tab as
 * "TabViewModel" and a "Variable" string equal to the property it fills. The properties have
 * private setters and are assigned only in InitViewModel, so until it runs they are null.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.FireViews;

namespace BelneLia.EDR.Modules.FireViews
{
    public class RoofTubeRowsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The container goes only to the base constructor, and no field is built here, so a
        /// freshly constructed tab exposes just its default caption.
        /// </summary>
        public RoofTubeRowsViewModel(IUnityContainer unityContainer): base(unityContainer)
        {
            this.TabCaptionDefault = "Roof Tube Rows";
        }

        /// <summary>
        /// metaDB path
        /// </summary>
        public string MetaDBPath { get; private set; }




        /// <summary>
        /// EDRPQEditViewModel fields get an "Alignment" entry in their bag, EDRComboBoxViewModel
        /// fields get image size entries, and the single EDREditViewModel gets neither.
        /// </summary>
        public EDRPQEditViewModel FBroof_TubeLength { get; private set; }

        public EDRComboBoxViewModel FBroof_TubeOrientation { get; private set; }

        public EDRComboBoxViewModel FBroof_TubeUbend { get; private set; }

        public EDRPQEditViewModel FBroof_TubeClearance { get; private set; }

        public EDREditViewModel FBroof_NumTubeGroups { get; private set; }

        public EDRComboBoxViewModel FBroof_FlowSequence { get; private set; }




        public override void InitViewModel(IATVApp pApp)
        {

            // The version is fixed, so the file name is always Navigator_Tasc.mdb. The
            // concatenation inserts no separator: if GetPath() returns C:\App\ the result is
            // C:\App\DAT\MDB\Navigator_Tasc.mdb. Because of the "as" cast, a service that is not
            // an IATVService makes GetPath throw outside any try, and no field gets built.
            string navigatorVersion = "Tasc";

            // build metaDB path
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + navigatorVersion + ".mdb";


            // Each field has its own try with an empty catch. If a WriteProperty or the factory
            // throws, the exception is dropped, the property keeps its earlier value (null on a
            // first call), and the next block still runs.
            try
            {
                EDRPropertyBag FBroof_TubeLengthPropertyBag = new EDRPropertyBag();
                FBroof_TubeLengthPropertyBag.WriteProperty("TabViewModel", this);
                // The variable string mirrors the property name, so a rename has to change both.
                FBroof_TubeLengthPropertyBag.WriteProperty("Variable", "FBroof_TubeLength");
                // Every bag on this tab asks for element 0.
                FBroof_TubeLengthPropertyBag.WriteProperty("ElementInArray", 0);
                // Edit-style fields on this tab use a caption width of 5000, and combo boxes use
                // 4000.
                FBroof_TubeLengthPropertyBag.WriteProperty("CaptionWidth", 5000);
                FBroof_TubeLengthPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBroof_TubeLengthPropertyBag.WriteProperty("Alignment", 0);
                this.FBroof_TubeLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, FBroof_TubeLengthPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag FBroof_TubeOrientationPropertyBag = new EDRPropertyBag();
                FBroof_TubeOrientationPropertyBag.WriteProperty("TabViewModel", this);
                FBroof_TubeOrientationPropertyBag.WriteProperty("Variable", "FBroof_TubeOrientation");
                FBroof_TubeOrientationPropertyBag.WriteProperty("ElementInArray", 0);
                FBroof_TubeOrientationPropertyBag.WriteProperty("CaptionWidth", 4000);
                FBroof_TubeOrientationPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // Combo box bags also write ImageHeight and ImageWidth as 0, keys the edit bags
                // never set.
                FBroof_TubeOrientationPropertyBag.WriteProperty("ImageHeight", 0);
                FBroof_TubeOrientationPropertyBag.WriteProperty("ImageWidth", 0);
                this.FBroof_TubeOrientation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FBroof_TubeOrientationPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag FBroof_TubeUbendPropertyBag = new EDRPropertyBag();
                FBroof_TubeUbendPropertyBag.WriteProperty("TabViewModel", this);
                FBroof_TubeUbendPropertyBag.WriteProperty("Variable", "FBroof_TubeUbend");
                FBroof_TubeUbendPropertyBag.WriteProperty("ElementInArray", 0);
                FBroof_TubeUbendPropertyBag.WriteProperty("CaptionWidth", 4000);
                FBroof_TubeUbendPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBroof_TubeUbendPropertyBag.WriteProperty("ImageHeight", 0);
                FBroof_TubeUbendPropertyBag.WriteProperty("ImageWidth", 0);
                this.FBroof_TubeUbend = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FBroof_TubeUbendPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag FBroof_TubeClearancePropertyBag = new EDRPropertyBag();
                FBroof_TubeClearancePropertyBag.WriteProperty("TabViewModel", this);
                FBroof_TubeClearancePropertyBag.WriteProperty("Variable", "FBroof_TubeClearance");
                FBroof_TubeClearancePropertyBag.WriteProperty("ElementInArray", 0);
                FBroof_TubeClearancePropertyBag.WriteProperty("CaptionWidth", 5000);
                FBroof_TubeClearancePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBroof_TubeClearancePropertyBag.WriteProperty("Alignment", 0);
                this.FBroof_TubeClearance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, FBroof_TubeClearancePropertyBag);
            }
            catch
            {
            }

            try
            {
                // This bag has no "Alignment" entry, since the EDREditViewModel factory is used
                // rather than the EDRPQEditViewModel one.
                EDRPropertyBag FBroof_NumTubeGroupsPropertyBag = new EDRPropertyBag();
                FBroof_NumTubeGroupsPropertyBag.WriteProperty("TabViewModel", this);
                FBroof_NumTubeGroupsPropertyBag.WriteProperty("Variable", "FBroof_NumTubeGroups");
                FBroof_NumTubeGroupsPropertyBag.WriteProperty("ElementInArray", 0);
                FBroof_NumTubeGroupsPropertyBag.WriteProperty("CaptionWidth", 5000);
                FBroof_NumTubeGroupsPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.FBroof_NumTubeGroups = EDREditViewModel.GetEDREditViewModel(pApp, FBroof_NumTubeGroupsPropertyBag);
            }
            catch
            {
            }

            // This is the last field built, using the same four layout entries as the other two
            // combo boxes.
            try
            {
                EDRPropertyBag FBroof_FlowSequencePropertyBag = new EDRPropertyBag();
                FBroof_FlowSequencePropertyBag.WriteProperty("TabViewModel", this);
                FBroof_FlowSequencePropertyBag.WriteProperty("Variable", "FBroof_FlowSequence");
                FBroof_FlowSequencePropertyBag.WriteProperty("ElementInArray", 0);
                FBroof_FlowSequencePropertyBag.WriteProperty("CaptionWidth", 4000);
                FBroof_FlowSequencePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                FBroof_FlowSequencePropertyBag.WriteProperty("ImageHeight", 0);
                FBroof_FlowSequencePropertyBag.WriteProperty("ImageWidth", 0);
                this.FBroof_FlowSequence = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FBroof_FlowSequencePropertyBag);
            }
            catch
            {
            }

        }


    }
}
