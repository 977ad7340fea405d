using System;
using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.ActivationDashboard.EdrActivation;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;

namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// The simulator's part of the EDR activation dashboard: the heat exchangers of the EDR engine's case,
    /// one application each, by name. Every exchanger of the case is a rigorous EDR model; its calculation
    /// messages give its model status. The flowsheet's block events are declared for the dashboard; this
    /// client raises none (no flowsheet here).
    /// </summary>
    public class EdrActivationAgent : IEdrActivationAgent
    {
        private readonly IATVService _service;

        public EdrActivationAgent(IATVService service)
        {
            _service = service;
        }

        public bool IsReady { get { return true; } }
        public string ContainerLabel { get { return "Flowsheet"; } }
        public Simulator SimulatorType { get { return Simulator.RensaVex; } }
        public bool IsEDRInstalled { get { return true; } }
        public bool IsSummaryViewOpened { get; private set; }
        public bool IsOverlayActive { get; private set; }

        public IList<string> GetExchangerNames()
        {
            return _service.Apps.Keys.ToList();
        }

        public IDictionary<string, IEDRActivatedExchanger> ExchangerInformation()
        {
            return _service.Apps.ToDictionary(a => a.Key, a => (IEDRActivatedExchanger)new EdrActivatedExchanger(a.Value));
        }

        public void SetSummaryViewOpened(bool opened) { IsSummaryViewOpened = opened; }
        public void SetOverlayActive(bool active) { IsOverlayActive = active; }
        public void Load() { }
        public void Unload() { }
        public void ShowHelp(int topicId) { _service.DisplayHtmlHelpLink(topicId.ToString()); }

        public event BlockAddedEvent BlockAddedEvent;
        public event BlockRemovedEvent BlockRemovedEvent;
        public event BlockChangedEvent BlockChangedEvent;
        public event BlockRenamedEvent BlockRenamedEvent;
        public event SimulationSolvedEvent SimulationSolvedEvent;
        public event UnitSetChangedEvent UnitSetChangedEvent;
        public event ExchangerTypeChangedEvent ExchangerTypeChangedEvent;
        public event SimulatorStatusChangedEvent SimulatorStatusChangedEvent;
        public event EventHandler ChangedDocumentEvent;
    }

    /// <summary>
    /// One exchanger of the case: its EDR application, rigorous and active, in error when its
    /// calculation messages hold one (the dashboard's model status rule).
    /// </summary>
    public class EdrActivatedExchanger : IEDRActivatedExchanger
    {
        public EdrActivatedExchanger(IATVApp app)
        {
            EDRApp = app;
            CalcError = app.GetResultArray(app.Name + "Msg", false) != null && new ModelStatusExchanger(app).CalcError;
        }

        public bool CalcError { get; set; }
        public bool IsRigorous { get { return true; } }
        public bool CanSizeed { get { return false; } }
        public bool IsContainer { get { return false; } }
        public IList<string> Contains { get { return new List<string>(); } }
        public string ContainerName { get { return string.Empty; } }
        public string ExchangerName { get { return EDRApp.Name; } }
        public string ModelType { get { return "EDR"; } }
        public string SimpleType { get { return string.Empty; } }
        public IATVApp EDRApp { get; private set; }
        public IDictionary<string, IEDRBaseLineValue> BaseLineValues { get { return new Dictionary<string, IEDRBaseLineValue>(); } }
        public IDictionary<string, IEDRBaseLineValue> SimulatorValues { get { return new Dictionary<string, IEDRBaseLineValue>(); } }
        public IList<IEDRConvertOption> ConvertOptions { get { return new List<IEDRConvertOption>(); } }
        public bool IsEDRActive { get { return true; } }

        /// <summary>No simulator block to convert here.</summary>
        public bool Convert(EDRConvertOptions convertOption) { return false; }

        public void ConvertUnit(EDRActivateVariable sourceVar, out EDRActivateVariable convertedVar) { convertedVar = sourceVar; }

        public void NavigateToExchangerForm() { }

        public string RelativeContainerName(string container) { return container; }
    }
}
