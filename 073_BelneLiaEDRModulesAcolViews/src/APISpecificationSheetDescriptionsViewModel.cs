/*
 * Builds the view model for a Descriptions tab of free-text fields: five headings, two fluid
 * names, three remarks and eight notes. InitViewModel first stores the application object and
 * loads two side captions through LoadLanguage. It then creates one EDREditViewModel per field by
 * filling an EDRPropertyBag with the owning tab, the variable name and the array index, and
 * passing that bag with the application object to the static factory. Each field is built in its
 * own try block, so one failing field does not stop the others.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;
using System.Windows;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class APISpecificationSheetDescriptionsViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        /// <summary>
        /// Caption for the tube side, filled by LoadLanguage from the label service; unlike the
        /// field properties it has a public setter, so other code can also replace it.
        /// </summary>
        public String TubeSideCaption { get; set; }
        /// <summary>
        /// Caption for the other side, loaded under the label key Xside.
        /// </summary>
        public String XSideCaption { get; set; }

        /// <summary>
        /// Only sets the default tab caption; no field exists until InitViewModel runs, so every
        /// field property is null after construction.
        /// </summary>
        public APISpecificationSheetDescriptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Descriptions";
        }

        #region properties

        /// <summary>
        /// The field properties have private setters and are assigned only in InitViewModel; the
        /// number suffix matches the ElementInArray index written for that field, e.g. Heading5
        /// uses index 5 of the Heading variable.
        /// </summary>
        public EDREditViewModel Heading5 { get; private set; }
        public EDREditViewModel Heading4 { get; private set; }
        public EDREditViewModel Heading3 { get; private set; }
        public EDREditViewModel Heading2 { get; private set; }
        public EDREditViewModel Heading1 { get; private set; }
        public EDREditViewModel FluidNameOT { get; private set; }
        public EDREditViewModel FluidNameTS { get; private set; }
        public EDREditViewModel Remarks3 { get; private set; }
        public EDREditViewModel Remarks2 { get; private set; }
        public EDREditViewModel Remarks1 { get; private set; }
        public EDREditViewModel Notes8 { get; private set; }
        public EDREditViewModel Notes7 { get; private set; }
        public EDREditViewModel Notes6 { get; private set; }
        public EDREditViewModel Notes5 { get; private set; }
        public EDREditViewModel Notes4 { get; private set; }
        public EDREditViewModel Notes3 { get; private set; }
        public EDREditViewModel Notes2 { get; private set; }
        public EDREditViewModel Notes1 { get; private set; }

        #endregion

        /// <summary>
        /// Fields are created in a fixed order: headings 5 down to 1, the two fluid names, remarks
        /// 3 down to 1, then notes 8 down to 1. Calling this again builds fresh field view models
        /// and replaces each one that succeeds, while one that throws keeps its earlier value.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App is set before any field is built, so the tab holds the application object even
            // if every field later fails.
            this.App = pApp;
            // Captions load outside any try block, so an exception here, such as ATVService not
            // implementing IATVService, leaves InitViewModel before any field is created.
            LoadLanguage(pApp);
            // The empty catch discards any exception from building this field, leaving Heading5
            // null on a first call and letting the following blocks run; every block below works
            // the same way.
            try
            {
                // A new bag per field keeps one field's settings from carrying over into the next;
                // the bag names the tab, the variable and the slot in that variable's array.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 5);
                this.Heading5 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 4);
                this.Heading4 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 3);
                this.Heading3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 2);
                this.Heading2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Heading");
                propertyBag.WriteProperty("ElementInArray", 1);
                this.Heading1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            // The fluid name fields use index 0, and unlike the heading, remark and note fields
            // they write CaptionVisibility as Visible; the other fields do not write that key at
            // all.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "FluidNameOT");
                propertyBag.WriteProperty("ElementInArray", 0);
				propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.FluidNameOT = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            // Same setup as FluidNameOT, for the FluidNameTS variable.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "FluidNameTS");
                propertyBag.WriteProperty("ElementInArray", 0);
				propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                this.FluidNameTS = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            // Remarks, like headings and notes, are built from the highest index down, so Remarks3
            // is created before Remarks1.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Remarks");
                propertyBag.WriteProperty("ElementInArray", 3);
                this.Remarks3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Remarks");
                propertyBag.WriteProperty("ElementInArray", 2);
                this.Remarks2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Remarks");
                propertyBag.WriteProperty("ElementInArray", 1);
                this.Remarks1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            // The eight Notes slots follow the same pattern, from index 8 down to 1.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 8);
                this.Notes8 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 7);
                this.Notes7 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 6);
                this.Notes6 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 5);
                this.Notes5 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 4);
                this.Notes4 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 3);
                this.Notes3 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 2);
                this.Notes2 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Notes");
                propertyBag.WriteProperty("ElementInArray", 1);
                this.Notes1 = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fetches both side captions from the label service using the application name and current
        /// language; calling it again after a language change overwrites both captions.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // A null application leaves both captions unchanged, so they stay null if they were
            // never loaded.
            if(null == pApp)
            {
                return;
            }
            // The as cast yields null when ATVService does not implement IATVService, and the
            // GetLabel call then throws a NullReferenceException to the caller.
            this.TubeSideCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "TubeSide", pApp.Language);
            this.XSideCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Xside", pApp.Language);
        }
    }
}
