/*
 * Builds the five input fields of the Exchanger form tab, each tied by name to one application
 * variable: three physical-quantity editors with a unit column and two plain editors. For each
 * field, InitViewModel fills a fresh property bag with this tab, the variable name, element 0 and
 * caption layout, then asks the matching factory for the view model. Each field is built in its
 * own try block, so a failure leaves only that property null and the others are still created.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ExchangerViewModel : FormTabViewModelBase
    {

        /// <summary>
        /// Set in InitViewModel to the plate-fin navigator database under the service path, and
        /// null until then.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// The PQ-typed properties come from EDRPQEditViewModel, and their bags also carry UomWidth
        /// and Alignment; the EDREditViewModel ones do not.
        /// </summary>
        public EDRPQEditViewModel Calc_HeatLeak { get; private set; }
        public EDREditViewModel Calc_HeatLeakUniformity { get; private set; }
        public EDRPQEditViewModel Exch_ThConB { get; private set; }
        public EDRPQEditViewModel Exch_ThConA { get; private set; }
        public EDREditViewModel PFkettle_MaxEntrainment { get; private set; }


        public ExchangerViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Exchanger";
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            const string DIAGRAM_TYPE = "PlateFin";
            // Same path rule as the diagram tab: the service path with the PlateFin navigator .mdb
            // appended directly.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + DIAGRAM_TYPE + ".mdb";

            try
            {
                EDRPropertyBag position = new EDRPropertyBag();
                // TabViewModel links the new editor back to this tab, Variable names the
                // application variable the factory builds it for, and ElementInArray 0 selects the
                // first element.
                position.WriteProperty("TabViewModel", this);
                position.WriteProperty("Variable", "Calc_HeatLeak");
                position.WriteProperty("ElementInArray", 0);
                position.WriteProperty("UomWidth", 90);
                position.WriteProperty("CaptionWidth", 3500);
                // Passes the default value of CBCaptionStyle, the same for all five fields.
                position.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
                position.WriteProperty("Alignment", 0);
                // The factory takes its settings from the bag, so the widths 90 and 3500 and
                // Alignment 0 are handed over as they are.
                Calc_HeatLeak = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, position);
            }
            catch { }

            try
            {
                EDRPropertyBag position = new EDRPropertyBag();
                position.WriteProperty("TabViewModel", this);
                // A plain editor: its bag has no UomWidth or Alignment entries, unlike the three
                // quantity editors.
                position.WriteProperty("Variable", "Calc_HeatLeakUniformity");
                position.WriteProperty("ElementInArray", 0);
                position.WriteProperty("CaptionWidth", 3500);
                position.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
                Calc_HeatLeakUniformity = EDREditViewModel.GetEDREditViewModel(pApp, position);
            }
            catch { }

            try
            {
                EDRPropertyBag position = new EDRPropertyBag();
                position.WriteProperty("TabViewModel", this);
                // Exch_ThConB and Exch_ThConA below use identical bags apart from the variable
                // name.
                position.WriteProperty("Variable", "Exch_ThConB");
                position.WriteProperty("ElementInArray", 0);
                position.WriteProperty("UomWidth", 90);
                position.WriteProperty("CaptionWidth", 3500);
                position.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
                position.WriteProperty("Alignment", 0);
                Exch_ThConB = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, position);
            }
            catch { }

            try
            {
                EDRPropertyBag position = new EDRPropertyBag();
                position.WriteProperty("TabViewModel", this);
                position.WriteProperty("Variable", "Exch_ThConA");
                position.WriteProperty("ElementInArray", 0);
                position.WriteProperty("UomWidth", 90);
                position.WriteProperty("CaptionWidth", 3500);
                position.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
                position.WriteProperty("Alignment", 0);
                Exch_ThConA = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, position);
            }
            catch { } 

            try
            {
                EDRPropertyBag position = new EDRPropertyBag();
                position.WriteProperty("TabViewModel", this);
                position.WriteProperty("Variable", "PFkettle_MaxEntrainment");
                position.WriteProperty("ElementInArray", 0);
                position.WriteProperty("CaptionWidth", 3500);
                position.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
                PFkettle_MaxEntrainment = EDREditViewModel.GetEDREditViewModel(pApp, position);
            }
            catch { }


        }

    }
}
