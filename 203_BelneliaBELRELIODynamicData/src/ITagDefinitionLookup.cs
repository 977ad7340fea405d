using System;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Looks up tag samples by caller-supplied integer keys, scoped by sample rate.
	/// </summary>
	public interface ITagDefinitionLookup
	{
        /// <summary>
        /// Associates one or more external key(s) with the specified tagDefinition in the lookup. This
        /// allows the TagDefinition to be pulled out of the TagList later using an external key.
        /// </summary>
        /// <param name="sampleRate">Sample rate of the tag definition</param>
        /// <param name="externalKeys">Array (zero or more) of keys that uniquely identify the tag definition</param>
        /// <param name="tagDefinition">Tag definition to associate with all of the provided external keys</param>
        void RegisterExternalKeys(int sampleRate, int[] externalKeys, ITagDefinition tagDefinition);

        /// <summary>
        /// Disassociates from the tagDefinition all external key(s) in the array. This prevents
        /// retrieval of the tagDefinition using those external keys.
        /// </summary>
        /// <param name="sampleRate">Sample rate of the tag definition</param>
        /// <param name="externalKeys">Array (zero or more) of keys that uniquely identify the tag definition</param>
        void UnregisterExternalKeys(int sampleRate, int[] externalKeys);

        /// <summary>
        /// Finds a TagDefinition based on a key that uniquely identifies it in a DataSource definition.
        /// If a match is found, check the sample's Error property.  If it null, use its Value property.
        /// Otherwise, treat the sample as bad/invalid.
        /// </summary>
        /// <param name="sampleRate">Sample rate of the tag definition</param>
        /// <param name="externalKey">The external key that uniquely identifies the tag definition</param>
        /// <returns>ISample that represents the result, or NULL if the tag could not be found</returns>
        ISample LookupSample(int sampleRate, int externalKey);
    }
}
