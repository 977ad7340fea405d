using System;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Base class for all process variable classes with variables stored in an AspenCaseStorage database.
    /// </summary>
    public abstract class ProcessVariable : AbstractProcessVariable
    {
        protected IVariableSpecifier _source;
        /// <summary>
        /// Listeners are kept in insertion order. Duplicates are allowed, and such a listener is
        /// notified once per entry.
        /// </summary>
        private readonly List<IProcessAction> _affectedProcessActions = new List<IProcessAction>();

        protected ProcessVariable(IBaseModel model, AcsSeProcessVar dataModel, Guid fieldIdent) 
            : base(model, dataModel, fieldIdent)
        {
        }

        public override IEnumerable<IProcessAction> AffectedProcessActions
        {
            get { return _affectedProcessActions; }
        }

        public override IVariableSpecifier Source
        {
            get { return _source; }
        }

        /// <summary>
        /// Adds a process action or variable that will be informed upon any change that occurs to
        /// this variable.
        /// </summary>
        /// <param name="action">The Process action to be informed of changes to this variable.</param>
        public override void AddAffectedProcessAction(IProcessAction action)
        {
            // The property change is raised so bound views refresh the list of dependents.
            _affectedProcessActions.Add(action);
            OnPropertyChanged("AffectedProcessActions");
        }

        /// <summary>
        /// Removes an action that was added using <see cref="AddAffectedProcessAction"/> from the list
        /// of those to be informed upon any change of this variale.
        /// </summary>
        /// <param name="action">The process action that is to be removed from the list.</param>
        /// <returns>True if the action existed in this list of those to inform.</returns>
        public override bool RemoveAffectedProcessAction(IProcessAction action)
        {
            // Remove deletes only the first matching entry. Change notification is raised even
            // when nothing was removed.
            bool retVal = _affectedProcessActions.Remove(action);
            OnPropertyChanged("AffectedProcessActions");

            return retVal;
        }

        protected void BroadcastChange()
        {
            // Iterates the live list, so an action must not add or remove listeners on this
            // variable inside InputChanged, or the enumeration throws.
            foreach (IProcessAction action in AffectedProcessActions)
            {
                action.InputChanged(this);
            }
        }
    }
}
