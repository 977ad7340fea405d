/*
 * Wraps a dictionary from integer keys to strings, stored by reference; the public setter lets
 * handlers replace that reference.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents
{
    public class RecapHeaderUpdatedEventArgs : EventArgs
    {
        public RecapHeaderUpdatedEventArgs(Dictionary<int, string> dict)
        {
            dictionary = dict;
        }

        public Dictionary<int, string> dictionary { get; set; }
    }
}
