/*
 * Payload for a system rename. The renamed record and its previous name are fixed at construction,
 * while the original record and owner are extras set later.
 */
using System;
using BelneLia.Adb.Acs;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class SystemRenamedEventArgs : EventArgs
    {
        private readonly object _systemRecord;
        public object SystemRecord
        {
            get { return _systemRecord; }
        }

        private readonly string _oldSystemName;
        public string OldSystemName
        {
            get { return _oldSystemName; }
        }
       
        public SystemRenamedEventArgs(object systemRecord, string oldSystemName)
        {
            _systemRecord = systemRecord;
            _oldSystemName = oldSystemName;
        }

        /// <summary>
        /// Cast to AcsSeBaseModel on each read; it is null if the record is of another type, even
        /// though SystemRecord still returns it.
        /// </summary>
        public AcsSeBaseModel RenamedSystemRecord => SystemRecord as AcsSeBaseModel;
        public AcsSeBaseModel OriginalSystemRecord { get; set; }
        public object Owner { get; set; }
    }
}
