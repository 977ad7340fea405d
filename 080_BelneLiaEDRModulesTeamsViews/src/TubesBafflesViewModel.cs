/*
 * Holds the bindable controls of the Baffles tab: ten inputs made up of six PQ edits, three combo
 * boxes and one plain edit. The constructor sets only the default caption. InitViewModel then
 * builds each control from its own property bag naming this tab and a data variable, passing pApp
 * straight to the factories without storing it in App or loading any labels. Each build sits in
 * its own try block with an empty catch, so a failing control stays unset and the rest are still
 * built.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Components.TeamsPanel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Exchanger Tubes Baffles tab ViewModel
    /// </summary>
    public class TubesBafflesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Passes the container to the base class and sets the default caption; no controls exist
        /// until InitViewModel runs.
        /// </summary>
        public TubesBafflesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Baffles";
        }

        #region Property bindings

        /// <summary>
        /// Only InitViewModel assigns these ten properties, each from a factory call whose Variable
        /// entry equals the property name. A property stays null if its factory throws on the first
        /// initialisation.
        /// </summary>
        public EDRPQEditViewModel BundleRemSpace { get; private set; }
        public EDRComboBoxViewModel BafType { get; private set; }
        public EDRComboBoxViewModel BafOri { get; private set; }
        public EDRPQEditViewModel BafEndLngAtFrHd { get; private set; }
        public EDRPQEditViewModel BafEndLngAtReHd { get; private set; }
        public EDRPQEditViewModel BafSpcCenInOut { get; private set; }
        public EDRPQEditViewModel BafSpcCenHShl { get; private set; }
        public EDRComboBoxViewModel SuppBlankBaffle { get; private set; }
        public EDRPQEditViewModel SuppBlankBaffleLoc { get; private set; }
        public EDREditViewModel TubSupNumKXShl { get; private set; }

        #endregion

        /// <summary>
        /// Creates the controls in declaration order. Nothing here checks pApp for null; it is
        /// handed to every factory as it is, and any exception a factory raises is swallowed by
        /// that block's catch.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {

            // BundleRemSpace is the one PQ edit whose bag gets a List entry instead of Alignment,
            // so keep that difference if the block is rewritten to match the others.
            try
            {
                // A fresh bag per block keeps one control's entries out of the next.
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "BundleRemSpace");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("List", "");

                BundleRemSpace = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            // Combo-box bags carry ImageHeight and ImageWidth, both 0, instead of Alignment;
            // BafType, BafOri and SuppBlankBaffle all use this layout.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "BafType");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("ImageHeight", 0);
                propBags.WriteProperty("ImageWidth", 0);

                BafType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "BafOri");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("ImageHeight", 0);
                propBags.WriteProperty("ImageWidth", 0);

                BafOri = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBags);
            }
            catch { }

            // The four BafEndLng and BafSpcCen blocks differ only in their Variable string and
            // target property, and each one writes Alignment 0.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "BafEndLngAtFrHd");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                BafEndLngAtFrHd = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "BafEndLngAtReHd");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                BafEndLngAtReHd = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "BafSpcCenInOut");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                BafSpcCenInOut = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "BafSpcCenHShl");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                BafSpcCenHShl = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            // SuppBlankBaffle and SuppBlankBaffleLoc are built as separate controls from separate
            // variables, and nothing in this method links their values.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "SuppBlankBaffle");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("ImageHeight", 0);
                propBags.WriteProperty("ImageWidth", 0);

                SuppBlankBaffle = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "SuppBlankBaffleLoc");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                SuppBlankBaffleLoc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            // TubSupNumKXShl is the only plain EDREditViewModel on this tab, so its bag has
            // neither Alignment nor image sizes.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubSupNumKXShl");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                TubSupNumKXShl = EDREditViewModel.GetEDREditViewModel(pApp, propBags);
            }
            catch { }
        }
    }
}
