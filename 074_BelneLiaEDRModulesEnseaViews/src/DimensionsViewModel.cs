/*
 * Builds the Dimensions tab with four physical-quantity edit boxes bound to shell and bundle
 * diameter scalars. Shell ID, OTLDia and HdFrCylID each subscribe to value-changed and value-empty
 * events. Both events route to the same exchanger consistency check, using the App stored at the
 * start of InitViewModel. ShlOD is created the same way but subscribes to neither event, so
 * editing it triggers no check from this class.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;
using ValueIsEmptyEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueIsEmptyEventArgs;
namespace BelneLia.EDR.Modules.EnseaViews
{
    public class DimensionsViewModel : FormTabViewModelBase
    {
        public DimensionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Dimensions";
        }

        public EDRPQEditViewModel ShlID { get; private set; }

        public EDRPQEditViewModel ShlOD { get; private set; }

        public EDRPQEditViewModel OTLDia { get; private set; }
        public EDRPQEditViewModel HdFrCylID { get; private set; }


        public override void InitViewModel(IATVApp pApp)
        {
            // Set before the controls are built so the handlers attached below have an App to pass
            // to the check.
            this.App = pApp;
            // If the factory throws, this property stays null and its handlers are never attached,
            // but the later controls are still built.
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ShlID");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);
                propertyBag.WriteProperty("Alignment", AlignText.radDefault);
                this.ShlID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                this.ShlID.ValueChanged += new EventHandler<ValueChangedEventArgs>(_ValueChanged);
                // Clearing the value also triggers the check, not only changing it.
                this.ShlID.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_ValueIsEmpty);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "ShlOD");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);
                propertyBag.WriteProperty("Alignment", AlignText.radDefault);
                // No handlers are attached for this field.
                this.ShlOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
            }
            catch { }

            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "OTLDia");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);
                propertyBag.WriteProperty("Alignment", AlignText.radDefault);               
                this.OTLDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                this.OTLDia.ValueChanged += new EventHandler<ValueChangedEventArgs>(_ValueChanged);
                this.OTLDia.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_ValueIsEmpty);
            }
            catch { }
           
            try
            {
                var propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "HdFrCylID");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Regular);
                propertyBag.WriteProperty("Alignment", AlignText.radDefault);
                this.HdFrCylID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);
                this.HdFrCylID.ValueChanged += new EventHandler<ValueChangedEventArgs>(_ValueChanged);
                this.HdFrCylID.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_ValueIsEmpty);               
            }
            catch { }
        }

        /// <summary>
        /// Both handlers ignore sender and arguments, so the check always looks at the whole
        /// application state, not at which field changed.
        /// </summary>
        private void _ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            EnseaAppViews.ExchangerCCCheck(this.App);
        }

        private void _ValueChanged(object sender, ValueChangedEventArgs e)
        {
            EnseaAppViews.ExchangerCCCheck(this.App);
        }
    }
}
