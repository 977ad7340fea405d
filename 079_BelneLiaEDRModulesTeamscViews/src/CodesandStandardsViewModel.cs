/*
 * Builds the view model for the "Codes and Standards" tab: six combo box models, each made by
 * EDRComboBoxViewModel.GetEDRComboBoxViewModel from its own property bag. InitViewModel runs the
 * six builds in order, each inside its own try block. A failure in one build leaves that property
 * unassigned while the rest are still created. The tab defines no captions of its own.
 * InitViewModel neither stores the app nor loads labels; it only passes pApp through to the
 * factory.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamscViews
{
    public class CodesandStandardsViewModel : FormTabViewModelBase
    {
        #region Constructor
        public CodesandStandardsViewModel(IUnityContainer container)
            : base(container)
        {
            // Fixed default caption for the tab.
            TabCaptionDefault = "Codes and Standards";
        }
        #endregion

        
        #region Properties    
        /// <summary>
        /// Assigned only in InitViewModel, without change notification, so these are null until it
        /// has run.
        /// </summary>
        public EDRComboBoxViewModel DesCode { get; private set; } 
        public EDRComboBoxViewModel TEMAClass { get; private set; } 
        public EDRComboBoxViewModel ServClass { get; private set; } 
        public EDRComboBoxViewModel MtlStd { get; private set; } 
        public EDRComboBoxViewModel StdDims { get; private set; } 
        public EDRComboBoxViewModel Div2CodeCase { get; private set; } 
        #endregion

       
        #region InitializeViewModel
        public override void InitViewModel(IATVApp pApp)
        {
            // Each control gets its own property bag

            try
            {
                #region DesCode

                // Keys match the other tabs: this tab, the variable name, element 0, caption on
                // the left and image height 0; no image width is written here.
                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "DesCode");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                epbag.WriteProperty("ImageHeight", 0);

                // pApp goes to the factory straight from the parameter, so whatever the caller
                // passes, including null, is handed on as is.
                DesCode = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

                #endregion
            }
            catch { }

            // Same pattern for each remaining variable; only the Variable string and the target
            // property change.
            try
            {
                #region TEMAClass

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "TEMAClass");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                epbag.WriteProperty("ImageHeight", 0);

                TEMAClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

                #endregion
            }
            catch { }

            try
            {
                #region ServClass

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "ServClass");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                epbag.WriteProperty("ImageHeight", 0);

                ServClass = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

                #endregion
            }
            catch { }

            try
            {
                #region MtlStd

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "MtlStd");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                epbag.WriteProperty("ImageHeight", 0);

                MtlStd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

                #endregion
            }
            catch { }

            try
            {
                #region StdDims

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "StdDims");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                epbag.WriteProperty("ImageHeight", 0);

                StdDims = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

                #endregion
            }
            catch { }

            try
            {
                #region Div2CodeCase

                EDRPropertyBag epbag = new EDRPropertyBag();

                epbag.WriteProperty("TabViewModel", this);

                epbag.WriteProperty("Variable", "Div2CodeCase");

                epbag.WriteProperty("ElementInArray", 0);

                epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

                epbag.WriteProperty("ImageHeight", 0);

                // Last control built; if it fails, the earlier five are already assigned and the
                // exception goes no further.
                Div2CodeCase = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

                #endregion
            }
            catch { }
        }
        #endregion
    }
}
