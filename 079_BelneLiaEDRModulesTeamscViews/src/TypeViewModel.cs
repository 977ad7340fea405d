/*
 * Builds the view model behind the Type tab: a localized caption held in Geometry, plus four
 * combo-box view models. InitViewModel stores the app and loads the caption. It then fills one
 * EDRPropertyBag per combo and passes it, with the app, to EDRComboBoxViewModel's factory. Each
 * combo is built in its own empty catch, so one failure leaves only that property null.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace BelneLia.EDR.Modules.TeamscViews
{
    public class TypeViewModel : FormTabViewModelBase                 
    {
        /// <summary>
        /// Hands the Unity container to the base class and sets the default caption; the combo
        /// properties stay null until InitViewModel runs.
        /// </summary>
        public TypeViewModel(IUnityContainer container)
            : base(container)
        {
            TabCaptionDefault = "Type";
        }
        private string _Geometry;

        public string Geometry
        {
            get
            {
                return _Geometry;
            }
            set
            {
                _Geometry = value;
                // The literal matches the property name, so a rename has to change both.
                Notify("Geometry");
            }
        }

        #region Binding Properties       
        /// <summary>
        /// These are assigned only in InitViewModel, and each stays null if its factory call
        /// throws.
        /// </summary>
        public EDRComboBoxViewModel FlgFacingType { get; private set; }
        public EDRComboBoxViewModel FlgTypeASME { get; private set; }
        public EDRComboBoxViewModel FlgAttTo { get; private set; }
        public EDRComboBoxViewModel FlgBackTubSh { get; private set; }
        #endregion
        #region language specific methods
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            if (pApp == null) return;
            // Looks up the "Geometry" label for the app's name and language; the as cast gives
            // null for a service without IATVService, and the call then throws.
            Geometry = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Geometry", pApp.Language);
        }
        #endregion

        #region initialization methods
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;
            // Runs outside any try, so a label failure stops the method before any combo is built.
            LoadLanguage(pApp);
            // FlgFacingType and FlgTypeASME both ask for 50 by 50 images, with ElementInArray 0
            // and a hidden caption.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "FlgFacingType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("ImageHeight", 50);
                bag.WriteProperty("ImageWidth", 50);
                FlgFacingType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "FlgTypeASME");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("ImageHeight", 50);
                bag.WriteProperty("ImageWidth", 50);
                FlgTypeASME = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }
            // FlgAttTo and the FlgBackTubSh block after it write 0 for both image dimensions,
            // unlike the first two combos; the rest of their bags match.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "FlgAttTo");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                FlgAttTo = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "FlgBackTubSh");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                FlgBackTubSh = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }
        }
        #endregion
    }
}
