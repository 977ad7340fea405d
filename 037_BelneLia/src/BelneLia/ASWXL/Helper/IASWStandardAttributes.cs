/*
 * Declares a COM-visible, read-only set of attribute values for one variable, each returned as a
 * string. Every member is a getter returning string, even where the name suggests a count, a flag
 * or a number, so callers convert values themselves. The fixed Guid attribute gives COM clients a
 * stable identifier for binding. Because the interface is COM-visible, adding, removing or
 * reordering members changes the layout that early-bound COM clients compiled against.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL.Helper
{
    /// <summary>
    /// Get standard attribute values from an
    /// IASWStandardAttributes object
    /// </summary>
    [ComVisible(true)]
    [Guid("686DF02D-E8B9-4C1A-AD7E-2B85650EC6A6")]
    public interface IASWStandardAttributes
    {
        #region Standard Attributes
        string Name { get; }
        string Units { get; }
        string Value { get; }
        string Status { get;}
        string Container { get;}
        string Container_Category { get;}
        string Container_Type { get;}
        string Lower { get;}
        string Upper { get;}
        string Path { get;}
        string VariableName { get;}
        string ObjectName { get;}
        string ObjectType { get;}
        string ObjectID1 { get;}
        string ObjectID2 { get;}
        string ObjectID3 { get;}
        string ObjectID4 { get;}
        string ObjectID5 { get; }
        string ObjectID6 { get; }
        /// <summary>
        /// Returned as text like every other member, so a caller wanting a count must parse it and
        /// handle text that is not a number.
        /// </summary>
        string Child_Count { get; }
        string Basis { get; }
        string Can_Enter_Id { get; }
        string Conditioned_Quality { get; }
        string Conditioned_Value { get; }
        string Default { get; }
        string Description { get; }
        string Dimension { get; }
        string DisplayName { get; }
        string Group { get; }
        string Label { get; }
        string LowerClamp { get; }
        string Ranges { get; }
        string ReadOnly { get; }
        string Simulation { get; }
        string Type { get; }
        string Units_List { get; }
        string UpperClamp { get; }
        string Forms { get; }
        string History_Enabled { get; }
        string IsContainer { get; }
        string IsLink { get; }
        string Moniker { get; }
        #endregion
    }
}
