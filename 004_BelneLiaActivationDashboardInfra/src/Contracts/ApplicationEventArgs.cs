using System;
using System.Collections.Generic;

#if !HYSYS
namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    // args for added block event
    public class BlockAddedEventArgs : EventArgs
    {
        #region constructor
        public BlockAddedEventArgs(KeyValuePair<string, IEDRActivatedExchanger> kvp)
        {
            KVP = kvp;
        }
        #endregion //constructor

        #region properties
        public KeyValuePair<string, IEDRActivatedExchanger> KVP { get; set; }
        #endregion //properties
    }

    // args for removed block event
    public class BlockRemovedEventArgs : EventArgs
    {
        #region constructor
        public BlockRemovedEventArgs(IList<string> names)
        {
            Names = names;
        }
        #endregion //constructor
        #region properties
        public IList<string> Names { get; set; }
        #endregion //properties
    }

    // args for changed block event
    public class BlockChangedEventArgs : EventArgs
    {
        #region constructor
        public BlockChangedEventArgs(KeyValuePair<string, IEDRActivatedExchanger> kvp)
        {
            KVP = kvp;
        }
        #endregion //constructor

        #region properties
        public KeyValuePair<string, IEDRActivatedExchanger> KVP { get; set; }
        #endregion //properties
    }

    // args for renamed block event
    public class BlockRenamedEventArgs : EventArgs
    {
        #region properties
        public String ObjectType { get; set; }
        public String OldName { get; set; }
        public String NewName { get; set; }
        #endregion //properties

        #region constructor
        public BlockRenamedEventArgs(String strObjectType, String strOldName, String strNewName)
        {
            ObjectType = strObjectType;
            OldName = strOldName;
            NewName = strNewName;
        }
        #endregion //constructor
    }

    // args for simulation solved event
    public class SimulationSolvedEventArgs : EventArgs
    {
        #region properties
        public string Name { get; set; }
        #endregion properties

        #region constructor
        public SimulationSolvedEventArgs(string name)
        {
            this.Name = name;
        }
        #endregion constructor
    }

    // args for unit set changed event
    public class UnitSetChangedEventArgs : EventArgs
    {
        #region properties
        public String OldUnitSet { get; set; }
        public String NewUnitSet { get; set; }
        #endregion //properties

        #region constructor
        public UnitSetChangedEventArgs(string oldUnitSet, string newUnitSet)
        {
            this.OldUnitSet = oldUnitSet;
            this.NewUnitSet = newUnitSet;
        }
        #endregion constructor
    }

    // args for exchanger type changed event
    public class ExchangerTypeChangedEventArgs : EventArgs
    {
        #region properties
        public String Name { get; set; }
        #endregion //properties

        #region constructor
        public ExchangerTypeChangedEventArgs(string name)
        {
            this.Name = name;
        }
        #endregion constructor
    }

    // args for simulator status changed event
    public class SimulatorStatusChangedEventArgs : EventArgs
    {
        #region properties
        public string Status { get; set; }
        public Boolean IsResultAvailable { get; set; }
        #endregion properties

        #region constructor
        public SimulatorStatusChangedEventArgs(string status, bool isResultAvailable)
        {
            this.Status = status;
            this.IsResultAvailable = isResultAvailable;
        }
        #endregion constructor
    }
}
#endif
