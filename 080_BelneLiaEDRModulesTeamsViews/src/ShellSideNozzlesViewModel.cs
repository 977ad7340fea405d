/*
 * Builds the view model for a shell-side nozzles form tab, which holds one localized caption and
 * nine control view models: eight combo boxes and one editable list. InitViewModel must run before
 * the controls are used, because until then every control property is null. It stores the
 * application, loads the caption through LoadLanguage, and then creates each control from a
 * property bag whose "Variable" entry repeats the property's name. Each creation is guarded on its
 * own, so one failing control does not stop the rest.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>The ShellSideNozzlesViewModel class</summary>
    public class ShellSideNozzlesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing store for the localized caption; it stays null until LoadLanguage receives a
        /// non-null application.
        /// </summary>
        private string _NozShellSide;

        /// <summary>
        /// The constructor passes the Unity container to the base and only sets the tab's default
        /// caption text.
        /// </summary>
        public ShellSideNozzlesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Shell Side Nozzles";
        }

        public string NozShellSide
        {
            get
            {
                return _NozShellSide;
            }
            set
            {
                // The value is stored before Notify runs, and the string passed to Notify must
                // match the property name exactly.
                _NozShellSide = value;
                Notify("NozShellSide");
            }
        }

        /// <summary>
        /// Each control property has a private setter, so only this class assigns it; a property
        /// gets no value if its factory call throws.
        /// </summary>
        public EDRComboBoxViewModel SSNozCodeFlgType { get; private set; }
        public EDRComboBoxViewModel SSNozFlgType { get; private set; }
        public EDRComboBoxViewModel SSNozFlgDes { get; private set; }
        public EDRComboBoxViewModel SSNozCplngsonNozs { get; private set; }
        public EDRComboBoxViewModel SSNozCodeFaceType { get; private set; }
        public EDRComboBoxViewModel SSNozRating { get; private set; }
        public EDRComboBoxViewModel SSNozFaceType { get; private set; }
        /// <summary>
        /// Unlike the combo boxes, this edit list is built with "List" and "Alignment" entries
        /// instead of image sizes.
        /// </summary>
        public EDRPQEditListViewModel SSNozElevVessWall { get; private set; }
        public EDRComboBoxViewModel UbendNozLoc { get; private set; }

        /// <summary>
        /// Fetches the caption from the application's service, using the application name, the key
        /// "NozShellSide" and the current language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With no application there is nothing to look up, so the previous caption is kept.
            if (pApp == null) { return; }
            // The as-cast yields null when ATVService is not an IATVService, and calling GetLabel
            // on that null then throws a NullReferenceException.
            NozShellSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "NozShellSide", pApp.Language);
        }

        /// <summary>
        /// App is set and the caption loaded before any control is built. LoadLanguage runs outside
        /// every try block, so an exception there ends the whole initialization before any control
        /// is created.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            LoadLanguage(pApp);

            // Nozzles Elevation from Vessel
            try
            {
                // Each bag passes this view model as "TabViewModel" and names its variable;
                // "ElementInArray" is 0 for every control here.
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozElevVessWall");
                bag.WriteProperty("List", "NozzleElev");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                bag.WriteProperty("Alignment", 0);
                SSNozElevVessWall = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle Code Flg Type
            try
            {
                // This combo box, SSNozFlgType and SSNozCodeFaceType also write a zero image
                // height and width; the other combo boxes omit those entries.
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozCodeFlgType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                SSNozCodeFlgType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle Flg Type
            try
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozFlgType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                SSNozFlgType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle Flg Description
            try
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozFlgDes");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                SSNozFlgDes = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle couplings
            try
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozCplngsonNozs");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                SSNozCplngsonNozs = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle Code Face Type
            try
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozCodeFaceType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                SSNozCodeFaceType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle Rating
            try
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozRating");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                SSNozRating = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle Face Type
            try
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "SSNozFaceType");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                SSNozFaceType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }

            // Nozzle Location for U-Bend
            try
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "UbendNozLoc");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // The empty catch swallows any failure, which leaves UbendNozLoc without a new
                // value and gives no report.
                UbendNozLoc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch
            {
            }
        }
    }
}
