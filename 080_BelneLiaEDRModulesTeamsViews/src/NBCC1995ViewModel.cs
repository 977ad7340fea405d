/*
 * Builds the view model behind a form tab whose default caption is "NBCC 1995". It holds three
 * localized heading strings and fifteen editor view models. The constructor hands the Unity
 * container to the base class. InitViewModel stores the app, calls LoadLanguage to fetch the
 * headings from the app's label service, and then builds each editor from a property bag keyed by
 * a variable name. Each editor is built in its own try block, so a failing factory call leaves
 * only that property unset while the rest still build.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Inherits Notify, App, TabCaptionDefault and the overridable LoadLanguage and InitViewModel
    /// from FormTabViewModelBase; nothing here runs until a caller invokes InitViewModel after
    /// construction.
    /// </summary>
    public class NBCC1995ViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The container goes straight to the base class; only the default caption is set here, and
        /// all editors stay null until InitViewModel runs.
        /// </summary>
        public NBCC1995ViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "NBCC 1995";
        }
        #region String Property
        /// <summary>
        /// Backing field for the combined wind and seismic heading; it is null until LoadLanguage
        /// supplies a label.
        /// </summary>
        string _WindSeismicLoadNBC;
        /// <summary>
        /// The setter always raises Notify, even when the new value equals the old one. The string
        /// passed must match the property name exactly or bound views will not refresh.
        /// </summary>
        public string WindSeismicLoadNBC
        {
            get
            {
                return (_WindSeismicLoadNBC);
            }
            set
            {
                _WindSeismicLoadNBC = value;
                Notify("WindSeismicLoadNBC");
            }
        }

        /// <summary>
        /// Backing field for the earthquake heading text, filled by LoadLanguage from the label key
        /// "EarthquakeLoads".
        /// </summary>
        string _EarthquakeLoads;
        /// <summary>
        /// Same pattern as WindSeismicLoadNBC: store the value, then notify under the property's
        /// own name.
        /// </summary>
        public string EarthquakeLoads
        {
            get
            {
                return (_EarthquakeLoads);
            }
            set
            {
                _EarthquakeLoads = value;
                Notify("EarthquakeLoads");
            }
        }

        /// <summary>
        /// Backing field for the wind heading text, filled by LoadLanguage from the label key
        /// "WindLoads".
        /// </summary>
        string _WindLoads;
        /// <summary>
        /// Same store-then-notify pattern; renaming the property means changing the Notify string
        /// as well.
        /// </summary>
        public string WindLoads
        {
            get
            {
                return (_WindLoads);
            }
            set
            {
                _WindLoads = value;
                Notify("WindLoads");
            }
        }

        #endregion
        #region EditViewModelProperty

        /// <summary>
        /// Editor properties have private setters, so only this class assigns them, and it does so
        /// only in InitViewModel. Each one stays null if its factory call throws.
        /// </summary>
        public EDREditViewModel NBCZonalVelocityRatiov { get; private set; }

        /// <summary>
        /// WindLoadVessEffvLen, WindLoadVessEffvDia and NBCWindPressure_q come from the
        /// EDRPQEditViewModel factory; the other twelve editors use EDREditViewModel.
        /// </summary>
        public EDRPQEditViewModel WindLoadVessEffvLen { get; private set; }

        public EDRPQEditViewModel WindLoadVessEffvDia { get; private set; }

        public EDREditViewModel NBCFactorZa { get; private set; }

        public EDREditViewModel NBCFactorZv { get; private set; }

        public EDREditViewModel NBCImportanceFactorI { get; private set; }

        public EDREditViewModel NBCFoundationFactorF { get; private set; }

        public EDREditViewModel NBCForcemodificationfactorR { get; private set; }

        public EDREditViewModel NBCFactorU { get; private set; }

        public EDREditViewModel NBCSeismicResponseFactorS { get; private set; }

        public EDREditViewModel NBCFactorCg { get; private set; }

        public EDREditViewModel NBCFactorCp { get; private set; }

        public EDREditViewModel NBCFactorCe { get; private set; }

        /// <summary>
        /// The identifier uses an underscore because C# names cannot contain a hyphen; the variable
        /// name handed to the factory is "NBCWindPressure-q".
        /// </summary>
        public EDRPQEditViewModel NBCWindPressure_q { get; private set; }

        public EDREditViewModel NBCWindFactorF { get; private set; }

        #endregion
        /// <summary>
        /// Fills the three heading properties; each assignment goes through the property setter and
        /// so raises its own change notification.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // With no app there is no label service to ask, so the headings keep whatever values
            // they already had.
            if (pApp == null)
            {
                return;
            }
            // The label service comes from the app's ATVService object, and every lookup passes
            // the app name, a label key and the app's current language.
            var mApp = pApp.ATVService as ATVInterfacesVB.IATVService;
            // The label key "WindSeismicLoad-NBC" differs from the property name, so renaming
            // either one does not rename the other.
            WindSeismicLoadNBC = mApp.GetLabel(pApp.Name, "WindSeismicLoad-NBC", pApp.Language);
            EarthquakeLoads = mApp.GetLabel(pApp.Name, "EarthquakeLoads", pApp.Language);
            WindLoads = mApp.GetLabel(pApp.Name, "WindLoads", pApp.Language);
        }

        /// <summary>
        /// Initialize the view model
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App is assigned first so that LoadLanguage receives the stored app; here that is the
            // same object as pApp, which the editor factories below also use.
            App = pApp;
            LoadLanguage(App);

            // Every editor follows one recipe: build a property bag naming this tab, the variable,
            // element 0, a label-and-textbox caption style and a List entry, then hand it to a
            // factory. The empty catch swallows any failure, so construction moves on to the next
            // editor.
            try
            {
                #region NBCZonalVelocityRatiov

                var NBCZonalVelocityRatiovParameter = new EDRPropertyBag();
                // Passing this lets the created editor refer back to the owning tab view model.
                NBCZonalVelocityRatiovParameter.WriteProperty("TabViewModel", this);
                // The Variable string selects which data item the editor binds to; it must stay
                // identical to the name the factory expects.
                NBCZonalVelocityRatiovParameter.WriteProperty("Variable", "NBCZonalVelocityRatiov");
                // Every editor on this tab asks for element 0.
                NBCZonalVelocityRatiovParameter.WriteProperty("ElementInArray", 0);
                NBCZonalVelocityRatiovParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCZonalVelocityRatiovParameter.WriteProperty("List", "");
                // Factory call with the app and the filled bag; if it throws,
                // NBCZonalVelocityRatiov keeps its previous value, which is null on the first run.
                NBCZonalVelocityRatiov = EDREditViewModel.GetEDREditViewModel(pApp, NBCZonalVelocityRatiovParameter);

                #endregion

            }
            catch
            { }

            // Same recipe, but built through the EDRPQEditViewModel factory.
            try
            {
                #region WindLoadVessEffvLen

                var WindLoadVessEffvLenParameter = new EDRPropertyBag();
                WindLoadVessEffvLenParameter.WriteProperty("TabViewModel", this);
                WindLoadVessEffvLenParameter.WriteProperty("Variable", "WindLoadVessEffvLen");
                WindLoadVessEffvLenParameter.WriteProperty("ElementInArray", 0);
                WindLoadVessEffvLenParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                WindLoadVessEffvLenParameter.WriteProperty("List", "");
                // Result goes into WindLoadVessEffvLen; a failure here does not stop the diameter
                // editor that follows.
                WindLoadVessEffvLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, WindLoadVessEffvLenParameter);

                #endregion

            }
            catch
            { }
            // Companion to the length editor, also built through the EDRPQEditViewModel factory.
            try
            {
                #region WindLoadVessEffvDia

                var WindLoadVessEffvDiaParameter = new EDRPropertyBag();
                WindLoadVessEffvDiaParameter.WriteProperty("TabViewModel", this);
                WindLoadVessEffvDiaParameter.WriteProperty("Variable", "WindLoadVessEffvDia");
                WindLoadVessEffvDiaParameter.WriteProperty("ElementInArray", 0);
                WindLoadVessEffvDiaParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                WindLoadVessEffvDiaParameter.WriteProperty("List", "");
                WindLoadVessEffvDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, WindLoadVessEffvDiaParameter);

                #endregion

            }
            catch
            { }
            // Plain EDREditViewModel built for the variable "NBCFactorZa".
            try
            {
                #region NBCFactorZa

                var NBCFactorZaParameter = new EDRPropertyBag();
                NBCFactorZaParameter.WriteProperty("TabViewModel", this);
                NBCFactorZaParameter.WriteProperty("Variable", "NBCFactorZa");
                NBCFactorZaParameter.WriteProperty("ElementInArray", 0);
                NBCFactorZaParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCFactorZaParameter.WriteProperty("List", "");
                NBCFactorZa = EDREditViewModel.GetEDREditViewModel(pApp, NBCFactorZaParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCFactorZv"; it is independent of the Za block above.
            try
            {
                #region NBCFactorZv

                var NBCFactorZvParameter = new EDRPropertyBag();
                NBCFactorZvParameter.WriteProperty("TabViewModel", this);
                NBCFactorZvParameter.WriteProperty("Variable", "NBCFactorZv");
                NBCFactorZvParameter.WriteProperty("ElementInArray", 0);
                NBCFactorZvParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCFactorZvParameter.WriteProperty("List", "");
                NBCFactorZv = EDREditViewModel.GetEDREditViewModel(pApp, NBCFactorZvParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCImportanceFactorI".
            try
            {
                #region NBCImportanceFactorI

                var NBCImportanceFactorIParameter = new EDRPropertyBag();
                NBCImportanceFactorIParameter.WriteProperty("TabViewModel", this);
                NBCImportanceFactorIParameter.WriteProperty("Variable", "NBCImportanceFactorI");
                NBCImportanceFactorIParameter.WriteProperty("ElementInArray", 0);
                NBCImportanceFactorIParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCImportanceFactorIParameter.WriteProperty("List", "");
                NBCImportanceFactorI = EDREditViewModel.GetEDREditViewModel(pApp, NBCImportanceFactorIParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCFoundationFactorF"; note that a different variable,
            // "NBCWindFactorF", is built last.
            try
            {
                #region NBCFoundationFactorF

                var NBCFoundationFactorFParameter = new EDRPropertyBag();
                NBCFoundationFactorFParameter.WriteProperty("TabViewModel", this);
                NBCFoundationFactorFParameter.WriteProperty("Variable", "NBCFoundationFactorF");
                NBCFoundationFactorFParameter.WriteProperty("ElementInArray", 0);
                NBCFoundationFactorFParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCFoundationFactorFParameter.WriteProperty("List", "");
                NBCFoundationFactorF = EDREditViewModel.GetEDREditViewModel(pApp, NBCFoundationFactorFParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCForcemodificationfactorR"; the lowercase spelling in the string
            // must be kept as written.
            try
            {
                #region NBCForcemodificationfactorR

                var NBCForcemodificationfactorRParameter = new EDRPropertyBag();
                NBCForcemodificationfactorRParameter.WriteProperty("TabViewModel", this);
                NBCForcemodificationfactorRParameter.WriteProperty("Variable", "NBCForcemodificationfactorR");
                NBCForcemodificationfactorRParameter.WriteProperty("ElementInArray", 0);
                NBCForcemodificationfactorRParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCForcemodificationfactorRParameter.WriteProperty("List", "");
                NBCForcemodificationfactorR = EDREditViewModel.GetEDREditViewModel(pApp, NBCForcemodificationfactorRParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCFactorU".
            try
            {
                #region NBCFactorU

                var NBCFactorUParameter = new EDRPropertyBag();
                NBCFactorUParameter.WriteProperty("TabViewModel", this);
                NBCFactorUParameter.WriteProperty("Variable", "NBCFactorU");
                NBCFactorUParameter.WriteProperty("ElementInArray", 0);
                NBCFactorUParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCFactorUParameter.WriteProperty("List", "");
                NBCFactorU = EDREditViewModel.GetEDREditViewModel(pApp, NBCFactorUParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCSeismicResponseFactorS".
            try
            {
                #region NBCSeismicResponseFactorS

                var NBCSeismicResponseFactorSParameter = new EDRPropertyBag();
                NBCSeismicResponseFactorSParameter.WriteProperty("TabViewModel", this);
                NBCSeismicResponseFactorSParameter.WriteProperty("Variable", "NBCSeismicResponseFactorS");
                NBCSeismicResponseFactorSParameter.WriteProperty("ElementInArray", 0);
                NBCSeismicResponseFactorSParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCSeismicResponseFactorSParameter.WriteProperty("List", "");
                NBCSeismicResponseFactorS = EDREditViewModel.GetEDREditViewModel(pApp, NBCSeismicResponseFactorSParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCFactorCg".
            try
            {
                #region NBCFactorCg

                var NBCFactorCgParameter = new EDRPropertyBag();
                NBCFactorCgParameter.WriteProperty("TabViewModel", this);
                NBCFactorCgParameter.WriteProperty("Variable", "NBCFactorCg");
                NBCFactorCgParameter.WriteProperty("ElementInArray", 0);
                NBCFactorCgParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCFactorCgParameter.WriteProperty("List", "");
                NBCFactorCg = EDREditViewModel.GetEDREditViewModel(pApp, NBCFactorCgParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCFactorCp".
            try
            {
                #region NBCFactorCp

                var NBCFactorCpParameter = new EDRPropertyBag();
                NBCFactorCpParameter.WriteProperty("TabViewModel", this);
                NBCFactorCpParameter.WriteProperty("Variable", "NBCFactorCp");
                NBCFactorCpParameter.WriteProperty("ElementInArray", 0);
                NBCFactorCpParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCFactorCpParameter.WriteProperty("List", "");
                NBCFactorCp = EDREditViewModel.GetEDREditViewModel(pApp, NBCFactorCpParameter);

                #endregion

            }
            catch
            { }
            // Same recipe for "NBCFactorCe".
            try
            {
                #region NBCFactorCe

                var NBCFactorCeParameter = new EDRPropertyBag();
                NBCFactorCeParameter.WriteProperty("TabViewModel", this);
                NBCFactorCeParameter.WriteProperty("Variable", "NBCFactorCe");
                NBCFactorCeParameter.WriteProperty("ElementInArray", 0);
                NBCFactorCeParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCFactorCeParameter.WriteProperty("List", "");
                NBCFactorCe = EDREditViewModel.GetEDREditViewModel(pApp, NBCFactorCeParameter);

                #endregion

            }
            catch
            { }
            // This block breaks the pattern in two ways: the variable name carries a hyphen, and
            // the bag holds an Alignment entry instead of a List entry.
            try
            {
                #region NBCWindPressure-q

                var NBCWindPressure_qParameter = new EDRPropertyBag();
                NBCWindPressure_qParameter.WriteProperty("TabViewModel", this);
                NBCWindPressure_qParameter.WriteProperty("Variable", "NBCWindPressure-q");
                NBCWindPressure_qParameter.WriteProperty("ElementInArray", 0);
                NBCWindPressure_qParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                // Alignment 0 is written in place of the List entry that every other bag carries;
                // the factory receives no List key for this editor.
                NBCWindPressure_qParameter.WriteProperty("Alignment", 0);
                // Built through the EDRPQEditViewModel factory like the two vessel dimension
                // editors, and stored under the underscore-named property.
                NBCWindPressure_q = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, NBCWindPressure_qParameter);

                #endregion

            }
            catch
            { }
            // Final editor, built for "NBCWindFactorF"; it follows the standard recipe, including
            // the List entry.
            try
            {
                #region NBCWindFactorF

                var NBCWindFactorFParameter = new EDRPropertyBag();
                NBCWindFactorFParameter.WriteProperty("TabViewModel", this);
                NBCWindFactorFParameter.WriteProperty("Variable", "NBCWindFactorF");
                NBCWindFactorFParameter.WriteProperty("ElementInArray", 0);
                NBCWindFactorFParameter.WriteProperty("CaptionVisibility", CBCaptionStyle.LabelTextbox);
                NBCWindFactorFParameter.WriteProperty("List", "");
                // Once this returns or throws, InitViewModel ends; there is no further setup after
                // the last editor.
                NBCWindFactorF = EDREditViewModel.GetEDREditViewModel(pApp, NBCWindFactorFParameter);

                #endregion

            }
            catch
            { }
        }
    }
}
