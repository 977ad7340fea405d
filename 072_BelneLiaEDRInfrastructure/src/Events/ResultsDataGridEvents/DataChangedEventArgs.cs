/*
 * Pairs a string key with an untyped data object. Both are fixed at construction and read-only
 * outside the class.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents
{
    public class DataChangedEventArgs : EventArgs
    {
        public DataChangedEventArgs(string key, object data)
        {
            Key = key;
            Data = data;
        }

        public string Key { get; private set; }

        public object Data { get; private set; }
    }
}
