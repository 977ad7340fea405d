using System;

namespace BelneLia.Adb.Acs
{
    public static class AcsRecordCasts
    {
        /// <summary>
        /// A view of the same record as a <typeparamref name="T"/>; null when there is no record or the record's type
        /// is not <typeparamref name="T"/> or a record type derived from it.
        /// </summary>
        public static T CastTo<T>(this AcsRecord source) where T : AcsRecord
        {
            var record = source?.Record;
            if (record == null)
                return null;
            var recordClass = typeof(T).Assembly.GetType(typeof(T).Namespace + "." + record.RecordType);
            if (recordClass == null || !typeof(T).IsAssignableFrom(recordClass))
                return null;
            return source as T ?? (T)Activator.CreateInstance(typeof(T), record);
        }
    }
}
