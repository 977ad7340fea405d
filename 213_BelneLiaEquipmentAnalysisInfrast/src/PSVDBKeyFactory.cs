/*
 * Creates PSVDBKey instances, singly or as a list, from a record type and integer key values.
 */
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class PSVDBKeyFactory
    {
        public PSVDBKeyFactory(IPSVDatabaseMgr owner)
        {
        }

        public PSVDBKey CreateKey(eRecordType recordType, int newKey)
        {
            return new PSVDBKey(recordType, newKey);
        }

        public List<PSVDBKey> CreateKeys(eRecordType recordType, int[] newKeys)
        {
            List<PSVDBKey> returnValue = new List<PSVDBKey>();

            // Yields one key per array element in array order, all with the same record type; an
            // empty array gives an empty list.
            foreach (int newKey in newKeys)
            {
                returnValue.Add(new PSVDBKey(recordType, newKey));
            }

            return returnValue;
        }

    }
}
