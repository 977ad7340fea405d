#region using

using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using ATVInterfacesVB;

#endregion using
namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Numeric values match ApplicationType, so a cast between the two keeps the same simulator.
    /// </summary>
    public enum Simulator { LanroVex = 0, RensaVex = 1,
        // Names of the dashboard version: RensaVex walks container lists, LanroVex matches container prefixes; DYNSIM is reported by no agent here.
        Hysys = RensaVex, Aspen = RensaVex, Lanrovex = LanroVex, PRO_II = LanroVex, DYNSIM = 100 }
    /// <summary>
    /// This interface provides a contract for manipulating
    /// Exchanger information within a Simulator.
    /// </summary>
    public interface IEdrActivationAgent
    {
        /// <summary>
        /// Whether the agent can be used yet.
        /// </summary>
        bool IsReady { get; }
        IList<string> GetExchangerNames();
        /// <summary>
        /// Keyed by exchanger name, the same key carried by the block added and changed events.
        /// </summary>
        IDictionary<string, IEDRActivatedExchanger> ExchangerInformation();
        String ContainerLabel { get; }
        Simulator SimulatorType { get; }
        Boolean IsEDRInstalled { get; }
        void SetSummaryViewOpened(bool opened);
        void SetOverlayActive(bool active);
        void Load();
        void Unload();
        void ShowHelp(int topicId);

        /// <summary>
        /// Block events report changes in the flowsheet's exchangers; the removed event carries the
        /// list of names removed.
        /// </summary>
        event BlockAddedEvent BlockAddedEvent;
        event BlockRemovedEvent BlockRemovedEvent;
        event BlockChangedEvent BlockChangedEvent;
        event BlockRenamedEvent BlockRenamedEvent;
        event SimulationSolvedEvent SimulationSolvedEvent;
        event UnitSetChangedEvent UnitSetChangedEvent;
        event ExchangerTypeChangedEvent ExchangerTypeChangedEvent;
        event SimulatorStatusChangedEvent SimulatorStatusChangedEvent;
        event EventHandler ChangedDocumentEvent;
    }
}
