/*
 * This is a typed collection of chain definitions with the same shape as the bench and book
 * collections. New items start from CreateChainDefinitionBuilder, and Add, Remove and Replace each
 * take whole definitions.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;
    using System;

    public interface IChainDefinitionCollection : IClassedItemCollection, IGenericTimespanElementCollection, IGenericRepositoryItemCollection, IRepositoryItemCollection, System.Collections.ICollection, System.Collections.IEnumerable, Belnelia.Enterprise.IIdentity
    {
        void Add(IChainDefinition chainDefinition);
        IChainDefinitionBuilder CreateChainDefinitionBuilder();
        /// <summary>
        /// DeleteAt and ModifyAt both take the original chain definition plus an end time. DeleteAt
        /// returns a definition, while ModifyAt returns a builder.
        /// </summary>
        IChainDefinition DeleteAt(IChainDefinition origChainDefinition, DateTime endTime);
        IChainDefinitionBuilder ModifyAt(IChainDefinition origChainDefinition, DateTime endTime);
        void Remove(IChainDefinition chainDefinition);
        void Replace(IChainDefinition oldChainDefinition, IChainDefinition newChainDefinition);
    }
}
