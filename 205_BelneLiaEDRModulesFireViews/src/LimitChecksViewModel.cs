/*
 * Builds the view model for a tab captioned "Limit Checks" that holds six quantity-entry controls.
 * InitViewModel first derives MetaDBPath from the host application's service path. It then creates
 * each control by filling an EDRPropertyBag with the same set of keys and passing it, with pApp,
 * to EDRPQEditViewModel.GetEDRPQEditViewModel. Each control is built in its own try block with an
 * empty catch. An exception while creating one leaves that property unassigned, and the remaining
 * controls are still attempted. The properties stay null until InitViewModel has run, so anything
 * reading them must wait for that call.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Tab view model whose state is the metadata path plus one property per limit value. The Unity
    /// container goes straight to the base class, and the controls are built later by
    /// InitViewModel.
    /// </summary>
    public class LimitChecksViewModel : FormTabViewModelBase
    {
        public LimitChecksViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // The caption is set in the constructor, before InitViewModel, so it is in place even
            // if initialization later throws.
            TabCaptionDefault = "Limit Checks";
        }

        #region -- Class Properties ---

        #region -- EDR View Model MetaStore --

        /// <summary>
        /// Full path of the navigator metadata file, rewritten on each InitViewModel call. The
        /// private setter keeps code outside this class from changing it.
        /// </summary>
        public string MetaDBPath
        {
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// Each of the six limit properties is assigned only inside InitViewModel, from the factory
        /// result. It stays null if its block throws on the first call.
        /// </summary>
        public EDRPQEditViewModel Limit_FboxTubeTemperature
        {
            get;
            private set;
        }
        public EDRPQEditViewModel Limit_FboxTubeHeatFlux
        {
            get;
            private set;
        }
        public EDRPQEditViewModel Limit_FboxStreamTemperature
        {
            get;
            private set;
        }
        public EDRPQEditViewModel Limit_CbankTubeTemperature
        {
            get;
            private set;
        }
        public EDRPQEditViewModel Limit_CbankGasVelocity
        {
            get;
            private set;
        }
        public EDRPQEditViewModel Limit_AllBanksPressureDrop
        {
            get;
            private set;
        }

        #endregion

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            
            // Text spliced into the metadata file name, which ends in Navigator_ followed by this
            // text and .mdb.
            string sRelease = "Tasc";

            // No separator is inserted after GetPath(), so its result must already end in one: a
            // return of base\ gives base\DAT\MDB\Navigator_Tasc.mdb. If ATVService does not
            // implement IATVService, the as cast yields null and GetPath() throws outside any try,
            // so none of the controls below are created.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + sRelease + ".mdb";

            // EDR Quantity Controls
            try
            {
                // The bag carries this tab as owner, the variable name as text, element 0, caption
                // width 5000, left-aligned caption style and alignment 0. Every control in this
                // method gets the same keys and values, and only Variable differs.
                EDRPropertyBag edbLimit_FboxTubeTemperature = new EDRPropertyBag();
                edbLimit_FboxTubeTemperature.WriteProperty("TabViewModel", this);
                // The Variable string is written separately from the property it fills. Renaming
                // the property does not change the name passed to the factory, so the two must be
                // kept in step by hand.
                edbLimit_FboxTubeTemperature.WriteProperty("Variable", "Limit_FboxTubeTemperature");
                edbLimit_FboxTubeTemperature.WriteProperty("ElementInArray", 0);
                edbLimit_FboxTubeTemperature.WriteProperty("CaptionWidth", 5000);
                edbLimit_FboxTubeTemperature.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbLimit_FboxTubeTemperature.WriteProperty("Alignment", 0);

                // If the factory or any WriteProperty call above throws, the empty catch swallows
                // it. This assignment is skipped and the next block still runs.
                Limit_FboxTubeTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbLimit_FboxTubeTemperature);

            }
            catch
            {
            }
            

            try
            {
                EDRPropertyBag edbLimit_FboxTubeHeatFlux = new EDRPropertyBag();
                edbLimit_FboxTubeHeatFlux.WriteProperty("TabViewModel", this);
                edbLimit_FboxTubeHeatFlux.WriteProperty("Variable", "Limit_FboxTubeHeatFlux");
                edbLimit_FboxTubeHeatFlux.WriteProperty("ElementInArray", 0);
                edbLimit_FboxTubeHeatFlux.WriteProperty("CaptionWidth", 5000);
                edbLimit_FboxTubeHeatFlux.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbLimit_FboxTubeHeatFlux.WriteProperty("Alignment", 0);

                Limit_FboxTubeHeatFlux = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbLimit_FboxTubeHeatFlux);

            }
            catch
            {
            }
            

            try
            {
                EDRPropertyBag edbLimit_FboxStreamTemperature = new EDRPropertyBag();
                edbLimit_FboxStreamTemperature.WriteProperty("TabViewModel", this);
                edbLimit_FboxStreamTemperature.WriteProperty("Variable", "Limit_FboxStreamTemperature");
                edbLimit_FboxStreamTemperature.WriteProperty("ElementInArray", 0);
                edbLimit_FboxStreamTemperature.WriteProperty("CaptionWidth", 5000);
                edbLimit_FboxStreamTemperature.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbLimit_FboxStreamTemperature.WriteProperty("Alignment", 0);

                Limit_FboxStreamTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbLimit_FboxStreamTemperature);

            }
            catch
            {
            }
            

            try
            {
                EDRPropertyBag edbLimit_CbankTubeTemperature = new EDRPropertyBag();
                edbLimit_CbankTubeTemperature.WriteProperty("TabViewModel", this);
                edbLimit_CbankTubeTemperature.WriteProperty("Variable", "Limit_CbankTubeTemperature");
                edbLimit_CbankTubeTemperature.WriteProperty("ElementInArray", 0);
                edbLimit_CbankTubeTemperature.WriteProperty("CaptionWidth", 5000);
                edbLimit_CbankTubeTemperature.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbLimit_CbankTubeTemperature.WriteProperty("Alignment", 0);

                Limit_CbankTubeTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbLimit_CbankTubeTemperature);

            }
            catch
            {
            }
            

            try
            {
                EDRPropertyBag edbLimit_CbankGasVelocity = new EDRPropertyBag();
                edbLimit_CbankGasVelocity.WriteProperty("TabViewModel", this);
                edbLimit_CbankGasVelocity.WriteProperty("Variable", "Limit_CbankGasVelocity");
                edbLimit_CbankGasVelocity.WriteProperty("ElementInArray", 0);
                edbLimit_CbankGasVelocity.WriteProperty("CaptionWidth", 5000);
                edbLimit_CbankGasVelocity.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbLimit_CbankGasVelocity.WriteProperty("Alignment", 0);

                Limit_CbankGasVelocity = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbLimit_CbankGasVelocity);

            }
            catch
            {
            }
            

            try
            {
                EDRPropertyBag edbLimit_AllBanksPressureDrop = new EDRPropertyBag();
                edbLimit_AllBanksPressureDrop.WriteProperty("TabViewModel", this);
                edbLimit_AllBanksPressureDrop.WriteProperty("Variable", "Limit_AllBanksPressureDrop");
                edbLimit_AllBanksPressureDrop.WriteProperty("ElementInArray", 0);
                edbLimit_AllBanksPressureDrop.WriteProperty("CaptionWidth", 5000);
                edbLimit_AllBanksPressureDrop.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbLimit_AllBanksPressureDrop.WriteProperty("Alignment", 0);

                // Last control on this tab. When this block ends, InitViewModel returns without
                // reporting which controls, if any, failed to build.
                Limit_AllBanksPressureDrop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbLimit_AllBanksPressureDrop);

            }
            catch
            {
            }

        }

    }
}
