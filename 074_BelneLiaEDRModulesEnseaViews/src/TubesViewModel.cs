/*
 * Builds the four input controls of a tubes tab and reruns an application-level check whenever the
 * tube count is edited. InitViewModel first stores the application in App, because both event
 * handlers later pass App to EnseaAppViews.ExchangerCCCheck. Each control is made from its own
 * property bag inside its own try block with an empty catch. A failed build therefore leaves that
 * property null without stopping the rest.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class TubesViewModel : FormTabViewModelBase
    {
        public TubesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Tubes";
        }
        public EDRComboBoxViewModel TubePattern { get; private set; }
        public EDREditViewModel TubeNum { get; private set; }
        public EDRPQEditListViewModel TubeOD { get; private set; }
        public EDRPQEditListViewModel TubePitch { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {
            // App has to be set before any handler fires, since both tube count handlers read App
            // rather than a captured pApp.
            this.App = pApp;
            try
            {
                EDRPropertyBag editBag1 = new EDRPropertyBag();
                editBag1.WriteProperty("TabViewModel", this);
                editBag1.WriteProperty("Variable", "TubePattern");
                editBag1.WriteProperty("ElementInArray", 0);
                editBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                editBag1.WriteProperty("ImageHeight", 50);
                editBag1.WriteProperty("ImageWidth", 50);
                this.TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, editBag1);
            }
            catch
            {
            }


            try
            {
                // A new editBag1 is declared in each try block, and the braces scope each one, so
                // every control gets its own bag.
                EDRPropertyBag editBag1 = new EDRPropertyBag();
                editBag1.WriteProperty("TabViewModel", this);
                editBag1.WriteProperty("Variable", "TubeOD");
                // For TubeOD and TubePitch the List key repeats the variable name.
                editBag1.WriteProperty("List", "TubeOD");
                editBag1.WriteProperty("ElementInArray", 0);
                editBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, editBag1);
            }
            catch
            {
            }


            try
            {
                EDRPropertyBag editBag1 = new EDRPropertyBag();
                editBag1.WriteProperty("TabViewModel", this);
                editBag1.WriteProperty("Variable", "TubePitch");
                editBag1.WriteProperty("List", "TubePitch");
                editBag1.WriteProperty("ElementInArray", 0);
                editBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.TubePitch = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, editBag1);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag editBag0 = new EDRPropertyBag();

                editBag0.WriteProperty("TabViewModel", this);
                editBag0.WriteProperty("Variable", "TubeNum");
                editBag0.WriteProperty("ElementInArray", 0);
                editBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // The tube count is a plain edit control, not an edit list, so its bag has no List
                // key.
                this.TubeNum = EDREditViewModel.GetEDREditViewModel(pApp, editBag0);
                // Handlers are attached only after the control is built. If the factory throws, or
                // returns null so the subscription throws, the tab has no tube count handler and
                // the catch hides it.
                this.TubeNum.ValueChanged += _TubeNum_ValueChanged;
                this.TubeNum.ValueIsEmpty += _TubeNum_ValueIsEmpty;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clearing the tube count runs the same check as changing it, so an emptied field is
        /// checked too.
        /// </summary>
        private void _TubeNum_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            EnseaAppViews.ExchangerCCCheck(this.App);
        }

        private void _TubeNum_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            EnseaAppViews.ExchangerCCCheck(this.App);
        }
    }
}
