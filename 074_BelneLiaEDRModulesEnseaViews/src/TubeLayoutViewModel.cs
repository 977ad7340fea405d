/*
 * Builds the five input controls of a tube layout tab once InitViewModel receives the application
 * object. For each control a property bag is filled with string keys. Every bag holds this view
 * model under TabViewModel, a variable name and an ElementInArray of 0. The bag then goes to a
 * factory or constructor, and the control view model it returns is stored in the matching
 * read-only property. Each build sits in its own try block with an empty catch, so one failure
 * leaves only that property unassigned while the later ones are still built.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class TubeLayoutViewModel : FormTabViewModelBase
    {
        public TubeLayoutViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Tube Layout";
        }

        /// <summary>
        /// These properties are set only inside InitViewModel, and the private setters mean a
        /// property stays null when its build throws.
        /// </summary>
        public EDREditLstViewModel TubeDevMaxPass { get; private set; }
        public EDREditLstViewModel TubePassNum { get; private set; }
        public EDRComboBoxViewModel TubePassLayout { get; private set; }
        public EDRCheckBoxViewModel TubeCntDegrSymm { get; private set; }
        public EDRPQEditListViewModel ClrPasParLn { get; private set; }


        public override void InitViewModel(IATVApp pApp)
        {
            try
            {
                // Each control gets a fresh bag, so keys written for one control never carry over
                // into the next.
                EDRPropertyBag editBag0 = new EDRPropertyBag();
                editBag0.WriteProperty("TabViewModel", this);
                editBag0.WriteProperty("Variable", "TubeDevMaxPass");
                // The List key names a list separately from the variable; here the two names
                // differ, TubeDevMaxPass against TubePassMaxDev.
                editBag0.WriteProperty("List", "TubePassMaxDev");
                editBag0.WriteProperty("ElementInArray", 0);
                editBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.TubeDevMaxPass = EDREditLstViewModel.GetEDREditLstViewModel(pApp, editBag0);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag editBag1 = new EDRPropertyBag();
                editBag1.WriteProperty("TabViewModel", this);
                editBag1.WriteProperty("Variable", "TubePassNum");
                editBag1.WriteProperty("List", "NumOfTubePasses");
                editBag1.WriteProperty("ElementInArray", 0);
                editBag1.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.TubePassNum = EDREditLstViewModel.GetEDREditLstViewModel(pApp, editBag1);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag editBag2 = new EDRPropertyBag();
                editBag2.WriteProperty("TabViewModel", this);
                editBag2.WriteProperty("Variable", "TubePassLayout");
                editBag2.WriteProperty("ElementInArray", 0);
                editBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // Image size keys appear only in the combo box bag, which also has no List key,
                // unlike the two edit list bags above.
                editBag2.WriteProperty("ImageHeight", 50);
                editBag2.WriteProperty("ImageWidth", 50);
                this.TubePassLayout = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, editBag2);
            }
            catch
            {
            }
            try
            {
                // The checkbox bag has no CaptionVisibility or List key, and its control comes
                // from a constructor rather than a static Get factory.
                EDRPropertyBag boolBag3 = new EDRPropertyBag();
                boolBag3.WriteProperty("TabViewModel", this);
                boolBag3.WriteProperty("Variable", "TubeCntDegrSymm");
                boolBag3.WriteProperty("ElementInArray", 0);
                this.TubeCntDegrSymm = new EDRCheckBoxViewModel(pApp, boolBag3);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag editBag4 = new EDRPropertyBag();
                editBag4.WriteProperty("TabViewModel", this);
                editBag4.WriteProperty("Variable", "ClrPasParLn");
                editBag4.WriteProperty("List", "PassPartClear");
                editBag4.WriteProperty("ElementInArray", 0);
                editBag4.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.ClrPasParLn = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, editBag4);
            }
            catch
            {
            }
        }
    }
}
