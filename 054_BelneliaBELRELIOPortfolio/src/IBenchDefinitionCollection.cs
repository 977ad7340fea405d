/*
 * This is a typed collection of bench definitions, layered over untyped repository, timespan and
 * System.Collections interfaces. New items start from CreateBenchDefinitionBuilder, and Add,
 * Remove and Replace each take whole definitions.
 */
namespace Belnelia.BELRELIO.Portfolio
{
    using Belnelia.BELRELIO.Class;
    using Belnelia.Enterprise.Repository;
    using System;

    public interface IBenchDefinitionCollection : IClassedItemCollection, IGenericTimespanElementCollection, IGenericRepositoryItemCollection, IRepositoryItemCollection, System.Collections.ICollection, System.Collections.IEnumerable, Belnelia.Enterprise.IIdentity
    {
        void Add(IBenchDefinition benchDefinition);
        IBenchDefinitionBuilder CreateBenchDefinitionBuilder();
        /// <summary>
        /// DeleteAt and ModifyAt both take the original definition plus an end time. DeleteAt
        /// returns a definition, while ModifyAt returns a builder.
        /// </summary>
        IBenchDefinition DeleteAt(IBenchDefinition origBenchDefinition, DateTime endTime);
        IBenchDefinitionBuilder ModifyAt(IBenchDefinition origBenchDefinition, DateTime endTime);
        void Remove(IBenchDefinition benchDefinition);
        void Replace(IBenchDefinition oldBenchDefinition, IBenchDefinition newBenchDefinition);
    }
}
