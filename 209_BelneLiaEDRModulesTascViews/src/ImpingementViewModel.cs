/*
 * Builds the view model behind the "Impingement" tab: one combo-box or edit view model per input
 * variable for impingement protection (plate size, thickness, clearance, perforation, rod rows,
 * rod layout and rod diameter), plus two localized group captions. InitViewModel does the work in
 * a fixed order: it stores the application object, derives the meta-database path, loads the
 * captions through LoadLanguage, then builds each control from a property bag that names its
 * variable. Every control is built inside its own try block, so one failing control does not stop
 * the rest from being created.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews 
{
    /// <summary>
    /// Tab view model whose control properties stay null until InitViewModel has run for them.
    /// </summary>
    public class ImpingementViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Only the default tab caption is set here; controls and captions wait for InitViewModel
        /// because they need the application object.
        /// </summary>
        public ImpingementViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Impingement";
        }

        #region Properties
        /// <summary>
        /// Gets the meta db path.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// The combo box for Impingement Protection Type
        /// </summary>
        public EDRComboBoxViewModel ImpProtType { get; private set; }

        /// <summary>
        ///The edit for Impingement Plate Diam
        /// </summary>
        public EDRPQEditViewModel ImpPltDiam { get; private set; }

        /// <summary>
        ///The edit for Impingement Plate Length
        /// </summary>
        public EDRPQEditViewModel ImpPltLeng { get; private set; }

        /// <summary>
        ///The edit for Impingement Plate Width
        /// </summary>
        public EDRPQEditViewModel ImpPltWidth { get; private set; }

        /// <summary>
        ///The edit for Impingement Plate Thickness
        /// </summary>
        public EDRPQEditViewModel ImpPltThk { get; private set; }

        /// <summary>
        ///The edit for Impingement Plate drilling distance
        /// </summary>
        public EDRPQEditViewModel ImpPltDist { get; private set; }

        /// <summary>
        ///The edit for Impingement Plate Clearance height above tubesheet    
        /// </summary>
        public EDRPQEditViewModel ImpPltClr { get; private set; }

        /// <summary>
        ///The edit for Impingement Plate Perforation Area percentage
        /// </summary>
        public EDREditViewModel ImpPltPerfAreaPct { get; private set; } 

        /// <summary>
        ///The edit for Number of Cylindrical Rod Rows      
        /// </summary>
        public EDREditViewModel ImpRodRows { get; private set; }

        /// <summary>
        /// The combo box for Impingement Protection Rod Layout
        /// </summary>
        public EDRComboBoxViewModel ImpRodLayout { get; private set; }

        /// <summary>
        ///The caption and UOM of Impingement Rod Diameter
        /// </summary>
        public EDRPQEditViewModel ImpRodDia { get; private set; }       

        private string _ImpingementPlate;
        /// <summary>
        /// Localized caption for the plate group, filled by LoadLanguage.
        /// </summary>
        public string ImpingementPlate
        {
            get { return _ImpingementPlate; }
            set
            {
                _ImpingementPlate = value;
                // The change notification is raised on every assignment, even when the value is
                // unchanged, so bound views refresh whenever LoadLanguage runs.
                Notify( "ImpingementPlate" );
            }
        }

        private string _ImpingementRods;
        /// <summary>
        /// Localized caption for the rod group, filled by LoadLanguage in the same way as
        /// ImpingementPlate.
        /// </summary>
        public string ImpingementRods
        {
            get { return _ImpingementRods; }
            set
            {
                _ImpingementRods = value;
                Notify( "ImpingementRods" );
            }
        }
        #endregion

        #region IModelTabViewModel Implementation
        /// <summary>
        ///  Initialize ViewModel Properties
        /// </summary>
        /// <param name="pApp">Application object</param>
        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;

            // The service is typed dynamic, so GetPath and GetLabel are resolved at run time; a
            // bad call throws here, outside any of the try blocks below.
            dynamic theServices = pApp.ATVService;

            // Get meta database path.
            string strModuleName = "Tasc";
            // GetPath's result is joined directly with no separator, so it must end in a
            // backslash: a root of "<root>\" gives "<root>\DAT\MDB\Navigator_Tasc.mdb".
            this.MetaDBPath = theServices.GetPath() + "DAT\\MDB\\Navigator_" + strModuleName + ".mdb";

            // Captions are loaded before any control is built, so the group labels are in place
            // even if every control below fails.
            this.LoadLanguage(pApp);

            // If building the bag or calling the factory throws, the empty catch leaves the
            // property at its previous value, which is null on the first call, and setup moves on
            // to the next control.
            try
            {
                // The bag tells the factory which tab owns the control, which variable it edits,
                // which element of that variable to use and where to put the caption.
                var combo = new EDRPropertyBag();
                combo.WriteProperty("TabViewModel", this);
                combo.WriteProperty("Variable", "ImpProtType");
                combo.WriteProperty("ElementInArray", 0);
                combo.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                // These 50 by 50 image sizes are set only for this protection-type combo; the
                // rod-layout combo below gets no image size.
                combo.WriteProperty("ImageHeight", 50);
                combo.WriteProperty("ImageWidth", 50);
                ImpProtType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, combo);
            }
            catch
            {
            }

            try
            {
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                // This and the next five edits use the quantity edit view model. ImpPltPerfAreaPct
                // and ImpRodRows use the plain edit view model instead.
                edit.WriteProperty("Variable", "ImpPltDiam");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpPltDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpPltLeng");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpPltLeng = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpPltWidth");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpPltWidth = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpPltThk");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpPltThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpPltDist");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpPltDist = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpPltClr");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpPltClr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                // A percentage value, so it is built with the plain edit view model rather than
                // the quantity edit view model.
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpPltPerfAreaPct");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpPltPerfAreaPct = EDREditViewModel.GetEDREditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                // A count of rod rows, so it is also built with the plain edit view model.
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpRodRows");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpRodRows = EDREditViewModel.GetEDREditViewModel(pApp, edit);
            }
            catch
            {
            }

            try
            {
                // Same bag keys as the protection-type combo, except that no image height or width
                // is written.
                var combo = new EDRPropertyBag();
                combo.WriteProperty("TabViewModel", this);
                combo.WriteProperty("Variable", "ImpRodLayout");
                combo.WriteProperty("ElementInArray", 0);
                combo.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpRodLayout = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, combo);
            }
            catch
            {
            }

            try
            {
                var edit = new EDRPropertyBag();
                edit.WriteProperty("TabViewModel", this);
                edit.WriteProperty("Variable", "ImpRodDia");
                edit.WriteProperty("ElementInArray", 0);
                edit.WriteProperty("CaptionVisibility", CBCaptionStyle.Top);
                ImpRodDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edit);
            }
            catch
            {
            }
    
        }

        /// <summary>
        /// Load Language Information.
        /// </summary>
        /// <param name="pApp">The application object</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // The base runs before the null check, so it is called even when pApp is null.
            base.LoadLanguage(pApp);

            if (pApp == null)
            {
                // With no application object, the two captions keep whatever values they already
                // had.
                return;
            }

            dynamic theServices = pApp.ATVService;
            // Each label is looked up by application name, caption key and current language.
            // Assigning it through the property raises the change notification.
            this.ImpingementPlate = theServices.GetLabel(pApp.Name, "ImpingementPlate", pApp.Language);
            this.ImpingementRods = theServices.GetLabel(pApp.Name, "ImpingementRods", pApp.Language);
        }
        #endregion       
    }
}
