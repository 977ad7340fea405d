/*
 * Builds the Exchanger Type tab with three combo boxes for the rear head, shell and front head
 * type scalars, each shown with 50 by 50 images. Every box gets its own property bag naming this
 * tab, the scalar, element 0 and a regular caption, and the shared combo box factory creates it.
 * No change handlers are attached, so selections here trigger no checks from this class.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class ExchangerTypeViewModel : FormTabViewModelBase
    {
        public ExchangerTypeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Exchanger Type";            
        }

        public EDRComboBoxViewModel HdReType { get; private set; }

        public EDRComboBoxViewModel ShlType { get; private set; }

        public EDRComboBoxViewModel HdFrType { get; private set; }

        /// <summary>
        /// App is not assigned here, and nothing in this class reads it.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
          
            // An exception in a block leaves only the affected property null while the other boxes
            // are still built, so bindings to these properties must tolerate null.
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "HdReType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);               
                propertyBag.WriteProperty("ImageHeight", 50);
                propertyBag.WriteProperty("ImageWidth", 50);               
                this.HdReType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ShlType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);               
                propertyBag.WriteProperty("ImageHeight", 50);
                propertyBag.WriteProperty("ImageWidth", 50);               
                this.ShlType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "HdFrType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);                
                propertyBag.WriteProperty("ImageHeight", 50);
                propertyBag.WriteProperty("ImageWidth", 50);               
                this.HdFrType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { }
        }
    }
}
