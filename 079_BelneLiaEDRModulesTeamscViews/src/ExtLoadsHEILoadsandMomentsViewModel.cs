/*
 * Builds the view model for a loads-and-moments tab. It loads two section captions and creates
 * three plain edit controls, one list-backed edit control and three edit view models of the kind
 * the geometry tabs use, each bound by name to an application scalar. As in the geometry tabs,
 * InitViewModel stores the app, loads the captions, and builds each control in its own try block.
 * No change handlers are attached.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamscViews
{
    /// <summary>
    /// Tab view model whose control properties are null until InitViewModel runs, and are left
    /// unassigned for any control whose creation threw.
    /// </summary>
    public class ExtLoadsHEILoadsandMomentsViewModel : FormTabViewModelBase
    {
        public ExtLoadsHEILoadsandMomentsViewModel(IUnityContainer container)
            : base(container)
        {
            TabCaptionDefault = "Loads and Moments";
        }

        string _LoadsandMoments;

        /// <summary>
        /// Caption for the loads and moments section, filled by LoadLanguage; the setter notifies
        /// on every assignment.
        /// </summary>
        public string LoadsandMoments
        {
            get => _LoadsandMoments;
            set
            {
                _LoadsandMoments = value;
                Notify("LoadsandMoments");
            }
        }

        string _OptionalParameters;

        /// <summary>
        /// Caption for the optional parameters section, filled by LoadLanguage.
        /// </summary>
        public string OptionalParameters
        {
            get => _OptionalParameters;
            set
            {
                _OptionalParameters = value;
                Notify("OptionalParameters");
            }
        }

        /// <summary>
        /// Plain edit view models created through GetEDREditViewModel; their bags carry no
        /// Alignment entry.
        /// </summary>
        public EDREditViewModel AttachAlphaCoef { get; private set; }
        public EDREditViewModel AttachSigmaCoef { get; private set; }
        public EDREditViewModel AttachDeltaCoef { get; private set; }
        /// <summary>
        /// List-based edit control for JEVess, built from the JointEff list named in its bag.
        /// </summary>
        public EDREditLstViewModel JEVess { get; private set; }
        /// <summary>
        /// Same kind of edit control as in the geometry tabs, created with left alignment.
        /// </summary>
        public EDRPQEditViewModel AttachRadLoad2 { get; private set; }
        public EDRPQEditViewModel AttachCirMomMc { get; private set; }
        public EDRPQEditViewModel AttachLongMomMI { get; private set; }

        /// <summary>
        /// A null app returns early with the captions unchanged; otherwise both captions are read
        /// by key for the app name and current language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }
            LoadsandMoments = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "LoadsandMoments", pApp.Language);
            OptionalParameters = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "OptionalParameters", pApp.Language);
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // Called outside the try blocks, so an exception here stops InitViewModel before any
            // control is built.
            LoadLanguage(pApp);

            // Each block creates one control, and its empty catch lets the following blocks run if
            // that creation throws.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachAlphaCoef");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                AttachAlphaCoef = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                // AttachSigmaCoef and AttachDeltaCoef write a List entry that the AttachAlphaCoef
                // bag omits; otherwise the three are configured alike.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachSigmaCoef");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("List", "");
                AttachSigmaCoef = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachDeltaCoef");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("List", "");
                AttachDeltaCoef = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                // The List entry here names JointEff, and the factory is GetEDREditLstViewModel
                // rather than GetEDREditViewModel.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "JEVess");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("List", "JointEff");
                JEVess = EDREditLstViewModel.GetEDREditLstViewModel(pApp, bag);
            }
            catch { }
            try
            {
                // The remaining three controls use the same bag layout as the geometry tabs' edit
                // controls, including left alignment.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachRadLoad2");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachRadLoad2 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachCirMomMc");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachCirMomMc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "AttachLongMomMI");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                bag.WriteProperty("Alignment", EDRPQViewModelAlignmentMode.HorizontalLeft);
                AttachLongMomMI = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
        }
    }
}
