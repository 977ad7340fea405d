using System;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
	/// Odm view definition interface.
	/// </summary>
	public interface IOdmViewDefinition
	{
		/// <summary>
		/// The name of the Odm view.
		/// </summary>
        string Name { get; }

		/// <summary>
		/// The names of the Odm views.
		/// </summary>
		string[] ViewNames { get; }

		/// <summary>
		/// The type of view's container component
		/// </summary>
		Type AssociatedComponentType { get; }

        /// <summary>
        /// The column names of the Odm view.
        /// </summary>
        string[] ColumnNames { get; }

		/// <summary>
		/// SQL commands for creating the Odm views.
		/// </summary>
		string[] CreateViewCommands();

		/// <summary>
		/// The SQL commands for dropping the Odm views.
		/// </summary>
		string[] DropViewCommands();

		/// <summary>
		/// The string that gets added to the end of SQL commands 
		/// as they are joined together as one long string.
		/// </summary>
		string SqlCommandSeperator { get; }
	}
}
