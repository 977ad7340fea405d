/*
 * This is a typed collection of book definitions with the same shape as the bench collection. New
 * items start from CreateBookDefinitionBuilder, and Add, Remove and Replace each take whole
 * definitions.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;
    using System;

    public interface IBookDefinitionCollection : IClassedItemCollection, IGenericTimespanElementCollection, IGenericRepositoryItemCollection, IRepositoryItemCollection, System.Collections.ICollection, System.Collections.IEnumerable, Belnelia.Enterprise.IIdentity
    {
        void Add(IBookDefinition bookDefinition);
        IBookDefinitionBuilder CreateBookDefinitionBuilder();
        /// <summary>
        /// DeleteAt and ModifyAt both take the original book definition plus an end time. DeleteAt
        /// returns a definition, while ModifyAt returns a builder.
        /// </summary>
        IBookDefinition DeleteAt(IBookDefinition origBookDefinition, DateTime endTime);
        IBookDefinitionBuilder ModifyAt(IBookDefinition origBookDefinition, DateTime endTime);
        void Remove(IBookDefinition bookDefinition);
        void Replace(IBookDefinition oldBookDefinition, IBookDefinition newBookDefinition);
    }
}
