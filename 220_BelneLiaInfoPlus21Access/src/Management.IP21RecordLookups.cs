using System;
using System.Linq;
using BelneLia.InfoPlus21.Access.Contracts;

namespace BelneLia.InfoPlus21.Access
{
    public partial class Management
    {
        /// <summary>
        /// Finds the InfoPlus.21 records whose fields name a tag of interest (record pointers):
        /// one entry per record, keyed by the record name, naming the fields.
        /// </summary>
        private void FindReferencesIP21Only(TagNames tagNames, ref TagReferences tagReferences)
        {
            foreach (string tagOfInterest in tagNames)
            {
                foreach (IP21Record rec in IP21Database.Records)
                {
                    string[] fields = rec.Fields.Keys.Where(f => string.Equals(Convert.ToString(IP21Database.Current(rec, f)?.Value), tagOfInterest, StringComparison.OrdinalIgnoreCase)).ToArray();
                    if (fields.Length > 0)
                    {
                        if (!tagReferences.ContainsKey(tagOfInterest))
                        {
                            tagReferences[tagOfInterest] = new TagReference();
                        }
                        tagReferences[tagOfInterest][rec.Name] = new ReferenceInfo { Source = ReferenceSourceTypeEnum.IP21Tag, Info = string.Join(", ", fields), DefinitionRecord = GetRecordName(rec.DefinitionId) };
                    }
                }
            }
        }
    }

    internal static partial class Module1
    {
        /// <summary>Non-zero when the record is usable.</summary>
        internal static int VALIDUSA(int recordId)
        {
            IP21Record rec = IP21Database.Find(recordId);
            return rec != null && rec.Usable ? 1 : 0;
        }
    }
}
