using System;
using System.Data;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// A delegate for DbOperation method
	/// </summary>
	/// <remarks>It can accept delegate's method of  parameters type (IDbConnection connection)</remarks>
	public delegate void ProcessDbOperations(IDbConnection connection);

	/// <summary>
	/// A delegate for DbOperation method
	/// </summary>
	/// <remarks>It can accept delegate's method of  parameters type (IDbConnection connection, object[] argList)</remarks>
	public delegate object ProcessDbOperationsWithResults(IDbConnection connection, object[] argList);

	/// <summary>
	/// A delegate for DbOperation method
	/// </summary>
	/// <remarks>It can accept delegate's method of  parameters type (IDbConnection connection, ref bool abortTransaction, object[] argList)</remarks>
	public delegate object AbortableProcessDbOperationsWithResults(IDbConnection connection, ref bool abortTransaction, object[] argList);

	/// <summary>
	/// A delegate for handling the completion of atomic operation
	/// </summary>
	public delegate void DatabaseOperationCompletedEventHandler(object sender, EventArgs e);

	/// <summary>
	/// Delegate to define Void functions.
	/// </summary>
	public delegate void VoidOperation();

	/// <summary>
	/// Database types that can be used with RAC.
	/// </summary>
    public enum DatabaseType
	{
		/// <summary>
		/// Used for unknown database types
		/// </summary>
		UnKnown = 0,
		/// <summary>
		/// Type SQL Server
		/// </summary>
		SqlServer = 1,
		SQLServer = SqlServer,
		/// <summary>
		/// Type Oracle
		/// </summary>
		Oracle = 2
	}
}
