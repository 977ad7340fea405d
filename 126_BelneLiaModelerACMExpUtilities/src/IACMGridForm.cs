/*
 * Read-only description of a grid form: its id, mode, grid type, view and name, its default and
 * autosave flags, and its Keys and Values string arrays.
 */
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("F956B434-2C1B-43EA-9C81-BF63CA3FE06D"), ComVisible(true)]
    public interface IACMGridForm
    {
        string Id { get; }

        string Mode { get; }

        string GridType { get; }

        bool Default { get; }

        string View { get; }

        string Name { get; }

        bool Autosave { get; }

        string[] Keys { get; }

        string[] Values { get; }
    }
}
