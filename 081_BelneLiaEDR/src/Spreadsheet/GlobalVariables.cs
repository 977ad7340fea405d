/*
 * Names three dictionary types: two map cell objects to link text, and one maps unit names to
 * cells.
 */
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Spreadsheet
{
    class DataLinkDictionary : Dictionary<object, string>
    {
    }

    class UnitLinkDictionary : Dictionary<object, string>
    {
    }

    class AvailableUnitsDictionary : Dictionary<string, object>
    {
    }
}
