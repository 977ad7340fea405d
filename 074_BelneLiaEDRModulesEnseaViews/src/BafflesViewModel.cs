/*
 * Builds the Baffles tab by binding an editable list and two image combo boxes to the baffle
 * scalars. Each control gets its own property bag naming this tab, the scalar, element 0 and a
 * regular caption. The constructor only sets the caption, so the properties stay null until
 * InitViewModel runs.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class BafflesViewModel : FormTabViewModelBase
    {
        public BafflesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Baffles";
        }

        public EDREditLstViewModel BafCutPerc { get; private set; }

        public EDRComboBoxViewModel BafOrie { get; private set; }

        public EDRComboBoxViewModel BafType { get; private set; }

        /// <summary>
        /// App is not assigned here, and nothing in this class reads it.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // A failure in any block leaves only that property null, and the later blocks still
            // run.
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "BafCutPerc");
                // Names the list that supplies the edit-list choices, next to the scalar that
                // receives the value.
                propertyBag.WriteProperty("List", "BaffleCut");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                             
                this.BafCutPerc = EDREditLstViewModel.GetEDREditLstViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "BafOrie");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);               
                // A 50 by 50 image size is passed to the combo box factory; the cut-percent list
                // gets no image size.
                propertyBag.WriteProperty("ImageHeight", 50);
                propertyBag.WriteProperty("ImageWidth", 50);               
                this.BafOrie = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "BafType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);               
                propertyBag.WriteProperty("ImageHeight", 50);
                propertyBag.WriteProperty("ImageWidth", 50);               
                this.BafType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
        }
    }
}
