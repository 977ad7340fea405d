/*
 * Builds the Fan tab: five combo boxes, one EDRPQEditViewModel, three EDREditViewModel inputs and
 * one check box. All of them are created in InitViewModel from property bags, each in its own try
 * with an empty catch, so one failure leaves only that property unset. DraftType is the only combo
 * box that requests an image, at 50 by 50. The check box is constructed directly instead of
 * through a factory. After assignment, the UseFanInputCrv scalar is defaulted to "0" when empty.
 * No metadata path is computed on this tab.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Runtime.CompilerServices;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows;
using System.Windows.Forms;


namespace BelneLia.EDR.Modules.AcolViews
{
    public class FanViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Only the caption is set here; every control comes from InitViewModel.
        /// </summary>
        public FanViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Fan";
        }
        
        /// <summary>
        /// All control properties are null until InitViewModel assigns them.
        /// </summary>
        public EDRComboBoxViewModel DraftType { get; private set; }
        public EDRComboBoxViewModel TypeFanInlet { get; private set; }
        public EDRComboBoxViewModel FanDriveType { get; private set; }
        public EDRComboBoxViewModel FanPitControl { get; private set; }
        public EDRComboBoxViewModel FanSelectMethod { get; private set; }
        public EDRPQEditViewModel FanOD { get; private set; }
        public EDREditViewModel FanSpeed { get; private set; }
        public EDREditViewModel FanDvEffy { get; private set; }
        public EDREditViewModel FanStatEffy { get; private set; }
        public EDRCheckBoxViewModel UseFanInputCrv { get; private set; }

        /// <summary>
        /// Nothing here runs outside a try, so any failure is confined to the one control being
        /// created.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            try
            {
                EDRPropertyBag cbxgCents = new EDRPropertyBag();
                cbxgCents.WriteProperty("TabViewModel", this);
                cbxgCents.WriteProperty("Variable", "DraftType");
                cbxgCents.WriteProperty("ElementInArray", 0);
                // Every control on this tab uses caption width 3600.
                cbxgCents.WriteProperty("CaptionWidth", 3600);
                cbxgCents.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                // DraftType is the only combo box here that requests a 50 by 50 image; the other
                // four pass 0 for both.
                cbxgCents.WriteProperty("ImageHeight", 50);
                cbxgCents.WriteProperty("ImageWidth", 50);
                DraftType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, cbxgCents);
            }
            catch { }

            try
            {
                EDRPropertyBag cbxgCents = new EDRPropertyBag();
                cbxgCents.WriteProperty("TabViewModel", this);
                cbxgCents.WriteProperty("Variable", "TypeFanInlet");
                cbxgCents.WriteProperty("ElementInArray", 0);
                cbxgCents.WriteProperty("CaptionWidth", 3600);
                cbxgCents.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                cbxgCents.WriteProperty("ImageHeight", 0);
                cbxgCents.WriteProperty("ImageWidth", 0);
                TypeFanInlet = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, cbxgCents);
            }
            catch { }

            try
            {
                EDRPropertyBag cbxgCents = new EDRPropertyBag();
                cbxgCents.WriteProperty("TabViewModel", this);
                cbxgCents.WriteProperty("Variable", "FanDriveType");
                cbxgCents.WriteProperty("ElementInArray", 0);
                cbxgCents.WriteProperty("CaptionWidth", 3600);
                cbxgCents.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                cbxgCents.WriteProperty("ImageHeight", 0);
                cbxgCents.WriteProperty("ImageWidth", 0);
                FanDriveType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, cbxgCents);
            }
            catch { }

            try
            {
                EDRPropertyBag cbxgCents = new EDRPropertyBag();
                cbxgCents.WriteProperty("TabViewModel", this);
                cbxgCents.WriteProperty("Variable", "FanPitControl");
                cbxgCents.WriteProperty("ElementInArray", 0);
                cbxgCents.WriteProperty("CaptionWidth", 3600);
                cbxgCents.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                cbxgCents.WriteProperty("ImageHeight", 0);
                cbxgCents.WriteProperty("ImageWidth", 0);
                FanPitControl = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, cbxgCents);
            }
            catch { }

            try
            {
                EDRPropertyBag cbxgCents = new EDRPropertyBag();
                cbxgCents.WriteProperty("TabViewModel", this);
                cbxgCents.WriteProperty("Variable", "FanSelectMethod");
                cbxgCents.WriteProperty("ElementInArray", 0);
                cbxgCents.WriteProperty("CaptionWidth", 3600);
                cbxgCents.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                cbxgCents.WriteProperty("ImageHeight", 0);
                cbxgCents.WriteProperty("ImageWidth", 0);
                FanSelectMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, cbxgCents);
            }
            catch { }

            try
            {
                // FanOD is the only EDRPQEditViewModel on this tab and the only bag with an
                // Alignment entry.
                EDRPropertyBag teMetCee = new EDRPropertyBag();
                teMetCee.WriteProperty("TabViewModel", this);
                teMetCee.WriteProperty("Variable", "FanOD");
                teMetCee.WriteProperty("ElementInArray", 0);
                teMetCee.WriteProperty("CaptionWidth", 3600);
                teMetCee.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                teMetCee.WriteProperty("Alignment", 0);
                FanOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, teMetCee);
            }
            catch { }

            try
            {
                // The three EDREditViewModel inputs share one layout. bFactor is redeclared per
                // block, so each input gets a fresh bag.
                EDRPropertyBag bFactor = new EDRPropertyBag();
                bFactor.WriteProperty("TabViewModel", this);
                bFactor.WriteProperty("Variable", "FanSpeed");
                bFactor.WriteProperty("ElementInArray", 0);
                bFactor.WriteProperty("CaptionWidth", 3600);
                bFactor.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                FanSpeed = EDREditViewModel.GetEDREditViewModel(pApp, bFactor);
            }
            catch { }

            try
            {
                EDRPropertyBag bFactor = new EDRPropertyBag();
                bFactor.WriteProperty("TabViewModel", this);
                bFactor.WriteProperty("Variable", "FanDvEffy");
                bFactor.WriteProperty("ElementInArray", 0);
                bFactor.WriteProperty("CaptionWidth", 3600);
                bFactor.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                FanDvEffy = EDREditViewModel.GetEDREditViewModel(pApp, bFactor);
            }
            catch { }

            try
            {
                EDRPropertyBag bFactor = new EDRPropertyBag();
                bFactor.WriteProperty("TabViewModel", this);
                bFactor.WriteProperty("Variable", "FanStatEffy");
                bFactor.WriteProperty("ElementInArray", 0);
                bFactor.WriteProperty("CaptionWidth", 3600);
                bFactor.WriteProperty("CaptionVisibility", CBCaptionStyle.Stacked);
                FanStatEffy = EDREditViewModel.GetEDREditViewModel(pApp, bFactor);
            }
            catch { }

            try
            {
                // The check box bag carries no caption or image settings, only the tab, the
                // variable name and element 0.
                EDRPropertyBag cbgHoriOffset = new EDRPropertyBag();
                cbgHoriOffset.WriteProperty("TabViewModel", this);
                cbgHoriOffset.WriteProperty("Variable", "UseFanInputCrv");
                cbgHoriOffset.WriteProperty("ElementInArray", 0);
                // Built with its constructor rather than a static Get... factory. The tab
                // reference is therefore also set on the instance right after construction.
                EDRCheckBoxViewModel ebgHoriOffset = new EDRCheckBoxViewModel(pApp, cbgHoriOffset);
                ebgHoriOffset.TabViewModel = this;
                // The property is assigned before the scalar is touched. It keeps the new check
                // box even if the scalar lookup below throws into the empty catch.
                UseFanInputCrv = ebgHoriOffset;

                // Only an exactly empty szValue is replaced with "0". Any other stored text,
                // including non-numeric text, is left alone.
                if (pApp.Scalars["UseFanInputCrv"].szValue == string.Empty)
                {
                    pApp.Scalars["UseFanInputCrv"].szValue = "0";
                }
            }
            catch { }
        }
    }
}
