using System;
using System.Runtime.CompilerServices;
using System.Security.Principal;

using Belnelia.Enterprise;

using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// Versioned set of business party definitions. Add, Remove and Replace work on element
    /// references, while DeleteAt and ModifyAt end-date the current version at a chosen time.
    /// </summary>
    public interface IBusinessPartyDefinitionCollection : IClassedItemCollection
    {
        /// <summary>
        /// Adds an element to the collection. If the element exists in the collection the Add method 
        /// will fail.
        /// Use the Replace method to substitute a new reference for an existing reference.
        /// </summary>
        void Add( IBusinessPartyDefinition businessPartyDefinition );

        /// <summary>
        /// Removes an element from the collection.  If the element does not exist in the collection the
        /// Remove method will fail.  To "change" a element in the collection use the Replace method to
        /// substitute a new reference for an existing reference.
        /// </summary>
        /// <param name="businessPartyDefinition">element to remove from the collection</param>
        void Remove( IBusinessPartyDefinition businessPartyDefinition );

        /// <summary>
        /// Replace an element in the collection with a new element.  If the element to replace 
        /// (oldBusinessPartyDefinition) does not exist in the collection, then the Replace method will
        /// fail
        /// </summary>
        /// <param name="oldBusinessPartyDefinition">original element in the collection</param>
        /// <param name="newBusinessPartyDefinition">new element to replace the oldBusinessPartyDefinition</param>
        void Replace( IBusinessPartyDefinition oldBusinessPartyDefinition, IBusinessPartyDefinition newBusinessPartyDefinition );

        /// <summary>
        ///  Creates a new IBusinessPartyDefinitionBuilder for a new instance.
        /// </summary>
        /// <returns>a new builder of the element</returns>
        IBusinessPartyDefinitionBuilder CreateBusinessPartyDefinitionBuilder();

        /// <summary>
        /// This flavor of delete sets the validity end time at a specified
        /// time. This allows the user to delete the item in the past
        /// or future relative to the current time.
        /// The item that is passed in to the function has to be the very current
        /// element of the same name as in the Collection.
        /// Otherwise, an error will be reported back to caller saying,
        /// the item is obsoleted by others or not the up-to-date item.
        /// </summary>
        /// <param name="origBusinessPartyDefinition">The original element to a new instance</param>
        /// <param name="endTime">The DateTime to set the validity end time on the 
        /// BusinessPartyDefinition</param>
        /// <returns>A instance of BusinessPartyDefinition itself</returns>
        IBusinessPartyDefinition DeleteAt( IBusinessPartyDefinition origBusinessPartyDefinition, DateTime endTime );
		
        /// <summary>
        /// This flavor of modify sets the validity end time of the first modify
        /// time range at a specified time. This allows the user to modify the BusinessPartyDefinition
        /// in the past or future relative to the current time.
        /// The BusinessPartyDefinition that is passed in to the function has to be the very current
        /// BusinessPartyDefinition of the same Name as in the Collection.
        /// Otherwise, an error will be reported back to caller saying,
        /// the BusinessPartyDefinition is obsoleted by others or not the up-to-date BusinessPartyDefinition.
        /// </summary>
        /// <param name="origBusinessPartyDefinition">The original BusinessPartyDefinition to modify</param>
        /// <param name="endTime">The DateTime to set the validity end time of  first modification
        /// on the BusinessPartyDefinition</param>
        /// <returns>A BusinessPartyDefinitionBuilder holding the builder's states, which
        /// can be changed by application requirors. The builder is valid only after the 
        /// method's successful execution and before Update method is called</returns>
        IBusinessPartyDefinitionBuilder ModifyAt(IBusinessPartyDefinition origBusinessPartyDefinition, System.DateTime endTime);
    }
}
