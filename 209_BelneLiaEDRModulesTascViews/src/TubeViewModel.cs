/*
 * Backs the Tube tab. InitViewModel stores the application, builds the metadata database path and
 * creates one editor view model per tube input. The editors come from several factories:
 * list-backed PQ edits, a material editor, combo boxes, and plain or PQ edit boxes. Each editor is
 * described by a property bag whose Variable entry names the input. Each one is created in its own
 * try block, so a failure leaves only that property without a value. The list-backed editors are
 * built first, and no label texts are loaded here.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Every editor property has a private setter and is filled only by InitViewModel.
    /// </summary>
    public class TubeViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Holds the application passed to InitViewModel. It is declared here as an internal field
        /// and is assigned before any editor is built.
        /// </summary>
        internal IATVApp App;

        /// <summary>
        /// TubeViewModel constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public TubeViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Both the default caption and the caption key are set, and both use the same string.
            TabCaptionDefault = "Tube";
            TabCaptionKey = "Tube";
        }

        /// <summary>
        /// The full path to the database
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Materials view model
        /// </summary>
        public EDRMaterialViewModel TubeMtl { get; private set; }

        /// <summary>
        /// Tube type view model
        /// </summary>
        public EDRComboBoxViewModel TubeType { get; private set; }

        /// <summary>
        /// Tube Patternn view model
        /// </summary>
        public EDRComboBoxViewModel TubePattern { get; private set; }

        /// <summary>
        /// Tube Wall Spec view model
        /// </summary>
        public EDRComboBoxViewModel TubeWallSpec { get; private set; }

        /// <summary>
        /// Tube Surface view model
        /// </summary>
        public EDRComboBoxViewModel TubeSurface { get; private set; }

        /// <summary>
        /// Number of tubes view model
        /// </summary>
        public EDREditViewModel TubeNum { get; private set; }

        /// <summary>
        /// Number of tubes plugged/resricted view model
        /// </summary>
        public EDREditViewModel TubeNumPlugged { get; private set; }

        /// <summary>
        /// Tube length view model
        /// </summary>
        public EDRPQEditViewModel TubeLng { get; private set; }
        /// <summary>
        /// Tube cut angle view model
        /// </summary>
        public EDREditViewModel TubeCutAng { get; private set; }
        /// <summary>
        /// Tube wall roughness view model
        /// </summary>
        public EDRPQEditListViewModel TubeWallRough { get; private set; }
        /// <summary>
        /// Tube pitch view model
        /// </summary>
        public EDRPQEditListViewModel TubePitch { get; private set; }

        /// <summary>
        /// Tube OD view model
        /// This is a WDR field filtered by a TEMA list
        /// </summary>
        public EDRPQEditListViewModel TubeOD { get; private set; }

        /// <summary>
        /// Tube BWG view model
        /// This is a WDR field filtered by a TEMA list
        /// </summary>
        public EDRPQEditListViewModel TubeWallThk { get; private set; }

        /// <summary>
        /// Initializes the view model
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // The application is stored first, but every later step reads pApp directly rather
            // than this field.
            App = pApp;

            // This value makes the path end in Navigator_Tasc.mdb. Because no separator is added
            // after GetPath(), its result must end in one. If ATVService is not an IATVService,
            // the cast throws before any editor is created.
            string vsProgram = "Tasc";
            // Set the MetaDBPath field
            MetaDBPath = ((IATVService) pApp.ATVService).GetPath() + "DAT\\MDB\\" +
                         string.Format("Navigator_{0}.mdb", vsProgram);

            // The list-backed editors take an extra List entry. For OD, wall thickness and pitch
            // it is the same string as the variable name.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeOD");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Alignment 0 is supplied to every PQ-type editor in this tab, both the list
                // editors and TubeLng.
                edrPropertyBag.WriteProperty("Alignment", 0);
                edrPropertyBag.WriteProperty("List", "TubeOD");

                // If the factory throws, TubeOD stays null on a first call and the catch below
                // hides the error. The next block still runs.
                TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // This block repeats the TubeOD setup for the wall thickness, with its own variable
            // and list name.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeWallThk");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                edrPropertyBag.WriteProperty("Alignment", 0);
                edrPropertyBag.WriteProperty("List", "TubeWallThk");

                // A failure here does not affect TubeOD, which was already assigned above.
                TubeWallThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // Pitch is the third list editor whose List entry repeats its variable name.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubePitch");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                edrPropertyBag.WriteProperty("Alignment", 0);
                edrPropertyBag.WriteProperty("List", "TubePitch");

                TubePitch = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // Roughness is the only list editor whose List entry differs from its variable name.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeWallRough");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                edrPropertyBag.WriteProperty("Alignment", 0);
                edrPropertyBag.WriteProperty("List", "");

                TubeWallRough = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The material editor receives only the four common entries, with no alignment, list
            // or image size.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeMtl");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Unlike the other blocks, the material editor comes from the EDRMaterialViewModel
                // factory.
                TubeMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // TubeType gets no ImageHeight or ImageWidth entries, whereas the combo boxes on the
            // supports tab set both to 0.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeType");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
               TubeType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // TubePattern is the only combo box in this tab given an image size, 50 by 50.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubePattern");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("ImageHeight", 50);
                edrPropertyBag.WriteProperty("ImageWidth", 50);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The wall specification combo box uses only the four common entries.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeWallSpec");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                TubeWallSpec = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The surface combo box is set up the same way as TubeWallSpec.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeSurface");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                TubeSurface = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The tube count uses the plain edit factory, so it gets no Alignment entry.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeNum");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                TubeNum = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The plugged count is built exactly like TubeNum, differing only in its variable
            // name.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeNumPlugged");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                TubeNumPlugged = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // Tube length is the only non-list PQ editor in this tab and gets Alignment 0 like the
            // list editors.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeLng");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                edrPropertyBag.WriteProperty("Alignment", 0);
                TubeLng = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The cut angle uses the plain edit factory, so, unlike TubeLng, it gets no Alignment
            // entry. An exception here is swallowed like all the others.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeCutAng");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                TubeCutAng = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }
        }
    }
}
