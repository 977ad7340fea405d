/*
 * Deferred action that sets a SQL query definition's begin and end time column IDs once the
 * query's tables and columns exist. The constructor keeps the query name, an optional description,
 * the source position and two optional "table:column" keys. Perform resolves each non-null key
 * through LookupTableColumn. A result of 0 means the key was not found; Perform then returns false
 * or throws a TransactionReaderException carrying the stored source position.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class SqlQueryDefinitionElement : IPendingAction
	{
		private readonly TransactionReaderCollection transactionReaderCollection;
		private readonly DefinitionActionType action;
		private readonly string sourceInfo;
		private readonly int lineNumber;
		private readonly int linePosition;

		private readonly string name;
		private readonly string description;

		private readonly string timeBegColumn;
		private readonly string timeEndColumn;

		/// <summary>
		/// Keeps the query's time columns ("table:column") to set once the query's tables and
		/// columns are known.
		/// </summary>
		public SqlQueryDefinitionElement(TransactionReaderCollection transactionReaderCollection, DefinitionActionType action, IRepositoryItemBuilder builder,
			string sourceInfo, int lineNumber, int linePosition, string timeBegColumn, string timeEndColumn)
		{
			this.transactionReaderCollection = transactionReaderCollection;
			this.action = action;
			this.sourceInfo = sourceInfo;
			this.lineNumber = lineNumber;
			this.linePosition = linePosition;
			this.name = builder.Name;
			// Description is taken only when the builder implements IDescribedItemBuilder;
			// otherwise it stays null.
			this.description = builder is IDescribedItemBuilder ? ((IDescribedItemBuilder)builder).Description : null;
			this.timeBegColumn = timeBegColumn;
			this.timeEndColumn = timeEndColumn;
		}


        #region Key Lookups
        /// <summary>
        /// Splits at the first colon, so "Orders:Created" gives table "Orders" and column
        /// "Created", and "a:b:c" gives table "a" and column "b:c". It returns 0 when there is no
        /// colon, when the colon is the first character, when either part is empty, or when the
        /// table or column is not found.
        /// </summary>
        private int LookupTableColumn(ISqlQueryDefinitionBuilder sqlQueryBuilder, string tableColumnName)
        {
            int id = 0;
            int level = tableColumnName.IndexOf(":");
            if (level > 0)
            {
                string tableName = tableColumnName.Substring(0, level);
                string columnName = tableColumnName.Substring(level + 1);
                if (tableName.Length > 0 && columnName.Length > 0)
                {
                    ISqlTableDefinitionBuilder tableBuilder = sqlQueryBuilder.TableDefinitions.Find(tableName);
                    if (tableBuilder != null)
                    {
                        ISqlColumnDefinitionBuilder columnBuilder = tableBuilder.ColumnDefinitions.Find(columnName);
                        if (columnBuilder != null)
                        {
                            return columnBuilder.ID;
                        }
                    }
                }
            }

            return id;
        }
        #endregion


		#region IPendingAction Members

		/// <summary>
		/// Built anew on each access from the ISqlQueryDefinition type and the stored query name.
		/// </summary>
		public ITypeQualifiedName Identifier { get { return new TypeQualifiedName(typeof(ISqlQueryDefinition), name); } }

		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
            // The cast throws if the builder passed in is not an ISqlQueryDefinitionBuilder.
            ISqlQueryDefinitionBuilder sqlQueryBuilder = (ISqlQueryDefinitionBuilder)builder;

            if (timeBegColumn != null)
            {
                // The lookup result is assigned before it is checked, so on failure the builder is
                // left holding 0.
                sqlQueryBuilder.TimeBeginColumnID = LookupTableColumn(sqlQueryBuilder, timeBegColumn);
                if (sqlQueryBuilder.TimeBeginColumnID == 0)
                {
                    // With raiseExceptions false, failure is reported by returning false, and the
                    // end column is not attempted.
                    if (raiseExceptions == false)
                        return false;

                    throw new TransactionReaderException(this.lineNumber,
                    this.linePosition,
                    this.sourceInfo,
                    "Could not find Column Definition for key '" + timeBegColumn + "'");
                }
            }

            // Reached only when the begin key was null or resolved to a non-zero ID.
            if (timeEndColumn != null)
            {
                sqlQueryBuilder.TimeEndColumnID = LookupTableColumn(sqlQueryBuilder, timeEndColumn);
                if (sqlQueryBuilder.TimeEndColumnID == 0)
                {
                    if (raiseExceptions == false)
                        return false;

                    throw new TransactionReaderException(this.lineNumber,
                    this.linePosition,
                    this.sourceInfo,
                    "Could not find Column Definition for key '" + timeEndColumn + "'");
                }
            }

            // Also returned when both keys are null.
            return true;
        }

		#endregion

		private class ParameterDefinitionInfo
		{
			public ParameterDefinitionInfo()
			{
			}
		}
	}
}
