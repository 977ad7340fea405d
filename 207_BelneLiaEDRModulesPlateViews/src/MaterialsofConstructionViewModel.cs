/*
 * Builds the materials of construction tab: a combo box for PlateMaterial and an
 * EDRPQEditViewModel for PlateThermalCond. Each is configured through an EDRPropertyBag and
 * created by its class's static factory. The two are built in separate try blocks, so either can
 * stay null without stopping the other.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class MaterialsofConstructionViewModel : FormTabViewModelBase
    {
        #region Constructors

        public MaterialsofConstructionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Materials of Construction";
        }
        #endregion

        #region Public Properties

        public EDRComboBoxViewModel PlateMaterial { get; private set; }
        public EDRPQEditViewModel PlateThermalCond { get; private set; }        
        
        #endregion

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        /// <param name="pApp">The papp.</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            try
            {

                EDRPropertyBag Material = new EDRPropertyBag();
                Material.WriteProperty("TabViewModel", this);
                Material.WriteProperty("Variable", "PlateMaterial");
                // Both variables here use ElementInArray 0, unlike the paired variables on the
                // heat transfer tab, which use 1 and 2.
                Material.WriteProperty("ElementInArray", 0);
                // CaptionWidth is 4500 here but 479 for thermal conductivity; the receiving view
                // model decides how these numbers are read, so copy values from a matching control
                // rather than scaling them.
                Material.WriteProperty("CaptionWidth", 4500);
                Material.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                PlateMaterial = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Material);

            }
            catch (Exception ex)
            {
            }
            try
            {

                EDRPropertyBag ThermalCond = new EDRPropertyBag();
                ThermalCond.WriteProperty("TabViewModel", this);
                ThermalCond.WriteProperty("Variable", "PlateThermalCond");
                ThermalCond.WriteProperty("ElementInArray", 0);
                // UomWidth is written only for the thermal conductivity control, not for the
                // material combo box.
                ThermalCond.WriteProperty("UomWidth", 100);
                ThermalCond.WriteProperty("CaptionWidth", 479);
                ThermalCond.WriteProperty("CaptionVisibility", CBCaptionStyle.LongCaption);
                PlateThermalCond = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ThermalCond);

            }
            catch (Exception ex)
            {
            }

            
        }
    }
}
