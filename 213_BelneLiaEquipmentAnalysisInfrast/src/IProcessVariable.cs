using System.ComponentModel;
using System.Collections.Generic;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Base contract for every process variable: its owning model, validity, and the process
    /// actions that have to rerun when it changes.
    /// </summary>
    public interface IProcessVariable:INotifyPropertyChanged, IVariableSpecifier
    {
        IBaseModel Model { get; }
        bool IsValid { get; }
        bool IsEmpty { get; }

        //Synchronization with user-interface views.
        void Reset(IVariableSpecifier specifier);
        //The clear method needs a specifier too. Even though the method updates every control 
        //in the parental user control, as the controls are singleton, they don't know who is the 
        //request issuer.
        void Clear(IVariableSpecifier specifier);

        /// <summary>
        /// Who made the most recent specification.
        /// </summary>
        IVariableSpecifier Source { get; }

        System.Collections.Generic.IEnumerable<IProcessAction> AffectedProcessActions { get; }
        void AddAffectedProcessAction(IProcessAction processAction);
        bool RemoveAffectedProcessAction(IProcessAction processAction);
        /// <summary>
        /// Tries to copy the value from another variable; returns false if that fails.
        /// </summary>
        bool TrySpecifyFrom(IProcessVariable processVariable);

        object GetValue();
    }
}
