/*
 * Event describing a custom unit change: the arguments name the action, give the unit type as an
 * int plus its display name, and hold old and new HysysUnitState values with name, operation,
 * factor and offset.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.LanroVex.AddInContracts
{
    public class HysysUnitState
    {
        public string UnitName { get; set; }
        public int Operation { get; set; }
        public double Factor { get; set; }
        public double Offset { get; set; }

        public HysysUnitState()
        {
        }
    }

    public enum HysysUnitEvents
    {
        CustomUnitsAdd,
        CustomUnitsView,
        CustomUnitsDelete
    }

    /// <summary>
    /// With no constructor, EventType defaults to CustomUnitsAdd, the first member, and oldState
    /// and newState stay null until assigned.
    /// </summary>
    public class AOLHysysCustomUnitsChangedEventArgs : EventArgs
    {
        public HysysUnitEvents EventType { get; set; }
        public int UnitType { get; set; }
        public string UnitTypeDisplayName { get; set; }
        public HysysUnitState oldState { get; set; }
        public HysysUnitState newState { get; set; }
    }

    public class AOLHysysCustomUnitsChangedEvent : RoutedCompositePresentationEvent<AOLHysysCustomUnitsChangedEventArgs>
    {

        public AOLHysysCustomUnitsChangedEvent()
        {
        }
    }
}
