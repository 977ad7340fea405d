/*
 * Sets up the Vaporization Options tab with three input controls: one quantity edit and two combo
 * boxes. Each control is made by a static factory from its own EDRPropertyBag, which names this
 * tab and a variable spelled the same as the property. Every control is built in a separate try
 * block, so a failure is discarded, leaves only that property null, and does not stop the others.
 * App is never set here; pApp goes directly to each factory.
 */
#region using references

using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

#endregion

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// Class VaporizationOptionsViewModel
    /// </summary>
    public class VaporizationOptionsViewModel : FormTabViewModelBase
    {

        public VaporizationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Constructor
            TabCaptionDefault = "Vaporization Options";
        }


        /// <summary>
        /// All three properties are null until InitViewModel assigns them, and any control whose
        /// construction threw stays null.
        /// </summary>
        public EDRPQEditViewModel EstPrDrCS { get; private set; }

        public EDRComboBoxViewModel EffPrDrVapCur { get;  private set; }

        public EDRComboBoxViewModel VapCurCalcMeth { get; private set; }

        /// <summary>
        /// Invoked only once when application startup
        /// It is a good place to initialize code
        /// </summary>
        /// <param name="pApp">Reference to application</param>
        public override void InitViewModel(IATVApp pApp)
        {



            try
            {
                #region 'EstPrDrCS'
                {
                    EDRPropertyBag propertyBag = new EDRPropertyBag();
                    propertyBag.WriteProperty("TabViewModel", this);
                    // The variable name matches the property name, so each control is tied to the
                    // data item of the same name.
                    propertyBag.WriteProperty("Variable", "EstPrDrCS");
                    propertyBag.WriteProperty("ElementInArray", 0);
                    // This caption width differs from the 3800 used by both combo boxes. This bag
                    // also sets Alignment and leaves out the image sizes.
                    propertyBag.WriteProperty("CaptionWidth", 4445);

                    propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                    propertyBag.WriteProperty("Alignment", 0);
                   
                    // Built by a static factory method, not a constructor, and the result is
                    // assigned through the private setter.
                    EstPrDrCS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBag);

                  

                }
                #endregion 'EstPrDrCS'
            }
            catch (Exception)
            {
            }


            // This is a separate try block, so this combo box is still built if the edit control
            // above failed.
            try
            {
                #region 'EffPrDrVapCur'
                {
                    EDRPropertyBag propertyBag = new EDRPropertyBag();
                    propertyBag.WriteProperty("TabViewModel", this);
                    propertyBag.WriteProperty("Variable", "EffPrDrVapCur");
                    propertyBag.WriteProperty("ElementInArray", 0);
                    propertyBag.WriteProperty("CaptionWidth", 3800);
                    propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                    // Both combo-box bags set image height and width to zero and match except for
                    // Variable.
                    propertyBag.WriteProperty("ImageHeight", 0);
                    propertyBag.WriteProperty("ImageWidth", 0);
                   
                    EffPrDrVapCur = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);

                }
                #endregion 'EffPrDrVapCur'
            }
            catch (Exception)
            {
            }


            // The last independent block: an exception here leaves only VapCurCalcMeth null.
            try
            {
                #region 'VapCurCalcMeth'
                {
                    EDRPropertyBag propertyBag = new EDRPropertyBag();
                    propertyBag.WriteProperty("TabViewModel", this);

                    propertyBag.WriteProperty("Variable", "VapCurCalcMeth");
                    propertyBag.WriteProperty("ElementInArray", 0);
                    propertyBag.WriteProperty("CaptionWidth", 3800);
                    propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                    propertyBag.WriteProperty("ImageHeight", 0);
                    propertyBag.WriteProperty("ImageWidth", 0);

                    VapCurCalcMeth = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);

                }
                #endregion 'VapCurCalcMeth'
            }
            catch (Exception)
            {
            }
        }
    }
}
