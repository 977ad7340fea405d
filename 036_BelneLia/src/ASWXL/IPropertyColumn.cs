using System;

namespace BelneLia.ASWXL
{
    public interface IPropertyColumn
    {
        /// <summary>
        /// Get name of a property to contain data of given column.
        /// </summary>
        string FieldName { get ; }
        /// <summary>
        /// Get a column title.
        /// </summary>
        string Caption { get ; }
        /// <summary>
        /// Get property column options.
        /// </summary>
        PropertyColumnOptions Options { get ; }
        /// <summary>
        /// Editor name as a string; EditorType below gives the editor as a Type.
        /// </summary>
        string Editor { get ; }
        /// <summary>
        /// Get a type of in-cell editor.
        /// </summary>
        Type EditorType { get ; }
        /// <summary>
        /// Get a column priority.
        /// </summary>
        int Priority { get ; }
    }
}
