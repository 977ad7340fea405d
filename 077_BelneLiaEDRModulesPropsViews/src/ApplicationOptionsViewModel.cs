/*
 * Builds the view model behind the Application Options tab. InitViewModel stores the application
 * and loads the localized Settings label. It then creates five EDRPQEditViewModel controls and one
 * EDROptionBoxViewModel, each bound to one application variable through its own property bag. Each
 * control is built in a separate try block, so a failure leaves only that property null and the
 * rest are still created. LoadLanguage can run again later to refresh the label, and the Settings
 * setter raises a change notification so a bound view shows the new text.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class ApplicationOptionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Holds the English default until LoadLanguage replaces it with the label from the
        /// service; if the app or service is missing, the default stays.
        /// </summary>
        private string _Settings = "Settings";

        /// <summary>
        /// Only sets the default tab caption; the controls are not created until InitViewModel
        /// runs, so their properties are null before that.
        /// </summary>
        public ApplicationOptionsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Application Options";
        }

        /// <summary>
        /// Notify is given the property name as a string literal, so renaming this property means
        /// changing that literal as well.
        /// </summary>
        public string Settings
        {
            get { return _Settings; }
            set
            {
                _Settings = value;
                Notify("Settings");
            }
        }
        /// <summary>
        /// Assigned only inside InitViewModel through the private setters; any whose construction
        /// threw stays null, so bindings must tolerate a null source.
        /// </summary>
        public EDRPQEditViewModel FlRaTotal { get; private set; }
        public EDRPQEditViewModel TempStart { get; private set; }
        public EDRPQEditViewModel TempEnd { get; private set; }
        public EDRPQEditViewModel TempIncr { get; private set; }
        public EDRPQEditViewModel PresOper { get; private set; }
        public EDROptionBoxViewModel RetrievePropertyType { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // Stored on the base class so other members of the tab can reach the application after
            // initialization.
            App = pApp;
            LoadLanguage(pApp);

            try
            {
                // Each bag names the variable to bind, uses element 0 of it, and sets the caption
                // layout; passing this tab lets the created control attach to it. The four blocks
                // below repeat the same six keys and change only Variable.
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FlRaTotal");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                // Created through a static factory rather than a constructor; if the factory or
                // any WriteProperty call throws, the empty catch leaves FlRaTotal null and moves
                // on to TempStart.
                FlRaTotal = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TempStart");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                TempStart = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TempEnd");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                TempEnd = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "TempIncr");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                TempIncr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "PresOper");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2500);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBag.WriteProperty("Alignment", 0);
                PresOper = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBag);
            }
            catch
            {
            }

            try
            {
                // Unlike the edit controls above, this bag has no TabViewModel, caption or
                // alignment entries, and the option box is built with its constructor rather than
                // a factory.
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("Variable", "RetrievePropertyType");
                propBag.WriteProperty("ElementInArray", 0);
                RetrievePropertyType = new EDROptionBoxViewModel(pApp, propBag);

            }
            catch { }
        }

        /// <summary>
        /// Returns without change when there is no app or when its ATVService does not implement
        /// IATVService, so Settings keeps its previous text.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (null == pApp)
                return;
            var service = pApp.ATVService as IATVService;
            if (null == service)
                return;

            // The label is looked up by application name, key and the app's current language;
            // assigning through the property rather than the field raises the change notification.
            Settings = service.GetLabel(pApp.Name, "Settings", pApp.Language);
            
        }
    }
}
