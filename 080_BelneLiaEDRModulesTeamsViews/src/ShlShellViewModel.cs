/*
 * Builds the Shell tab's four input view models, two combo boxes and two edit fields, each bound
 * through a property bag to the app variable whose name matches its property. For the two cylinder
 * edit fields it also hooks change and emptiness events, so that filling one of ShlCylID and
 * ShlCylOD disables the other and clearing it enables the other again. Every such event ends by
 * calling EnableLayoutVariable. InitViewModel must run before any handler fires, because the
 * handlers read the App field it stores.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;
using ValueIsEmptyEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueIsEmptyEventArgs;
namespace BelneLia.EDR.Modules.TeamsViews
{
    public class ShlShellViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Set only in InitViewModel, so it is null until that call; the handlers index its Scalars
        /// by variable name.
        /// </summary>
        ATVInterfacesVB.IATVApp App;

        public ShlShellViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Shell";
        }

        public EDRComboBoxViewModel ExchPosi { get; private set; }

        public EDRPQEditViewModel ShlCylID { get; private set; }

        public EDRPQEditViewModel ShlCylOD { get; private set; }

        public EDRComboBoxViewModel ShlType { get; private set; }

        /// <summary>
        /// Each control is created in its own try block, so if a factory throws, that one property
        /// stays null and the remaining controls are still built.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // Stored before any control is created, because the event handlers hooked below read
            // it.
            App = pApp;
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The "Variable" value matches the property name and is the same key the handlers
                // later pass to App.Scalars.
                propertyBag.WriteProperty("Variable", "ExchPosi");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                ExchPosi = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ShlCylID");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                ShlCylID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);

                // Reached only when the factory call did not throw, so a failed ID field gets no
                // handlers.
                ShlCylID.ValueChanged += _ShlCylID_ValueChanged;
                ShlCylID.ValueIsEmpty += _ShlCylID_ValueIsEmpty;
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ShlCylOD");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("Alignment", 0);
                ShlCylOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);

                ShlCylOD.ValueChanged += _ShlCylOD_ValueChanged;
                ShlCylOD.ValueIsEmpty += _ShlCylOD_ValueIsEmpty;
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ShlType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.hidden);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                ShlType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
        }

        /// <summary>
        /// Reads the OD scalar itself rather than the event args. An empty OD enables ID and a
        /// filled OD disables it, so once one diameter has a value the other cannot be edited.
        /// </summary>
        void _ShlCylOD_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            if (App.Scalars["ShlCylOD"].IsEmpty())
            {
                App.Scalars["ShlCylID"].Enabled = true;
            }
            else
            {
                App.Scalars["ShlCylID"].Enabled = false;
            }

            // Runs after the Enabled flag is written, with a new helper built each time from App
            // and the inherited EventAggregator.
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }

        void _ShlCylOD_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }

        /// <summary>
        /// Mirror of the OD handler with the roles swapped: an entered ID disables OD, and clearing
        /// ID enables OD again.
        /// </summary>
        void _ShlCylID_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            if (App.Scalars["ShlCylID"].IsEmpty())
            {
                App.Scalars["ShlCylOD"].Enabled = true;
            }
            else
            {
                App.Scalars["ShlCylOD"].Enabled = false;
            }

            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }

        /// <summary>
        /// Value changes leave both Enabled flags untouched and only rerun EnableLayoutVariable.
        /// </summary>
        void _ShlCylID_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }
    }
}
