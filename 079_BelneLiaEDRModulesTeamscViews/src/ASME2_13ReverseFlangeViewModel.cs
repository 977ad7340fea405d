/*
 * Builds the view model for an input tab whose caption defaults to "ASME 2-13 Reverse Flange". It
 * exposes two localized heading strings and fourteen child field view models: two combo boxes, one
 * EDREditViewModel and eleven EDRPQEditViewModel. InitViewModel is the entry point. It keeps the
 * application object, fills the headings through LoadLanguage, and then creates each field in
 * turn. For each field it fills a fresh EDRPropertyBag with named settings and passes the bag,
 * with the application, to a static factory on that field's type. Each field is built inside its
 * own try block, so one failure leaves only that property unset and later fields are still
 * created.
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
    /// The ASME 2-13 Reverse Flange ViewModel class
    /// </summary>
    public class ASME2_13ReverseFlangeViewModel : FormTabViewModelBase
    {
        #region private fields
        /// <summary>
        /// Backing field for ReqInput. It holds the localized text fetched by LoadLanguage and
        /// stays null until that runs with a non-null application.
        /// </summary>
        private string _ReqInput;
        /// <summary>
        /// Backing field for OptInput. It is filled the same way as _ReqInput, from its own label
        /// key.
        /// </summary>
        private string _OptInput;

        #endregion

        #region Constructor
        /// <summary>
        /// Only sets the default caption and hands the container to the base class. Every child
        /// field view model stays null until InitViewModel runs, so nothing bound to them can rely
        /// on them before that call.
        /// </summary>
        public ASME2_13ReverseFlangeViewModel(IUnityContainer container)
            : base(container)
        {
            // Tab Caption
            this.TabCaptionDefault = "ASME 2-13 Reverse Flange";

        }
        #endregion

        /// <summary>
        /// Heading text for the required inputs. The setter calls Notify with the literal name
        /// "ReqInput" on every assignment, even when the value is unchanged, so renaming the
        /// property means changing that string too.
        /// </summary>
        public string ReqInput
        {
            get { return _ReqInput; }
            set
            {
                _ReqInput = value;
                Notify("ReqInput");
            }
        }

        /// <summary>
        /// Heading text for the optional inputs. It follows the same pattern as ReqInput, with its
        /// own literal name passed to Notify.
        /// </summary>
        public string OptInput
        {
            get { return _OptInput; }
            set
            {
                _OptInput = value;
                Notify("OptInput");
            }
        }


        /// <summary>
        /// Child field view models for the tab. Each has a private setter and is assigned in
        /// InitViewModel from its own try block. One whose block threw stays null on a first call,
        /// or keeps its earlier instance on a repeat call.
        /// </summary>
        public EDRComboBoxViewModel ReverseFlangeType { get; private set; }
        public EDRPQEditViewModel FlgRevDiaA { get; private set; }
        public EDRPQEditViewModel FlgRevDiaB { get; private set; }
        public EDRPQEditViewModel FlgRevThkg0 { get; private set; }
        public EDRPQEditViewModel FlgRevDiaBPrime { get; private set; }
        public EDRPQEditViewModel FlgRevGaskDiaG { get; private set; }
        public EDRPQEditViewModel FlgRevGaskWidthN { get; private set; }
        public EDRPQEditViewModel FlgRevBC_C{ get; private set; }
        public EDRPQEditViewModel FlgRevHubg1 { get; private set; }
        public EDRPQEditViewModel FlgRevHubLenh { get; private set; }
        public EDRPQEditViewModel FlgRevBoltDia { get; private set; }
        /// <summary>
        /// FlgRevBoltNum is the only field typed and built as a plain EDREditViewModel; the other
        /// edit fields are EDRPQEditViewModel.
        /// </summary>
        public EDREditViewModel FlgRevBoltNum { get; private set; }
        /// <summary>
        /// Second combo box field, built with the same bag settings as ReverseFlangeType apart from
        /// its Variable key.
        /// </summary>
        public EDRComboBoxViewModel FlgRevFullBoltLoad { get; private set; }
        public EDRPQEditViewModel FlgRevThkt { get; private set; }





        #region Functions
        /// <summary>
        /// Load Language
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage( ATVInterfacesVB.IATVApp pApp )
        {
            // With no application, the method returns at once and the headings keep whatever they
            // held. Otherwise each heading comes from GetLabel, keyed by the application name, a
            // label key and the application language. The `as` cast yields null when ATVService is
            // not an IATVService, and the GetLabel call then throws; this method does not catch
            // that exception.
            if ( pApp == null )
            {
                return;
            }
            ReqInput = ( pApp.ATVService as ATVInterfacesVB.IATVService ).GetLabel( pApp.Name, "ReqInput", pApp.Language );
            OptInput = ( pApp.ATVService as ATVInterfacesVB.IATVService ).GetLabel( pApp.Name, "OptInput", pApp.Language );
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
            #region "EDRComboBoxViewModel"
            // By this point pApp is stored in App and the headings are loaded. Each field is made
            // by one try block: create a new bag, write its settings by name, call the static
            // factory and cast the result to the property type. pApp is passed to every factory as
            // given, including null, even though LoadLanguage returned early for null.
            try
            {
                // A fresh bag per field keeps one field's settings from leaking into the next.
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "ReverseFlangeType");
                PropertyBag.WriteProperty("ElementInArray", 0);
                // Combo boxes get CaptionVisibility none and ImageHeight and ImageWidth of 0, and
                // no Alignment entry, unlike the edit fields below.
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("ImageHeight", 0);
                PropertyBag.WriteProperty("ImageWidth", 0);
                
                // The factory result is cast explicitly. A null result passes the cast and is
                // stored as null. A result of another type throws InvalidCastException, which the
                // empty catch swallows, leaving ReverseFlangeType unset.
                this.ReverseFlangeType = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel )
                    BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel( pApp, PropertyBag);
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDRPQEditViewModel"
            // Edit fields share four keys with the combo boxes (TabViewModel, Variable,
            // ElementInArray and CaptionVisibility) and write Alignment Left in place of the image
            // sizes.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevDiaA");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);                
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);
                
                this.FlgRevDiaA = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion

            #region "EDRPQEditViewModel"
            // Same edit-field settings as FlgRevDiaA; only the Variable key and the target
            // property differ.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevDiaB");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);
                
                this.FlgRevDiaB = (EDRPQEditViewModel)
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion

            #region "EDRPQEditViewModel"
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevThkg0");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);
                
                this.FlgRevThkg0 = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDRPQEditViewModel"
            // Assignment happens inside the try, so FlgRevDiaBPrime is written only when both the
            // factory call and the cast finish without an exception.
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevDiaBPrime");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);
                
                this.FlgRevDiaBPrime = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );

            }
            catch
            {
                // Error Handling
            }
            #endregion

            #region "EDRPQEditViewModel"
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevGaskDiaG");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);                
                // Unlike the neighbouring blocks, there is no blank line before this assignment,
                // but the bag contents follow the same edit-field pattern.
                this.FlgRevGaskDiaG = (EDRPQEditViewModel)
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag);

            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDRPQEditViewModel"
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevGaskWidthN");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);

                this.FlgRevGaskWidthN = (EDRPQEditViewModel)
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );

            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDRPQEditViewModel"
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                // The Variable key is "FlgRevBC-C", with a hyphen, while the property is
                // FlgRevBC_C because a C# identifier cannot contain a hyphen. The factory receives
                // the bag string, not the property name.
                PropertyBag.WriteProperty("Variable", "FlgRevBC-C");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);
                
                this.FlgRevBC_C = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );

            }
            catch
            {
                // Error Handling
            }
            #endregion


            #region "EDRPQEditViewModel"
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevHubg1");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);
                
                this.FlgRevHubg1 = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );

            }
            catch
            {
                // Error Handling
            }
            #endregion

            #region "EDRPQEditViewModel"
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevHubLenh");

                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);

                this.FlgRevHubLenh = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );

            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDRPQEditViewModel"
            try
            {
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                // The key "FlgRevBoltDia-d" has a suffix that the property name FlgRevBoltDia
                // lacks. As with "FlgRevBC-C", the factory receives the bag string.
                PropertyBag.WriteProperty("Variable", "FlgRevBoltDia-d");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);

                this.FlgRevBoltDia = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );

            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDREditViewModel"
            try
            {
                // The bolt count bag differs from every other bag in this method. It writes no
                // ElementInArray entry, sets Alignment Right, and goes to
                // EDREditViewModel.GetEDREditViewModel.
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevBoltNum");
                 
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Right);
                
                this.FlgRevBoltNum = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel )
                    BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel( pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion

            #region "EDRPQEditViewModel"
            try
            {
                // FlgRevThkt is built before FlgRevFullBoltLoad, the reverse of their declaration
                // order. Each block writes only its own property, so swapping blocks changes only
                // the order of the factory calls.
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevThkt");
               
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("Alignment", HorizontalAlignment.Left);
                
                this.FlgRevThkt = ( EDRPQEditViewModel )
                    EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, PropertyBag );
            }
            catch
            {
                // Error Handling
            }
            #endregion
            #region "EDRComboBoxViewModel"
            try
            {
                // Same keys and values as the ReverseFlangeType combo box, differing only in the
                // Variable key.
                EDRPropertyBag PropertyBag = new EDRPropertyBag();
                PropertyBag.WriteProperty("TabViewModel", this);
                PropertyBag.WriteProperty("Variable", "FlgRevFullBoltLoad");
                PropertyBag.WriteProperty("ElementInArray", 0);
                PropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.none);
                PropertyBag.WriteProperty("ImageHeight", 0);
                PropertyBag.WriteProperty("ImageWidth", 0);
                
                this.FlgRevFullBoltLoad = ( BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel )
                    BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel( pApp, PropertyBag);  
            }
            catch
            {
                // Error Handling
            }
            #endregion

            #endregion

            #region "Optional Inputs"
            #endregion

        }
        #endregion

    }
}
