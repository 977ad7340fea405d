/*
 * Builds the view model for a second geometry tab. It loads three section captions and creates
 * five edit view models, one per named scalar, with no change handlers attached. InitViewModel
 * stores the app, loads the captions, and then creates each control in its own try block, whose
 * empty catch lets later controls be built if one fails.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Unlike ExtLoadsGeometryViewModel, this tab subscribes to no ValueIsEmpty or selection
    /// events, so this class never switches the VessOD and VessID flags.
    /// </summary>
    public class ExtLoadsHEIGeometryViewModel : FormTabViewModelBase
    {
        public ExtLoadsHEIGeometryViewModel(IUnityContainer container)
            : base(container)
        {
            TabCaptionDefault = "Geometry";
        }

        string _VesselDim;

        /// <summary>
        /// Caption text filled by LoadLanguage; the setter notifies on every assignment.
        /// </summary>
        public string VesselDim
        {
            get => _VesselDim;
            set
            {
                _VesselDim = value;
                Notify("VesselDim");
            }
        }

        string _AttachmentType;

        public string AttachmentType
        {
            get => _AttachmentType;
            set
            {
                _AttachmentType = value;
                Notify("AttachmentType");
            }
        }

        string _ReinforcingPad;

        public string ReinforcingPad
        {
            get => _ReinforcingPad;
            set
            {
                _ReinforcingPad = value;
                Notify("ReinforcingPad");
            }
        }

        /// <summary>
        /// Assigned only in InitViewModel; a property is left unassigned if its creation threw.
        /// </summary>
        public EDRPQEditViewModel NozRePadThk { get; private set; }
        public EDRPQEditViewModel AttachOD { get; private set; }
        public EDRPQEditViewModel VessOD { get; private set; }
        public EDRPQEditViewModel VessID { get; private set; }
        public EDRPQEditViewModel VessThk { get; private set; }

        /// <summary>
        /// A null app returns early and leaves the captions untouched. A service that does not
        /// implement IATVService makes the as cast yield null, and the call then throws.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }
            VesselDim = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "VesselDim", pApp.Language);
            AttachmentType = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "AttachmentType", pApp.Language);
            ReinforcingPad = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ReinforcingPad", pApp.Language);
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // Runs outside the try blocks, so a label failure ends InitViewModel before any
            // control exists.
            LoadLanguage(pApp);

            // The empty catch after each block swallows the failure and lets the next control be
            // created.
            try
            {
                // Bag entries are the owning tab, the scalar name, element 0, a caption on the
                // left and left alignment; only Variable differs between the five blocks.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "NozRePadThk");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                NozRePadThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachOD");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "VessOD");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                VessOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "VessID");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                VessID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "VessThk");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                VessThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
        }
    }
}
