/*
 * Serializable base for repository changes that holds the change-log state a change starts in and
 * the audit information passed in with it. The constructor accepts only states ordered up to
 * LastValidInitialState and stores the audit information as given. Serialization writes and reads
 * that starting state under the key "initialState", which GetObjectData and the deserializing
 * constructor must both use.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Repository
{

    [Serializable]
    public abstract class RepositoryChange : IRepositoryChange
    {
        /// <summary>
        /// Shared by all instances; it is used only to log the exception raised for a rejected
        /// starting state, at Info level.
        /// </summary>
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(RepositoryChange));

        protected readonly ItemChangeLogState initialChangeLogState;
        protected readonly IChangeLogAuditInformation changeLogAuditInfo;

        public RepositoryChange(ItemChangeLogState initialChangeLogState, IChangeLogAuditInformation changeLogAuditInfo)
        {
            // Enum values compare by their underlying numbers, so LastValidInitialState itself and
            // every state declared before it pass, while any later state throws before any field
            // is set.
            if (initialChangeLogState <= ItemChangeLogState.LastValidInitialState)
            {
                this.initialChangeLogState = initialChangeLogState;
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "RepositoryChange", "Constructor", new ArgumentNullException("initialChangeLogEntryState", string.Format("The \'InitialChangeLogEntryState\' value has be be one of the enumerations defined before the \'LastValidInitialState\' ({0}) value.", (int)ItemChangeLogState.LastValidInitialState)));
            }

            this.changeLogAuditInfo = changeLogAuditInfo;
        }

        /// <summary>
        /// Reads back the value GetObjectData stored, under the same "initialState" key, and casts
        /// it back to the enum type.
        /// </summary>
        protected RepositoryChange(SerializationInfo info, StreamingContext context)
        {
            this.initialChangeLogState = (ItemChangeLogState)(info.GetValue("initialState", typeof(ItemChangeLogState)));
        }

        #region ISerializable

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("initialState", initialChangeLogState);
        }


        #endregion

        #region IRepositoryChange properties

        public IChangeLogAuditInformation ChangeLogAuditInformation
        {
            get
            {
                return this.changeLogAuditInfo;
            }
        }

        #endregion


        #region IActionChange properties

        public ItemChangeLogState InitialChangeLogEntryState
        {
            get
            {
                return initialChangeLogState;
            }
        }

        #endregion

    }

}
