/*
 * Describes one custom form entry: its form type, whether it is tabbed, and the ProgId and Clsid
 * that identify it. IACMCustomFormGroup collects these entries.
 */
using System.Runtime.InteropServices;
using System;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("9FE4E51B-2D5F-4379-8663-1CD77579589D"), ComVisible(true)]
    public interface IACMCustomForm
    {
        bool Tabbed { get; }

        string FormType { get; }

        string ProgId { get; }

        Guid Clsid { get; }
    }
}
