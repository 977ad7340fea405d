/*
 * Builds the view model for an input tab whose caption defaults to "Change Codes". It exposes one
 * localized heading, ChangeCodesWRC107, and eighteen EDREditViewModel fields named WRC107scc1 to
 * WRC107scc18. InitViewModel stores the application and loads the heading through LoadLanguage. It
 * then runs eighteen separate try blocks in numeric order; each fills a new EDRPropertyBag and
 * calls EDREditViewModel.GetEDREditViewModel. Every bag carries the same four entries, and only
 * the Variable key changes, matching the name of the property it fills. A failure in one block
 * leaves that one property unset while the rest are still built.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Composite.Regions;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// The Change Codes ViewModel class
    /// </summary>
    public class ChangeCodesViewModel : FormTabViewModelBase
    {
        #region private fields
        /// <summary>
        /// Backing field for the tab heading. It stays null until LoadLanguage runs with a non-null
        /// application.
        /// </summary>
        private string _ChangeCodesWRC107;
        #endregion

        #region Constructor
        /// <summary>
        /// Only sets the default caption and passes the container to the base class. All eighteen
        /// fields remain null until InitViewModel is called.
        /// </summary>
        public ChangeCodesViewModel(IUnityContainer container)
            : base(container)
        {
            // Tab Caption
            this.TabCaptionDefault = "Change Codes";

        }
        #endregion

        /// <summary>
        /// Heading text bound by the view. The setter calls Notify with the literal name
        /// "ChangeCodesWRC107" on every assignment, whether or not the value changed, so a rename
        /// must update both.
        /// </summary>
        public string ChangeCodesWRC107
        {
            get { return _ChangeCodesWRC107; }
            set
            {
                _ChangeCodesWRC107 = value;
                Notify("ChangeCodesWRC107");
            }
        }


        /// <summary>
        /// The eighteen fields, each with a private setter so that only this class assigns them.
        /// Each is written at most once per InitViewModel call, by the block whose Variable key
        /// equals its name.
        /// </summary>
        public EDREditViewModel WRC107scc1 { get; private set; }
        public EDREditViewModel WRC107scc2 { get; private set; }
        public EDREditViewModel WRC107scc3 { get; private set; }
        public EDREditViewModel WRC107scc4 { get; private set; }
        public EDREditViewModel WRC107scc5 { get; private set; }
        public EDREditViewModel WRC107scc6 { get; private set; }
        public EDREditViewModel WRC107scc7 { get; private set; }
        public EDREditViewModel WRC107scc8 { get; private set; }
        public EDREditViewModel WRC107scc9 { get; private set; }
        public EDREditViewModel WRC107scc10 { get; private set; }
        public EDREditViewModel WRC107scc11 { get; private set; }
        public EDREditViewModel WRC107scc12 { get; private set; }
        public EDREditViewModel WRC107scc13 { get; private set; }
        public EDREditViewModel WRC107scc14 { get; private set; }
        public EDREditViewModel WRC107scc15 { get; private set; }
        public EDREditViewModel WRC107scc16 { get; private set; }
        public EDREditViewModel WRC107scc17 { get; private set; }
        public EDREditViewModel WRC107scc18 { get; private set; }


        #region Functions

        /// <summary>
        /// Load Language
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // With no application, the heading is left as it was. Otherwise GetLabel is called
            // with the application name, the key "ChangeCodesWRC107" and the application language.
            // If ATVService is not an IATVService, the `as` cast yields null and the GetLabel call
            // throws, uncaught here.
            if (pApp == null)
            {
                return;
            }
            ChangeCodesWRC107 = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "ChangeCodesWRC107", pApp.Language);
        }

        /// <summary>
        /// Initialize View Model
        /// </summary>
        /// <param name="pApp"></param>
        public override void  InitViewModel( ATVInterfacesVB.IATVApp pApp )
        {
            // Store the pApp
            App = pApp;

            // Load Language
            this.LoadLanguage( pApp );

            #region "Required Inputs"

            #region "EDREditViewModel"
            // App and the heading are set before this first block. From here, eighteen blocks run
            // strictly one after another, each creating its own bag and assigning one property.
            // pApp goes to each factory as given, null included.
            try
            {
                // A new bag for every field keeps the entries written for one field out of the
                // next.
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc1");
                PropertyBag.WriteProperty("ElementInArray", 0);
                // These four entries are the whole bag for every field in this tab. No Alignment
                // or image size entries are written here.
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                // The explicit cast targets the same type the property declares. A null result is
                // stored as null, and a result of another type throws InvalidCastException, which
                // the empty catch swallows.
                this.WRC107scc1 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Block two of eighteen. The key string "WRC107scc2" and the property WRC107scc2 must
            // be edited together if either is renamed.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc2");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc2 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Spacing inside the parentheses varies between blocks. The written entries and their
            // values match every other block except for Variable.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc3");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty( "CaptionVisibility", CBCaptionStyle.none );
                this.WRC107scc3 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // If this block throws, WRC107scc4 stays unset and control moves straight on to the
            // WRC107scc5 block.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc4");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc4 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // The cast spells out the fully qualified EDREditViewModel type, which is the type
            // WRC107scc5 declares. The stored value is therefore that type or null.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc5");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc5 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Adding a nineteenth field takes a new auto-property plus a copy of this block with
            // its own Variable key and assignment target. Both must change together.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc6");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc6 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // The bag holds `this` under TabViewModel, so the factory is handed a reference back
            // to this tab view model for WRC107scc7 as for every other field.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc7");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc7 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // ElementInArray is written as the int 0 for every field in this tab.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc8");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc8 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Each block assigns only its own property, so reordering blocks changes only the
            // order of the factory calls, not which property gets which key.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc9");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc9 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Two-digit keys start here. Each key is a typed-out literal rather than one built
            // from a counter, so "WRC107scc10" must be spelled exactly to match its property.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc10");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc10 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // On a repeat call to InitViewModel, WRC107scc11 is replaced only when this block
            // finishes; if it throws, the earlier instance stays.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc11");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc11 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // The factory gets pApp exactly as InitViewModel received it, even when LoadLanguage
            // returned early above because pApp was null.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc12");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc12 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // The factory call, the cast and the assignment share one try, so the property is
            // written only after both the call and the cast succeed.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc13");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc13 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Each field here asks for CaptionVisibility none through its bag; the tab's own text
            // comes from ChangeCodesWRC107.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc14");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc14 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // WRC107scc15 follows the same four-entry bag as the fields before it.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc15");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc15 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // As in every block, the catch has no body, so an exception from the factory or the
            // cast ends only this block and execution continues with WRC107scc17.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc16");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc16 = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel ) EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Second to last field. Its key "WRC107scc17" has no other use in this class than the
            // one in this bag.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc17");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc17 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            // Last block. After it InitViewModel returns with no further setup, so each of the
            // eighteen fields has been tried exactly once during the call.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();

                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "WRC107scc18");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                this.WRC107scc18 = (BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel)EDREditViewModel.GetEDREditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #endregion
        }


        #endregion
    }
}
