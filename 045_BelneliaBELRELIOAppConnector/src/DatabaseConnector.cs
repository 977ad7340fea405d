using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.AppConnector
{
	/// <summary>
	/// Reads supported types from vAtAppConnectorMetaData and items from vAtAppConnectorValues,
	/// both filtered by AppDomainName. Items are kept only if their type and subtype were
	/// registered by LoadSupportedTypes.
	/// </summary>
	public class DatabaseConnector : AppConnectorBase
	{
		// SQL Functions provided by Enterprise Layer
		private Belnelia.Enterprise.AdoUtilities adoUtil;

		// This dictionary maps the string representation of the type to System.Type;
		private Dictionary<string, Type> typeLookup = new Dictionary<string, Type>();

		// This dictionary maps the System.Type to the string representation of the type;
		private Dictionary<Type, string> typeStringLookup = new Dictionary<Type, string>();

		// This dictionary lists all subtypes by their type
		private Dictionary<Type, List<string>> subTypesByType = new Dictionary<Type, List<string>>();

		#region Constructors

		public DatabaseConnector()
		{
		}

		public DatabaseConnector(
			Enterprise.IComponentServices componentServices,
			string appDomainType,
			string appDomainName,
			string configInfo) : base(componentServices, appDomainType, appDomainName, configInfo)
		{
			// With no configInfo, adoUtil stays null, so LoadData does nothing and no types are
			// registered.
			if (!string.IsNullOrEmpty(configInfo))
			{
				adoUtil = Enterprise.AdoUtilities.GetAdoUtility(this.configInfo);
				LoadSupportedTypes();
			}
			else
			{
				AddErrorMessage("Connector not yet configured.  Skipping data retrieval.");
			}

		}

		#endregion

		#region Public Properties
		protected override ConfigurationType ConfigType
		{
			get { return ConfigurationType.Database; }
		}
		#endregion

		#region Configuration Methods

		private void LoadSupportedTypes()
		{
			typeLookup.Clear();
			typeStringLookup.Clear();
			subTypesByType.Clear();

			IDataReader readerToDispose = null;
			if (ComponentServices != null)
			{
				// execute a query to get a list of all component types and sub types this application produces
				IDbConnection connection = adoUtil.OpenDbConnection();
				if (connection != null)
				{
					// variables for reading parse object
					object parseData1 = null;
					object parseData2 = null;
					object parseData3 = null;

					try
					{
						// SQL Command to retrieve list of supported types
						IDbCommand cmd = connection.CreateCommand();
						// AppDomainName is put inside a quoted literal, so it must pass through
						// EscapeSqlLiteral, or a name containing a quote would break the
						// statement.
						cmd.CommandText = string.Format(
							"select ComponentType, SubType, RequiredClasses from vAtAppConnectorMetaData where DomainNamespace = '{0}'",
							EscapeSqlLiteral(this.AppDomainName));

						readerToDispose = cmd.ExecuteReader();
						while (readerToDispose.Read())
						{
							// read type and sub type
							string compType = readerToDispose.IsDBNull(0) ? "" : adoUtil.ReadString(readerToDispose, 0);
							string subType = readerToDispose.IsDBNull(1) ? "" : adoUtil.ReadString(readerToDispose, 1);

							// not going to read required classes until we have a need
							if (!readerToDispose.IsDBNull(2))
							{
								// The value is read and thrown away, so RequiredClasses has no
								// effect on the lookups.
								adoUtil.ReadString(readerToDispose, 2);  
							}

							if (!string.IsNullOrEmpty(compType))
							{
								object objType = null;
								// The three parse values are passed by ref and shared across rows,
								// so state from one ParseIdentifier call carries into the next.
								objType = this.ComponentServices.ParseIdentifier(null, compType, DateTime.UtcNow, ref parseData1, ref parseData2, ref parseData3);

								// verify that compType is a IRepositoryItemCollection
								if (objType != null && objType is Enterprise.Repository.IRepositoryItemCollection)
								{
									// add items into the type lookups
									Type t = ((Enterprise.Repository.IRepositoryItemCollection)objType).ItemType;
									// A duplicate type row keeps the first mapping. Adding to
									// typeStringLookup without checking would throw if two type
									// strings resolved to the same Type.
									if (!typeLookup.ContainsKey(compType))
									{
										typeLookup.Add(compType, t);
										if (!typeStringLookup.ContainsKey(t))
										{
											typeStringLookup.Add(t, compType);
										}
									}

									List<string> subTypes;
									subTypesByType.TryGetValue(t, out subTypes);
									// A type with only empty subtypes still gets an empty list.
									// ReadFromTable depends on every registered type having a
									// list.
									if (subTypes == null)
									{
										subTypes = new List<string>();
										subTypesByType.Add(t, subTypes);
									}

									if (!string.IsNullOrEmpty(subType))
									{
										// Subtypes are not deduplicated, so a repeated row adds
										// the same subtype twice.
										subTypes.Add(subType);
									}
								}
								else
								{
									AddErrorMessage(string.Format("Unknown Component Type: '{0}'", compType));
								}
							}
						}

						// add supported types by sub type to object type list
						foreach (KeyValuePair<Type, List<string>> kvp in subTypesByType)
						{
							// Types are registered only after every row has been read. An
							// exception during reading skips registration completely.
							AddObjectTypeSubType(kvp.Key, kvp.Value.ToArray());
						}
					}
					catch (Exception exception)
					{
						AddErrorMessage(string.Format(
							"Caught exception while trying to read from database table 'vAtAppConnectorMetaData'. Error: {0}.",
							exception));
					}
					finally
					{
						if (readerToDispose != null)
						{
							readerToDispose.Close();
						}
						// The reader is closed before the connection, so it is never left open on
						// a closed connection.
						connection.Close();
					}
				}
			}
			else
			{
				AddErrorMessage("ComponentServices is not setup. Skipping data retrieval.");
			}
		}
		#endregion

		protected override void LoadData(Type objectType, string objectSubType)
		{
			if (this.adoUtil != null)
			{
				IDbConnection connection = null;
				try
				{
					// get sql string type
					string sqlType = "";
					// If the type is not registered, sqlType stays null and no ComponentType
					// filter is added. The query then returns every type in the domain.
					if (objectType != null)
					{
						this.typeStringLookup.TryGetValue(objectType, out sqlType);
					}

					connection = adoUtil.OpenDbConnection();
					System.Text.StringBuilder query = new System.Text.StringBuilder();
					query.AppendFormat("select ComponentType, SubType, ID, Name, Description from vAtAppConnectorValues where DomainNamespace = '{0}'", EscapeSqlLiteral(this.AppDomainName));
					if (!string.IsNullOrEmpty(sqlType))
					{
						query.AppendFormat(" and ComponentType = '{0}'", EscapeSqlLiteral(sqlType));
					}

					// A null or empty subtype adds no filter, so all subtypes of the type are
					// loaded.
					if (!string.IsNullOrEmpty(objectSubType))
					{
						query.AppendFormat(" and SubType = '{0}'", EscapeSqlLiteral(objectSubType));
					}
					
					IDbCommand cmd = connection.CreateCommand();
					cmd.CommandText = query.ToString();
					ReadFromTable(ref cmd);
				}
				catch (Exception exception)
				{
					AddErrorMessage(string.Format(
										"Caught exception while trying to read from database table 'vAtAppConnectorValues'. Error: {0}.",
										exception));
				}
				finally
				{
					if (connection != null)
					{
						connection.Close();
					}
				}
			}
		}

		/// <summary>
		/// Clearing the cache also clears the type lookups, so they are rebuilt from the metadata
		/// view each time.
		/// </summary>
		protected override void OnCacheCleared()
		{
			// reload supported types
			if (adoUtil != null)
			{
				LoadSupportedTypes();
			}
		}

		protected override bool ConnectionStringTest(string connectionString)
		{
			// make sure database and vAtAppConnectorValues & vAtAppConnectorMetaData views are available
			string cmdMetaText = string.Format(
										"select ComponentType, SubType, RequiredClasses from vAtAppConnectorMetaData where DomainNamespace = '{0}'",
										EscapeSqlLiteral(this.AppDomainName));
			string cmdValuesText = string.Format(
										"select ComponentType, SubType, ID, Name, Description from vAtAppConnectorValues where DomainNamespace = '{0}'",
										EscapeSqlLiteral(this.AppDomainName));
			// The values view is tested only after the metadata view succeeds, so the first
			// failure is the one reported.
			bool result =  ConnectionStringTest(connectionString, cmdMetaText);
			if (result)
			{
				result = ConnectionStringTest(connectionString, cmdValuesText);
			}
			return result;
		}

		// doubles single quotes so a value can be used inside a quoted SQL literal
		private static string EscapeSqlLiteral(string value)
		{
			// Null is passed through, and string.Format renders it as an empty literal.
			return value == null ? null : value.Replace("'", "''");
		}

		private void ReadFromTable(ref IDbCommand cmd)
		{
			IDataReader readerToDispose = null;
			try
			{
				readerToDispose = cmd.ExecuteReader();
				while (readerToDispose.Read())
				{
					// read type, sub type, id, name, and description
					string compType = readerToDispose.IsDBNull(0) ? "" : adoUtil.ReadString(readerToDispose, 0);
					string subType = readerToDispose.IsDBNull(1) ? "" : adoUtil.ReadString(readerToDispose, 1);
					int id = readerToDispose.IsDBNull(2) ? 0 : adoUtil.ReadInt32(readerToDispose, 2);
					string name = readerToDispose.IsDBNull(3) ? "" : adoUtil.ReadString(readerToDispose, 3);
					string description = readerToDispose.IsDBNull(4) ? "" : adoUtil.ReadString(readerToDispose, 4);

					if (!string.IsNullOrEmpty(compType))
					{
						// make sure the compType is configured in the 'supported types'
						Type t = null;
						typeLookup.TryGetValue(compType, out t);
						if (t != null)
						{
							// make sure the subType is on the list
							List<string> subTypes = null;
							subTypesByType.TryGetValue(t, out subTypes);
							// Items whose subtype is not listed for their type are dropped without
							// a message. An empty subtype matches only if the metadata listed one.
							if (subTypes.Contains(subType))
							{
								// add item
								IAppItemInfo item = new AppItemInfo(t, subType, id, name, description);
								AddAppItem(item);
							}
						}
						else
						{
							// Rows with an empty ComponentType are skipped without a message.
							AddErrorMessage(string.Format("Component Type '{0}' was not configured as a supported Component Type.", compType));
						}
					}
				}
			}
			finally
			{
				if (readerToDispose != null)
				{
					readerToDispose.Close();
				}
			}
		}
	}
}
