/*
 * Indexes tag definitions by sample rate and then by external key, so the current sample for a key
 * can be looked up. The constructor fills the rate-0 bucket from existing data values and replays
 * their error logs and samples into new tags. Register, unregister and lookup all lock the outer
 * dictionary. LookupSample treats a sample as stale once it is older than 1.5 times the sample
 * rate in milliseconds; rate 0 never goes stale.
 */
using System;
using System.Collections.Generic;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
    public class TagDefinitionLookup : ITagDefinitionLookup
    {
        /// <summary>
        /// The outer key is the sample rate and the inner key is the external key.
        /// </summary>
        Dictionary<int, Dictionary<int, ITagDefinition>> tagDefLookup = new Dictionary<int, Dictionary<int, ITagDefinition>>();

        public TagDefinitionLookup(IDataValueCollection dataValues)
        {
            Dictionary<int, ITagDefinition> tagDefLookupSample = new Dictionary<int, ITagDefinition>();
            this.tagDefLookup.Add(0, tagDefLookupSample);

            foreach (IDataValue dataValue in dataValues)
            {
                int externalKey = dataValue.DataDefinition.ExternalKey;
                // Rebuilt tags carry no query and take the data value's id.
                TagDefinition tagDefinition = new TagDefinition(
                    dataValue.ID,
                    dataValue.DataDefinition.DynamicDefinition,
                    null, externalKey);

                IErrorLogEntry[] logs = dataValue.ErrorLog;
                // Each replayed error sets the status to BadConfig. StoreTagSamples below then
                // sets it to Good, while the replayed entries stay in the log.
                if (logs != null && logs.Length > 0)
                    foreach (IErrorLogEntry log in logs)
                        tagDefinition.StoreErrorLogEntry(log.Time, log.ErrorSource, log.ErrorMessage);

                tagDefinition.StoreTagSamples(dataValue.Samples);
                // Dictionary.Add throws ArgumentException if two data values share an external
                // key.
                tagDefLookupSample.Add(externalKey, tagDefinition);
            }
        }

        /// <summary>
        /// Creates the rate bucket on first use. For each key, it adds the tag if absent and
        /// replaces an entry whose tag has a different ID. An entry with the same ID is kept, even
        /// if it is a different object.
        /// </summary>
        public void RegisterExternalKeys(int sampleRate, int[] externalKeys, ITagDefinition tagDefinition)
        {
            lock (tagDefLookup)
            {
                // Get the DictionaryList for this SampleRate
                Dictionary<int, ITagDefinition> dicttagDefLookupSample;
                tagDefLookup.TryGetValue(sampleRate, out dicttagDefLookupSample);
                if (dicttagDefLookupSample == null)
                {
                    dicttagDefLookupSample = new Dictionary<int, ITagDefinition>();
                    tagDefLookup.Add(sampleRate, dicttagDefLookupSample);
                }

                // Save the TagDefinition for each External Key
                if (dicttagDefLookupSample != null)
                {
                    ITagDefinition tagExists;
                    foreach (int externalKey in externalKeys)
                    {
                        dicttagDefLookupSample.TryGetValue(externalKey, out tagExists);
                        if (tagExists == null)
                            dicttagDefLookupSample.Add(externalKey, tagDefinition);
                        else
                            if (tagExists.ID != tagDefinition.ID)
                            {
                                dicttagDefLookupSample.Remove(externalKey);
                                dicttagDefLookupSample.Add(externalKey, tagDefinition);
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Unknown rates and keys are ignored.
        /// </summary>
        public void UnregisterExternalKeys(int sampleRate, int[] externalKeys)
        {
            lock (tagDefLookup)
            {
                // Get the DictionaryList for this SampleRate
                Dictionary<int, ITagDefinition> dicttagDefLookupSample;
                tagDefLookup.TryGetValue(sampleRate, out dicttagDefLookupSample);
                if (dicttagDefLookupSample != null)
                {
                    foreach (int externalKey in externalKeys)
                        dicttagDefLookupSample.Remove(externalKey);
                }
            }
        }


        /// <summary>
        /// Returns the tag's current sample, or null when the rate or key is unknown or the sample
        /// is stale. At rate 1000, a sample 1400 ms old is returned and one 1600 ms old is not,
        /// since the limit is 1500 ms.
        /// </summary>
        public ISample LookupSample(int sampleRate, int externalKey)
        {
            ISample returnSample = null;

            lock (tagDefLookup)
            {
                // Get the DictionaryList for this SampleRate
                Dictionary<int, ITagDefinition> dicttagDefLookupSample;
                tagDefLookup.TryGetValue(sampleRate, out dicttagDefLookupSample);
                if (dicttagDefLookupSample != null)
                {
                    // Get the TagDefinition for this TimeSpan
                    ITagDefinition tagDef;
                    dicttagDefLookupSample.TryGetValue(externalKey, out tagDef);
                    if (tagDef != null)
                    {
                        returnSample = tagDef.CurrentSample;
                        if (returnSample != null)
                        {
                            TimeSpan timeDiff;
                            if (sampleRate == 0)
                                timeDiff = new TimeSpan(0);
                            else
                                timeDiff = new TimeSpan(DateTime.UtcNow.Ticks - returnSample.SampleTime.Ticks);

                            if (timeDiff.TotalMilliseconds > sampleRate * 1.5)
                                returnSample = null;
                        }
                    }
                }
            }
            return returnSample;
        }
    }
}
