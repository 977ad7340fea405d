using System;
using System.Runtime.CompilerServices;
using System.Security.Principal;

using Belnelia.Enterprise;

using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// Versioned set of business party type definitions, with the same contract as the party
    /// collection: reference-based Add, Remove and Replace, plus time-bounded DeleteAt and
    /// ModifyAt.
    /// </summary>
    public interface IBusinessPartyTypeDefinitionCollection : IClassedItemCollection
    {
        /// <summary>
        /// Adds an element to the collection. If the element exists in the collection the Add method 
        /// will fail.
        /// Use the Replace method to substitute a new reference for an existing reference.
        /// </summary>
        void Add( IBusinessPartyTypeDefinition businessPartyTypeDefinition );

        /// <summary>
        /// Removes an element from the collection.  If the element does not exist in the collection the
        /// Remove method will fail.  To "change" a element in the collection use the Replace method to
        /// substitute a new reference for an existing reference.
        /// </summary>
        /// <param name="businessPartyTypeDefinition">element to remove from the collection</param>
        void Remove( IBusinessPartyTypeDefinition businessPartyTypeDefinition );

        /// <summary>
        /// Replace an element in the collection with a new element.  If the element to replace 
        /// (oldBusinessPartyTypeDefinition) does not exist in the collection, then the Replace method will
        /// fail
        /// </summary>
        /// <param name="oldBusinessPartyTypeDefinition">original element in the collection</param>
        /// <param name="newBusinessPartyTypeDefinition">new element to replace the oldBusinessPartyTypeDefinition</param>
        void Replace( IBusinessPartyTypeDefinition oldBusinessPartyTypeDefinition, IBusinessPartyTypeDefinition newBusinessPartyTypeDefinition );

        /// <summary>
        ///  Creates a new IBusinessPartyTypeDefinitionBuilder for a new instance.
        /// </summary>
        /// <returns>a new builder of the element</returns>
        IBusinessPartyTypeDefinitionBuilder CreateBusinessPartyTypeDefinitionBuilder();

        /// <summary>
        /// This flavor of delete sets the validity end time at a specified
        /// time. This allows the user to delete the item in the past
        /// or future relative to the current time.
        /// The item that is passed in to the function has to be the very current
        /// element of the same name as in the Collection.
        /// Otherwise, an error will be reported back to caller saying,
        /// the item is obsoleted by others or not the up-to-date item.
        /// </summary>
        /// <param name="origBusinessPartyTypeDefinition">The original element to a new instance</param>
        /// <param name="endTime">The DateTime to set the validity end time on the 
        /// BusinessPartyTypeDefinition</param>
        /// <returns>A instance of BusinessPartyTypeDefinition itself</returns>
        IBusinessPartyTypeDefinition DeleteAt( IBusinessPartyTypeDefinition origBusinessPartyTypeDefinition, DateTime endTime );
		
        /// <summary>
        /// This flavor of modify sets the validity end time of the first modify
        /// time range at a specified time. This allows the user to modify the BusinessPartyTypeDefinition
        /// in the past or future relative to the current time.
        /// The BusinessPartyTypeDefinition that is passed in to the function has to be the very current
        /// BusinessPartyTypeDefinition of the same Name as in the Collection.
        /// Otherwise, an error will be reported back to caller saying,
        /// the BusinessPartyTypeDefinition is obsoleted by others or not the up-to-date BusinessPartyTypeDefinition.
        /// </summary>
        /// <param name="origBusinessPartyTypeDefinition">The original BusinessPartyTypeDefinition to modify</param>
        /// <param name="endTime">The DateTime to set the validity end time of  first modification
        /// on the BusinessPartyTypeDefinition</param>
        /// <returns>A BusinessPartyTypeDefinitionBuilder holding the builder's states, which
        /// can be changed by application requirors. The builder is valid only after the 
        /// method's successful execution and before Update method is called</returns>
        IBusinessPartyTypeDefinitionBuilder ModifyAt(IBusinessPartyTypeDefinition origBusinessPartyTypeDefinition, System.DateTime endTime);
    }
}
