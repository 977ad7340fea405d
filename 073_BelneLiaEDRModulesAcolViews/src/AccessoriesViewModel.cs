/*
 * Builds the view model for an Accessories tab holding one quantity edit list, three combo boxes
 * and one edit field, and computes the path of a metadata database file. InitViewModel sets
 * MetaDBPath from the service root, then creates each control by filling an EDRPropertyBag with
 * the owning tab, variable name, array index and layout settings and passing it to the matching
 * static factory. Each control is built in its own try block with an empty catch, so a failure
 * leaves that property null on a first call and the remaining controls are still built.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Threading;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class AccessoriesViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        public AccessoriesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Accessories";
        }
        #region properties

        /// <summary>
        /// Set only by InitViewModel; null until it runs.
        /// </summary>
        public String MetaDBPath { get; private set; }

        public EDRPQEditListViewModel AngLouver { get; private set; }

        public EDRComboBoxViewModel LouverType { get; private set; }

        public EDRComboBoxViewModel SteamCoil { get; private set; }

        public EDRComboBoxViewModel LouverControl { get; private set; }

        public EDREditViewModel LouverLossCoef { get; private set; }

        #endregion

        /// <summary>
        /// Controls are created in the order AngLouver, LouverType, SteamCoil, LouverControl,
        /// LouverLossCoef; the blocks share no state, so reordering them changes only the creation
        /// order.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string dbanme = "Tasc";
            // GetPath's result is joined without adding a separator, so it must end in a
            // backslash: a root of R\ gives R\DAT\MDB\Navigator_Tasc.mdb. This runs outside any
            // try block, so if it throws, no control is built.
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + dbanme + ".mdb";

            // Each local only passes the factory result to its property and is not used after its
            // block.
            EDRPQEditListViewModel edpqAngLouver;
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "AngLouver");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Only the edit list writes UomWidth, set to 70, and it does not write
                // CaptionWidth; the combo boxes and the plain edit field write CaptionWidth 3800
                // instead.
                propertyBag.WriteProperty("UomWidth", 70);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edpqAngLouver = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBag);
                this.AngLouver = edpqAngLouver;

            }
            catch
            {
            }
            EDRComboBoxViewModel cmbLouverType;
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "LouverType");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3800);

                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // All three combo boxes write ImageHeight and ImageWidth as 0; the edit list and
                // the plain edit field write neither key.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                cmbLouverType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
                this.LouverType = cmbLouverType;
            }
            catch
            {
            }
            EDRComboBoxViewModel cmbSteamCoil;
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "SteamCoil");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3800);

                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                cmbSteamCoil = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
                this.SteamCoil = cmbSteamCoil;
            }
            catch
            {
            }
            EDRComboBoxViewModel cmbLouverControl;
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "LouverControl");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3800);

                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                cmbLouverControl = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
                this.LouverControl = cmbLouverControl;
            }
            catch
            {
            }
            // The loss coefficient is a plain edit field, built last; like every control on this
            // tab it writes index 0 and a visible caption.
            EDREditViewModel edtLouverLossCoef;
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "LouverLossCoef");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3800);

                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edtLouverLossCoef = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
                this.LouverLossCoef = edtLouverLossCoef;
            }
            catch
            {
            }
        }
    }
}
