/*
 * Backs the internal enhancements tab. InitViewModel sets the application, builds the navigator
 * database path and loads captions. It then builds seven child view models, each bound by a
 * property bag to one named scalar: a combo box, two edit lists, one quantity edit and three plain
 * edits. Each is created in its own try with an empty catch, so a failing control leaves only its
 * own property null. No selection handlers or enable rules are attached here.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TascViews
{
    public class InternalEnhancementViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
	{
		/// <summary>
		/// Load data contexts for UI elements, such as radio buttons, check boxes, etc.
		/// </summary>
		/// <param name="pApp">ATV Application instance.</param>
		public override void LoadLanguage(IATVApp pApp)
		{
			// Adds nothing beyond the base behaviour; this tab loads no labels of its own.
			base.LoadLanguage(pApp);
        }



		/// <param name="unityContainer">
		/// The Unity container to use for resolving any dependencies required by this class. This param must not be null.
		/// </param>
        public InternalEnhancementViewModel(IUnityContainer unityContainer): base(unityContainer)
        {
            // Saving the default caption
            TabCaptionDefault = "Internal Enhancements";
        }

		/// <summary>
        /// Does any specific initialization for this view.
		/// </summary>
		/// <param name="pApp">Instance of IATVApp</param>
        public override void InitViewModel(IATVApp pApp)
		{
            // With a null application the method returns before anything is assigned, leaving
            // MetaDBPath and every child view model null.
            if (pApp == null) return;

             base.App = pApp;
			
            string type = "Tasc";
            // Same path rule as the inserts tab: "DAT\MDB\Navigator_Tasc.mdb" is appended to
            // GetPath's result with no separator added.
            MetaDBPath = ((IATVService)(pApp.ATVService)).GetPath() + @"DAT\MDB\Navigator_" + type + @".mdb";

			// Load languages
			LoadLanguage(pApp);

            //tube internal enhancements
            try
            {
                // The bag keys match those of the other tabs: "Variable" names the bound scalar,
                // element 0 is used, the caption is hidden and image height and width are 0.
                EDRPropertyBag TubeInternalenhancementPropBag = new EDRPropertyBag();
                TubeInternalenhancementPropBag.WriteProperty("TabViewModel", this);
                TubeInternalenhancementPropBag.WriteProperty("Variable", "TubeInternalEnhancement");
                TubeInternalenhancementPropBag.WriteProperty("ElementInArray", 0);
                TubeInternalenhancementPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                TubeInternalenhancementPropBag.WriteProperty("ImageHeight", 0);
                TubeInternalenhancementPropBag.WriteProperty("ImageWidth", 0);
                Tubeinternalenhancement = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TubeInternalenhancementPropBag);
            }
            catch
            { }

            //TubeOD
            try
            {
                EDRPropertyBag TubeODPropBag = new EDRPropertyBag();
                TubeODPropBag.WriteProperty("TabViewModel", this);
                TubeODPropBag.WriteProperty("Variable", "TubeOD");
                TubeODPropBag.WriteProperty("ElementInArray", 0);
                TubeODPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                TubeODPropBag.WriteProperty("Alignment", 0);
                // The list view models also take a "List" key. For both TubeOD and TubeWallThk it
                // is set to the same name as the variable.
                TubeODPropBag.WriteProperty("List", "TubeOD");
                TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, TubeODPropBag);
            }
            catch
            { }

            //TubeWallThk
            try
            {
                EDRPropertyBag TubeWallThkPropBag = new EDRPropertyBag();
                TubeWallThkPropBag.WriteProperty("TabViewModel", this);
                TubeWallThkPropBag.WriteProperty("Variable", "TubeWallThk");
                TubeWallThkPropBag.WriteProperty("ElementInArray", 0);
                TubeWallThkPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                TubeWallThkPropBag.WriteProperty("Alignment", 0);
                TubeWallThkPropBag.WriteProperty("List", "TubeWallThk");
                TubeWallThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, TubeWallThkPropBag);
            }
            catch
            { }

            //TubeInternalAreaPerLength
            try
            {
                EDRPropertyBag TubeInternalAreaPerLengthPropBag = new EDRPropertyBag();
                TubeInternalAreaPerLengthPropBag.WriteProperty("TabViewModel", this);
                TubeInternalAreaPerLengthPropBag.WriteProperty("Variable", "TubeInternalAreaPerLength");
                TubeInternalAreaPerLengthPropBag.WriteProperty("ElementInArray", 0);
                TubeInternalAreaPerLengthPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                TubeInternalAreaPerLengthPropBag.WriteProperty("Alignment", 0);
                // Built as a plain quantity edit, with no "List" key, unlike the diameter and wall
                // thickness controls.
                TubeInternalAreaPerLength = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, TubeInternalAreaPerLengthPropBag);
            }
            catch
            { }

            //Wolverine_STC
            try
            {
                EDRPropertyBag Wolverine_STCPropBag = new EDRPropertyBag();
                Wolverine_STCPropBag.WriteProperty("TabViewModel", this);
                Wolverine_STCPropBag.WriteProperty("Variable", "Wolverine_STC");
                Wolverine_STCPropBag.WriteProperty("ElementInArray", 0);
                Wolverine_STCPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                // The three Wolverine controls use EDREditViewModel and pass no "Alignment" key,
                // unlike the quantity edits above.
                Wolverine_STC = EDREditViewModel.GetEDREditViewModel(pApp, Wolverine_STCPropBag);
            }
            catch
            { }

            //Wolverine_C
            try
            {
                EDRPropertyBag Wolverine_CPropBag = new EDRPropertyBag();
                Wolverine_CPropBag.WriteProperty("TabViewModel", this);
                Wolverine_CPropBag.WriteProperty("Variable", "Wolverine_C");
                Wolverine_CPropBag.WriteProperty("ElementInArray", 0);
                Wolverine_CPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                Wolverine_C = EDREditViewModel.GetEDREditViewModel(pApp, Wolverine_CPropBag);
            }
            catch
            { }

            //Wolverine_D
            try
            {
                EDRPropertyBag Wolverine_DPropBag = new EDRPropertyBag();
                Wolverine_DPropBag.WriteProperty("TabViewModel", this);
                Wolverine_DPropBag.WriteProperty("Variable", "Wolverine_D");
                Wolverine_DPropBag.WriteProperty("ElementInArray", 0);
                Wolverine_DPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                Wolverine_D = EDREditViewModel.GetEDREditViewModel(pApp, Wolverine_DPropBag);
            }
            catch
            { }

		}

        /// <summary>
        /// Returns the path of the navigator database
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// ViewModel for Tube Internal Enhancements
        /// </summary>
        public EDRComboBoxViewModel Tubeinternalenhancement { get; private set; }

        /// <summary>
        /// ViewModel for Tube Outside Diameter
        /// </summary>
        public EDRPQEditListViewModel TubeOD { get; private set; }

        /// <summary>
        /// ViewModel for Tube Wall Thickness
        /// </summary>
        public EDRPQEditListViewModel TubeWallThk { get; private set; }

        /// <summary>
        /// ViewModel for Internal Area Per Length Of Tube
        /// </summary>
        public EDRPQEditViewModel TubeInternalAreaPerLength { get; private set; }

        /// <summary>
        /// ViewModel for Wolverine_STC 
        /// </summary>
        public EDREditViewModel Wolverine_STC { get; private set; }

        /// <summary>
        /// ViewModel for Wolverine_C 
        /// </summary>
        public EDREditViewModel Wolverine_C { get; private set; }

        /// <summary>
        /// ViewModel for Wolverine_D 
        /// </summary>
        public EDREditViewModel Wolverine_D { get; private set; }

    }
}
