/*
 * Builds the view model for the "Stack" form tab. InitViewModel first stores a metadata database
 * path, then creates nine fields in declaration order: a type combo box, seven EDRPQEditViewModel
 * diameter and elevation fields, and one EDREditViewModel damper value. Each field gets its own
 * EDRPropertyBag, which names this tab as "TabViewModel" and the property's own name as
 * "Variable", and is passed with pApp to the matching static factory. A failing field is caught
 * and skipped, so some properties can remain null while the rest are built.
 */
using System.Collections.Generic;
using System.Collections;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.FireViews;

namespace BelneLia.EDR.Modules.FireViews
{
    public class StackViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Only the base receives the container; every field and MetaDBPath stay null until
        /// InitViewModel.
        /// </summary>
        public StackViewModel(IUnityContainer unityContainer): base(unityContainer)
        {
            this.TabCaptionDefault = "Stack";
        }

        /// <summary>
        /// metaDB path
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// The single combo box on this tab is built first, with caption width 4000 and zero image
        /// size.
        /// </summary>
        public EDRComboBoxViewModel Stack_Type { get; private set; }

        /// <summary>
        /// The seven EDRPQEditViewModel fields share identical bags apart from "Variable": caption
        /// width 5000, caption visible, element 0 and Alignment 0.
        /// </summary>
        public EDRPQEditViewModel Stack_StartDiameter { get; private set; }

        public EDRPQEditViewModel Stack_EndDiameter { get; private set; }

        public EDRPQEditViewModel Stack_InletElevation { get; private set; }

        public EDRPQEditViewModel Stack_OutletElevation { get; private set; }

        public EDRPQEditViewModel Stack_StartTransitionElevation { get; private set; }

        public EDRPQEditViewModel Stack_EndTransitionElevation { get; private set; }

        public EDRPQEditViewModel Stack_DamperElevation { get; private set; }

        /// <summary>
        /// The only variable here with a "StackCalc_" prefix. Its "Variable" string must keep that
        /// prefix exactly.
        /// </summary>
        public EDREditViewModel StackCalc_DamperKvalue { get; private set; }




        public override void InitViewModel(IATVApp pApp)
        {
            // The version is fixed, so the path ends in DAT\MDB\Navigator_Tasc.mdb appended
            // directly to GetPath(). For example, a service path of D:\Tools\ gives
            // D:\Tools\DAT\MDB\Navigator_Tasc.mdb. This step sits outside any try, so if the "as"
            // cast yields null, InitViewModel throws before building any field.
            string navigatorVersion = "Tasc";

            // build metaDB path
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + navigatorVersion + ".mdb";

            // Each block is wrapped in try with an empty catch. An exception from WriteProperty or
            // the factory is discarded, the property keeps its prior value, and control moves on
            // to the next block.
            try
            {
                EDRPropertyBag Stack_TypePropertyBag = new EDRPropertyBag();
                Stack_TypePropertyBag.WriteProperty("TabViewModel", this);
                Stack_TypePropertyBag.WriteProperty("Variable", "Stack_Type");
                // Element index 0 is requested in every bag on this tab.
                Stack_TypePropertyBag.WriteProperty("ElementInArray", 0);
                Stack_TypePropertyBag.WriteProperty("CaptionWidth", 4000);
                Stack_TypePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_TypePropertyBag.WriteProperty("ImageHeight", 0);
                // Image height and width of 0 are written only for combo box bags.
                Stack_TypePropertyBag.WriteProperty("ImageWidth", 0);
                this.Stack_Type = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Stack_TypePropertyBag);
            }
            catch
            {
            }

            // The start and end diameter blocks differ only in the variable name and target
            // property.
            try
            {
                EDRPropertyBag Stack_StartDiameterPropertyBag = new EDRPropertyBag();
                Stack_StartDiameterPropertyBag.WriteProperty("TabViewModel", this);
                Stack_StartDiameterPropertyBag.WriteProperty("Variable", "Stack_StartDiameter");
                Stack_StartDiameterPropertyBag.WriteProperty("ElementInArray", 0);
                Stack_StartDiameterPropertyBag.WriteProperty("CaptionWidth", 5000);
                Stack_StartDiameterPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_StartDiameterPropertyBag.WriteProperty("Alignment", 0);
                this.Stack_StartDiameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Stack_StartDiameterPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag Stack_EndDiameterPropertyBag = new EDRPropertyBag();
                Stack_EndDiameterPropertyBag.WriteProperty("TabViewModel", this);
                Stack_EndDiameterPropertyBag.WriteProperty("Variable", "Stack_EndDiameter");
                Stack_EndDiameterPropertyBag.WriteProperty("ElementInArray", 0);
                Stack_EndDiameterPropertyBag.WriteProperty("CaptionWidth", 5000);
                Stack_EndDiameterPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_EndDiameterPropertyBag.WriteProperty("Alignment", 0);
                this.Stack_EndDiameter = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Stack_EndDiameterPropertyBag);
            }
            catch
            {
            }

            // Four elevation fields follow: inlet, outlet, then start and end transition. Each
            // uses the same caption and alignment entries as the diameters.
            try
            {
                EDRPropertyBag Stack_InletElevationPropertyBag = new EDRPropertyBag();
                Stack_InletElevationPropertyBag.WriteProperty("TabViewModel", this);
                Stack_InletElevationPropertyBag.WriteProperty("Variable", "Stack_InletElevation");
                Stack_InletElevationPropertyBag.WriteProperty("ElementInArray", 0);
                Stack_InletElevationPropertyBag.WriteProperty("CaptionWidth", 5000);
                Stack_InletElevationPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_InletElevationPropertyBag.WriteProperty("Alignment", 0);
                this.Stack_InletElevation = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Stack_InletElevationPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag Stack_OutletElevationPropertyBag = new EDRPropertyBag();
                Stack_OutletElevationPropertyBag.WriteProperty("TabViewModel", this);
                Stack_OutletElevationPropertyBag.WriteProperty("Variable", "Stack_OutletElevation");
                Stack_OutletElevationPropertyBag.WriteProperty("ElementInArray", 0);
                Stack_OutletElevationPropertyBag.WriteProperty("CaptionWidth", 5000);
                Stack_OutletElevationPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_OutletElevationPropertyBag.WriteProperty("Alignment", 0);
                this.Stack_OutletElevation = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Stack_OutletElevationPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag Stack_StartTransitionElevationPropertyBag = new EDRPropertyBag();
                Stack_StartTransitionElevationPropertyBag.WriteProperty("TabViewModel", this);
                Stack_StartTransitionElevationPropertyBag.WriteProperty("Variable", "Stack_StartTransitionElevation");
                Stack_StartTransitionElevationPropertyBag.WriteProperty("ElementInArray", 0);
                Stack_StartTransitionElevationPropertyBag.WriteProperty("CaptionWidth", 5000);
                Stack_StartTransitionElevationPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_StartTransitionElevationPropertyBag.WriteProperty("Alignment", 0);
                this.Stack_StartTransitionElevation = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Stack_StartTransitionElevationPropertyBag);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag Stack_EndTransitionElevationPropertyBag = new EDRPropertyBag();
                Stack_EndTransitionElevationPropertyBag.WriteProperty("TabViewModel", this);
                Stack_EndTransitionElevationPropertyBag.WriteProperty("Variable", "Stack_EndTransitionElevation");
                Stack_EndTransitionElevationPropertyBag.WriteProperty("ElementInArray", 0);
                Stack_EndTransitionElevationPropertyBag.WriteProperty("CaptionWidth", 5000);
                Stack_EndTransitionElevationPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_EndTransitionElevationPropertyBag.WriteProperty("Alignment", 0);
                this.Stack_EndTransitionElevation = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Stack_EndTransitionElevationPropertyBag);
            }
            catch
            {
            }

            // The damper elevation is the last EDRPQEditViewModel on this tab.
            try
            {
                EDRPropertyBag Stack_DamperElevationPropertyBag = new EDRPropertyBag();
                Stack_DamperElevationPropertyBag.WriteProperty("TabViewModel", this);
                Stack_DamperElevationPropertyBag.WriteProperty("Variable", "Stack_DamperElevation");
                Stack_DamperElevationPropertyBag.WriteProperty("ElementInArray", 0);
                Stack_DamperElevationPropertyBag.WriteProperty("CaptionWidth", 5000);
                Stack_DamperElevationPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                Stack_DamperElevationPropertyBag.WriteProperty("Alignment", 0);
                this.Stack_DamperElevation = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, Stack_DamperElevationPropertyBag);
            }
            catch
            {
            }

            // This bag writes no "CaptionWidth", unlike every other bag in these files. The width
            // therefore comes from however the EDREditViewModel factory handles a missing key.
            try
            {
                EDRPropertyBag StackCalc_DamperKvaluePropertyBag = new EDRPropertyBag();
                StackCalc_DamperKvaluePropertyBag.WriteProperty("TabViewModel", this);
                StackCalc_DamperKvaluePropertyBag.WriteProperty("Variable", "StackCalc_DamperKvalue");
                StackCalc_DamperKvaluePropertyBag.WriteProperty("ElementInArray", 0);
                StackCalc_DamperKvaluePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // As the final block, a failure here leaves StackCalc_DamperKvalue null after the
                // other eight fields are already set.
                this.StackCalc_DamperKvalue = EDREditViewModel.GetEDREditViewModel(pApp, StackCalc_DamperKvaluePropertyBag);
            }
            catch
            {
            }
        }


    }

}
