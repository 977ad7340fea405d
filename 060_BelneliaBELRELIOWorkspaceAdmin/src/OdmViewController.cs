/*
 * Manages two kinds of database objects for a workspace: a set of SQL views, and the
 * AtBelrelioClassStructureLookup table that maps each class-attribute path to its ids. The view
 * definitions are found by reflection and sorted once into a cache. Every create and drop method
 * either runs its SQL on a connection from adoUtil or, when given a TextWriter, writes the same
 * SQL to a script file. The chosen adoUtil subclass picks the SQL Server, PostgreSQL or Oracle
 * dialect. Progress goes out through the OnStatusMessage event, and failures are also collected in
 * Errors.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Reflection;
using Belnelia.Enterprise;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Workspace;

#nullable disable

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Holds the cached view list, the dialect helper, the open workspace and the set of lookup
	/// keys already written, and shares them across all the operations.
	/// </summary>
	public class OdmViewController : IOdmViewController
	{
		/// <summary>
		/// Lazily filled by OdmViews and then reused, so each view definition keeps the adoUtil it
		/// was given on first access.
		/// </summary>
		private List<IOdmViewDefinition> views = null;
		/// <summary>
		/// Its runtime type (SqlUtilities, PostgreSqlUtilities or any other) decides which SQL
		/// dialect each method emits.
		/// </summary>
		protected AdoUtilities adoUtil = null;
		protected string adoConfig = null;
		protected string workspaceAlias = null;
		/// <summary>
		/// Must be set before RePopulateClassStructureLookupTable is called; otherwise that method
		/// stops with an error after emptying the table.
		/// </summary>
		protected IWorkspace ws = null;
		/// <summary>
		/// Keys are "baseId|classId|uniqueId|parentHash" and live as long as the controller, so a
		/// second repopulate on the same instance still sees keys from the first one.
		/// </summary>
		private Dictionary<string,object> dupCheck = new Dictionary<string, object>();
		/// <summary>
		/// Stays null until the first error is reported; callers can reset it through the Errors
		/// setter.
		/// </summary>
		private List<string> errors = null;

		public OdmViewController(string workspaceAlias, string adoConfig)
		{
			this.workspaceAlias = workspaceAlias;
			this.adoConfig = adoConfig;
			// The helper is resolved once here and then used for every connection, parameter
			// prefix and dialect check.
			this.adoUtil = AdoUtilities.GetAdoUtility(adoConfig);
		}

		private void AddStatusMessage(string message)
		{
			// When no handler is attached, the message is dropped without being recorded.
			if (OnStatusMessage != null)
			{
				IViewStatusMessage viewStatusMessage = new ViewStatusMessage(message);
				OnStatusMessage(viewStatusMessage);
			}
		}

		private void ReportErrorMessage(string msg, Exception ex)
		{
			// Only the outermost exception type is named, while the messages of the whole
			// InnerException chain are joined with spaces: outer "A" with inner "B" adds "
			// Details: <OuterType> - A B".
			string exType = (ex == null) ? "" : ex.GetType().Name;
			
			string exMessage = "";
			while (ex != null)
			{
				exMessage += ((exMessage == "") ? "" : " ") + ex.Message;
				ex = ex.InnerException;
			}

			if (!String.IsNullOrEmpty(exMessage))
			{
				msg += String.Format(" Details: {0} - {1}", exType, exMessage);
			}

			// The list is created on demand, so Errors returns null when nothing has failed.
			if (errors == null)
			{
				errors = new List<string>();
			}
			
			errors.Add(msg);

			// Each error is also raised as a status message, so a listener sees errors and
			// progress in one stream.
			AddStatusMessage(msg);
		}

		private void ExecuteSqlCmd(IDbCommand dbCmd, string sqlCmd, IOdmViewDefinition odmView)
		{
			if (odmView != null)
			{
				// A view script can hold several statements joined by that view's separator. Each
				// piece is trimmed and run on its own, empty pieces are skipped, and a failing
				// piece does not stop the ones after it.
				string[] cmds = sqlCmd.Split(new string[] { odmView.SqlCommandSeperator }, StringSplitOptions.None);
			
				foreach (string cmd in cmds)
				{
					try
					{
						dbCmd.CommandText = cmd.Trim();
						if (!String.IsNullOrEmpty(dbCmd.CommandText))
						{
							dbCmd.ExecuteNonQuery();
						}
					}
					catch (Exception ex)
					{
						// Failures here only go to the status event and are not added to Errors.
						AddStatusMessage(String.Format("Caught exception while creating Views for: {0}. Exception Type: {1}. Error: {2}", odmView.Name, ex.GetType().Name, ex.Message));
					}
				}
			}
			else
			{
				// With no view, the whole string is sent as a single statement.
				try
				{
					dbCmd.CommandText = sqlCmd.Trim();
					if (!String.IsNullOrEmpty(dbCmd.CommandText))
					{
						dbCmd.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					AddStatusMessage(String.Format("Caught exception while executing Sql command. Exception Type: {0}. Error: {1}", ex.GetType().Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// A null writer means the SQL is run on a new connection; otherwise it is only written to
		/// the script.
		/// </summary>
		private void DropViews(TextWriter tr)
		{
			IDbCommand dbCmd = null;
			if (tr == null)
			{
				dbCmd = this.adoUtil.OpenDbConnection().CreateCommand();
			}

			foreach (IOdmViewDefinition odmView in OdmViews)
			{
				if (tr == null)
				{
					AddStatusMessage(String.Format("-- Dropping Views for: {0}", odmView.Name));
				}
				else
				{
					AddStatusMessage(String.Format("-- Writing Sql Command for View: {0}", odmView.Name));
				}
				// The version row is removed once per view, before that view's drop statements, in
				// both run and script mode.
				string tmp_sqlCmd = "delete from ATBPCConfigurationParameters where Name = 'OdmViewVersion'";
				if (this.adoUtil is PostgreSqlUtilities)
				{
					// The statement separator is appended only for PostgreSQL.
					tmp_sqlCmd += ";\n";
				}

				if (tr == null)
				{
					ExecuteSqlCmd(dbCmd, tmp_sqlCmd, null);
				}
				else
				{
					tr.Write(tmp_sqlCmd);
				}

				// Statements come from the view definition in its own dialect and are passed
				// through ExecuteSqlCmd, which splits them on the view's separator.
				foreach (string sqlCmd in odmView.DropViewCommands())
				{
					if (tr == null)
					{
						ExecuteSqlCmd(dbCmd, sqlCmd, odmView);
					}
					else
					{
						tr.Write(sqlCmd);
					}
				}
			}
		}

		private string ViewSchemaVersion
		{
			// This is the value that CreateViews writes as the OdmViewVersion row.
			get { return "9.1.1"; }
		}

		private void CreateViews(TextWriter tr)
		{
			IDbCommand dbCmd = null;
			if (tr == null)
			{
				dbCmd = this.adoUtil.OpenDbConnection().CreateCommand();
			}

			// The version row is deleted before it is inserted so the table ends up with exactly
			// one OdmViewVersion entry. SQL Server takes the timestamp as a plain string such as
			// '20240131 14:05:09', while Oracle needs TO_DATE with a matching format such as
			// '2024-01-31 14:05:09'.
			// PostgreSQL takes the time as a typed timestamp literal, and each statement of its
			// script ends with a semicolon.
			string[] tmp_sqlCmds = (this.adoUtil is PostgreSqlUtilities) ?
			new string[]
			{
				"delete from ATBPCConfigurationParameters where Name = 'OdmViewVersion';\n",
				String.Format("insert into ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) Values ('OdmViewVersion', 'mMDM View Version', '{0}', timestamp '{1}');\n", ViewSchemaVersion, DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"))
			} :
			new string[]
			{
				String.Format("delete from ATBPCConfigurationParameters where Name = 'OdmViewVersion'"),
				(this.adoUtil is SqlUtilities) ?
				String.Format("insert into ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) Values ('OdmViewVersion', 'mMDM View Version', '{0}', '{1}')", ViewSchemaVersion, DateTime.UtcNow.ToString("yyyyMMdd HH:mm:ss")) :
				String.Format("insert into ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) Values ('OdmViewVersion', 'mMDM View Version', '{0}', TO_DATE('{1}','YYYY-MM-DD hh24:mi:ss'))", ViewSchemaVersion, DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"))
			};

			// The version row is written before any view, and the views follow in CreationOrder as
			// sorted by OdmViews.
			if (tr == null)
			{
				ExecuteSqlCmd(dbCmd, tmp_sqlCmds[0], null);
				ExecuteSqlCmd(dbCmd, tmp_sqlCmds[1], null);
			}
			else
			{
				tr.Write(tmp_sqlCmds[0]);
				tr.Write(tmp_sqlCmds[1]);
			}

			foreach (IOdmViewDefinition odmView in OdmViews)
			{
				if (tr == null)
				{
					AddStatusMessage(String.Format("-- Creating Views for: {0}", odmView.Name));
				}
				else
				{
					AddStatusMessage(String.Format("-- Writing Sql Command for View: {0}", odmView.Name));
				}

				foreach (string sqlCmd in odmView.CreateViewCommands())
				{
					if (tr == null)
					{
						ExecuteSqlCmd(dbCmd, sqlCmd, odmView);
					}
					else
					{
						tr.Write(sqlCmd);
					}
				}
			}
		}

		/// <summary>
		/// Callers can compare this with CurrentViewVersion to decide whether the views need to be
		/// rebuilt.
		/// </summary>
		public string ViewVersion
		{
			get { return ViewSchemaVersion; }
		}

        public string CurrentViewVersion
        {
            get
            {
                // Reads the version that the last CreateViews recorded in the database.
                string result = null;
                IDbConnection dbConn = null;
                try
                {
                    dbConn = this.adoUtil.OpenDbConnection();
                    IDbCommand dbCmd = dbConn.CreateCommand();
                    dbCmd.CommandText = "select Value from ATBPCConfigurationParameters where Name = 'OdmViewVersion'";
                    object val = dbCmd.ExecuteScalar();
                    // A missing row gives a null scalar, and any non-string value, so both fall
                    // back to the fixed string below.
                    if (val is string)
                    {
                        result = (string)val;
                    }
                    else
                    {
                        result = "6.6.0";
                    }
                }
                catch (Exception)
                {
                    // If the query fails, the current schema version is returned, so a read
                    // failure reads as already up to date.
                    result = ViewSchemaVersion;
                }
                finally
                {
                    if (dbConn != null)
                    {
                        // The connection is closed on every path, including the fallback and
                        // exception cases.
                        dbConn.Close();
                    }
                }
                return result;
            }
        }

        public void DropViews()
		{
			DropViews(null);
		}

		public void CreateViews()
		{
			CreateViews(null);
		}

		public void GenerateDropViewsSql(string fileName)
		{
			if (!String.IsNullOrEmpty(fileName))
			{
				// FileMode.Create replaces an existing file of the same name. An empty or null
				// file name writes nothing.
				TextWriter tr = new StreamWriter(new FileStream(fileName, FileMode.Create));
				if (tr != null)
				{
					DropViews(tr);
					tr.Flush();
					tr.Close();
				}
			}
		}

		public void GenerateCreateViewsSql(string fileName)
		{
			if (!String.IsNullOrEmpty(fileName))
			{
				// Same script flow as GenerateDropViewsSql, but with the create statements and the
				// version insert.
				TextWriter tr = new StreamWriter(new FileStream(fileName, FileMode.Create));
				if (tr != null)
				{
					CreateViews(tr);
					tr.Flush();
					tr.Close();
				}
			}
		}

		public string[] ViewNames(OdmViewType viewType)
		{
			
			List<string> vwnames = new List<string>();

			// Names are listed in the sorted order of OdmViews.
			foreach (IOdmViewDefinition odmView in OdmViews)
			{
				vwnames.Add(odmView.Name);
			}

			return vwnames.ToArray();
		}

		public IOdmViewDefinition[] OdmViews
		{
			get 
			{
				// On first access, scans this class's own assembly for classes marked with
				// OdmViewAttribute, including the attribute when it is inherited.
				if (views == null)
				{
					views = new List<IOdmViewDefinition>();
					Type[] types;
					Assembly asm = this.GetType().Assembly;
					types = asm.GetTypes();
					foreach (Type t in types)
					{
						if (t.IsClass)
						{
							object[] attributes = t.GetCustomAttributes(typeof(OdmViewAttribute), true);
							if (attributes != null && attributes.Length > 0)
							{
								OdmViewDefinition odmView = null;
								// CreateInstance needs a public parameterless constructor. Types
								// that do not implement IOdmViewDefinition are skipped.
								object obj = asm.CreateInstance(t.FullName);
								if (obj is IOdmViewDefinition)
								{
									odmView = (OdmViewDefinition)obj;
								
									// Gives each view the same dialect helper, so its SQL matches
									// the database.
									odmView.SetAdoUtil(this.adoUtil);
                              
									// An insertion sort on CreationOrder: the new view goes before
									// the first entry with a strictly larger order, so equal
									// orders keep discovery order. With orders [1,3], a 2 goes to
									// index 1 and a second 3 is appended after the first.
									for (int i = 0; i < views.Count; i++)
									{
										OdmViewDefinition to = (OdmViewDefinition)views[i];
										if (odmView.CreationOrder < to.CreationOrder)
										{
											views.Insert(i, 
												(IOdmViewDefinition)odmView);

											odmView = null;
											break;
										}
									}

									if (odmView != null)
									{
										views.Add((IOdmViewDefinition)odmView);
									}
								}
							}
						}
					}
				}

				// Returns a fresh array each call, so callers cannot change the cached list.
				return views.ToArray();
			}
		}

		public List<string> Errors
		{
			get { return errors; }
			set { errors = value; }
		}

		public bool CreateClassStructureLookupTable()
		{
			return this.CreateClassStructureLookupTable(null);
		}

		/// <summary>
		/// Always returns true; creation failures show up in Errors instead.
		/// </summary>
		public bool CreateClassStructureLookupTable(TextWriter tr)
		{
			string sqlCmdForSQLServer = "CREATE TABLE AtBelrelioClassStructureLookup\r\n" +
										"(\r\n" +
										"	fkBaseClassDefinitionID	int		NOT NULL,\r\n" +
										"	fkClassDefinitionID		int		NOT NULL,\r\n" +
										"	fkClassAttributeValueUniqueID	int		NOT NULL,\r\n" +
										"	ParentHashCode			int		NOT NULL,\r\n" +
										"	FullPath			nvarchar(1500)	NOT NULL,\r\n" +
										"	PathName			nvarchar(1500)	NOT NULL,\r\n" +
										"	ClassAttributeOrder		int		NOT NULL,\r\n" +
										"		CONSTRAINT PK_AtBelrelioClassStructureLookup\r\n" +
										"		PRIMARY KEY CLUSTERED (fkBaseClassDefinitionID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ParentHashCode)\r\n" +
										");";

			// Uses NUMBER(10) and NVARCHAR2 and, unlike the other two variants, has no trailing
			// semicolon.
			string sqlCmdForOracle = "CREATE TABLE AtBelrelioClassStructureLookup\r\n" +
										"(\r\n" +
										"	fkBaseClassDefinitionID	NUMBER(10)	NOT NULL,\r\n" +
										"	fkClassDefinitionID		NUMBER(10)	NOT NULL,\r\n" +
										"	fkClassAttributeValueUniqueID	NUMBER(10)	NOT NULL,\r\n" +
										"	ParentHashCode			NUMBER(10)	NOT NULL,\r\n" +
										"	FullPath			NVARCHAR2(1500)	NOT NULL,\r\n" +
										"	PathName			NVARCHAR2(1500)	NOT NULL,\r\n" +
										"	ClassAttributeOrder		NUMBER(10)	NOT NULL,\r\n" +
										"		CONSTRAINT PK_AtBelrelioClassStructureLookup\r\n" +
										"		PRIMARY KEY (fkBaseClassDefinitionID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ParentHashCode)\r\n" +
										")";

			string sqlCmdForPostgreSql = "CREATE TABLE AtBelrelioClassStructureLookup\r\n" +
										"(\r\n" +
										"	fkBaseClassDefinitionID	int		NOT NULL,\r\n" +
										"	fkClassDefinitionID		int		NOT NULL,\r\n" +
										"	fkClassAttributeValueUniqueID	int		NOT NULL,\r\n" +
										"	ParentHashCode			int		NOT NULL,\r\n" +
										"	FullPath			varchar(1500)	NOT NULL,\r\n" +
										"	PathName			varchar(1500)	NOT NULL,\r\n" +
										"	ClassAttributeOrder		int		NOT NULL,\r\n" +
										"		CONSTRAINT PK_AtBelrelioClassStructureLookup\r\n" +
										"		PRIMARY KEY (fkBaseClassDefinitionID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ParentHashCode)\r\n" +
										");";

			// Any helper that is neither SQL Server nor PostgreSQL gets the Oracle text.
			string sqlCmd = (this.adoUtil is SqlUtilities) ? sqlCmdForSQLServer : (this.adoUtil is PostgreSqlUtilities) ? sqlCmdForPostgreSql : sqlCmdForOracle;

			if (tr == null)
			{
				IDbCommand dbCmd = this.adoUtil.OpenDbConnection().CreateCommand();

				// The drop comes first so the create succeeds on a rebuild; its failure, such as
				// when the table does not exist yet, is ignored on purpose.
				try
				{
					AddStatusMessage("-- Dropping 'AtBelrelioClassStructureLookup' table");
					dbCmd.CommandText = "DROP TABLE AtBelrelioClassStructureLookup";
					dbCmd.ExecuteNonQuery();
				}
				catch (Exception)
				{
				}

				try
				{
					AddStatusMessage("-- Creating 'AtBelrelioClassStructureLookup' table");
					dbCmd.CommandText = sqlCmd;
					dbCmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					string msg = String.Format("Error creating 'AtBelrelioClassStructureLookup' table.");
					ReportErrorMessage(msg, ex);
				}
			}
			else
			{
				AddStatusMessage("-- Writing Sql Command for Creating 'AtBelrelioClassStructureLookup' table");
				tr.Write(sqlCmd);
			}

			return true;
		}

		public void GenerateClassStructureLookupTableSql(string fileName)
		{
			if (!String.IsNullOrEmpty(fileName))
			{
				TextWriter tr = new StreamWriter(new FileStream(fileName, FileMode.Create));
				if (tr != null)
				{
					CreateClassStructureLookupTable(tr);
					tr.Flush();
					tr.Close();
				}
			}
		}

		/// <summary>
		/// Empties the lookup table and writes the rows of every class definition of the workspace again.
		/// </summary>
		public bool RePopulateClassStructureLookupTable()
		{
			// The table is emptied before the workspace check, so a call with no workspace leaves
			// it empty.
			IDbConnection dbConn = this.adoUtil.OpenDbConnection();
			DeleteCurrentRecords(dbConn);
			if (ws == null)
			{
				ReportErrorMessage("Error populating 'AtBelrelioClassStructureLookup' table: no workspace is open.", null);
				return false;
			}

			AddStatusMessage("-- Populating 'AtBelrelioClassStructureLookup' table");
			IDbCommand dbCmd = CreateInsertCommand(dbConn);
			// Each class definition is walked as its own root, with empty path, full path and
			// index info.
			foreach (IClassDefinition cd in (System.Collections.IEnumerable)ws.Find(typeof(IClassDefinition)))
			{
				// One prepared insert command is reused for every row of the whole run.
				AddClassStructure(dbCmd, cd, cd, cd, "", "", "");
			}
			return true;
		}

		private void DeleteCurrentRecords(IDbConnection dbConn)
		{
			try
			{
				// A failed delete is reported and the populate goes on, so inserts can then hit
				// existing keys.
				IDbCommand dbCmd = dbConn.CreateCommand();
				dbCmd.CommandText = "delete from AtBelrelioClassStructureLookup";
				dbCmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				string msg = String.Format("Error deleting table 'AtBelrelioClassStructureLookup'.");
				ReportErrorMessage(msg, ex);
			}
		}

		/// <summary>
		/// Recursively walks the attributes of cd. mainClassDef is the root whose name starts every
		/// path, and pathName is the dotted path without indices. fullPathName adds [i] for array
		/// elements, and indexInfo is the comma-separated list of indices that becomes the parent
		/// hash.
		/// </summary>
		private void AddClassStructure(IDbCommand dbCmd, IClassDefinition mainClassDef, IClassDefinition currentClassDef, IClassDefinition cd, string pathName, string fullPathName, string indexInfo)
		{
			// A dot is used only when there is a parent path, so top-level names have no leading
			// dot.
			string PathDelim = "";
			if (!String.IsNullOrEmpty(pathName))
			{
				PathDelim = ".";
			}

			bool NoPath = (String.IsNullOrEmpty(pathName));

			foreach (IClassAttributeDefinition cad in cd.AllClassAttributeDefinitions)
			{
				// Example: parent path "Pump" with attribute "Id" gives "Pump.Id"; at the top
				// level it is just "Id".
				string tmpPathName = String.Format("{0}{1}{2}", pathName, PathDelim, cad.Name);
				string tmpFullPathName = String.Format("{0}{1}{2}", fullPathName, PathDelim, cad.Name);
				string lookupPath = String.Format("{0}{1}{2}", pathName, PathDelim,cad.Name);

				if (!cad.IsReferenceAttribute)
				{
					// At the top level the row is tied to the class that declares the attribute,
					// which may be a parent class; deeper rows keep the enclosing attribute's
					// class.
					IClassDefinition tmp_cd = (NoPath) ? cad.ClassDefinition : currentClassDef;
					
					// The unique id is resolved on the root class using the dotted path without
					// indices.
					int uniqueID = mainClassDef.LookupClassAttributeUniqueID(lookupPath);
					
					// A zero ReferencedClassID marks a plain value, which becomes one row; any
					// other value is a nested class and is recursed into.
					if (cad.ReferencedClassID == 0)
					{
						AddLookupRecord(dbCmd, mainClassDef, tmp_cd, uniqueID, indexInfo, tmpPathName, tmpFullPathName, cad.SortIndex);
					}
					else
					{
						int maxIndex = 2;
						string tmp_indexInfo = indexInfo;

						IClassDefinition tmpCd = cad.ReferencedClass;
						if (cad.IsArray)
						{
							// For an array, we first need to add a record for a lookup of the array size
							if (!String.IsNullOrEmpty(indexInfo))
							{
								tmp_indexInfo = FormatIndexInfo(indexInfo, -1);
							}

							// The size row uses the incoming index info and an order of 0.
							AddArraySizeLookupRecord(dbCmd, mainClassDef, tmp_cd, uniqueID, indexInfo, tmpPathName, tmpFullPathName, 0);

							// For an array, we need to add multiple lookup records for each index of the array
							maxIndex = GetMaxArraySize(dbCmd.Connection, tmp_cd.ID, uniqueID);
							for (int i = 0; i < maxIndex; i++)
							{
								// Index info grows one level per array: "" with 2 gives "2", and
								// "2" with 0 gives "2,0".
								tmp_indexInfo = FormatIndexInfo(indexInfo, i);
								tmpFullPathName = String.Format("{0}{1}{2}[{3}]", fullPathName, PathDelim, cad.Name, i);
								AddClassStructure(dbCmd, mainClassDef, tmp_cd, tmpCd, tmpPathName, tmpFullPathName, tmp_indexInfo);
							}
						}
						else
						{
							// A nested non-array inside an array gets -1 added to its index info,
							// so its hash differs from its parent's. At the top level the index
							// info stays empty.
							if (!String.IsNullOrEmpty(indexInfo))
							{
								tmp_indexInfo = FormatIndexInfo(indexInfo, -1);
							}

							AddClassStructure(dbCmd, mainClassDef, tmp_cd, tmpCd, tmpPathName, tmpFullPathName, tmp_indexInfo);
						}
					}
				}
				else // Is a referenced class attribute
				{
					IClassDefinition refClassDef = null;
					int uniqueID = 0;
					// If the referenced path does not resolve, refClassDef stays null and uniqueID
					// stays 0.
					LookupReferencedClassAttribute(cad, out refClassDef, out uniqueID);

					AddLookupRecord(dbCmd, mainClassDef, refClassDef, uniqueID, indexInfo, tmpPathName, tmpFullPathName, cad.SortIndex);
				}
			}
		}

		/// <summary>
		/// names[0] is the class name and is skipped. Each later name is looked up on the current
		/// class, and the search moves into the referenced class when an attribute holds a class
		/// definition. Returns the last attribute found, or null if a name is missing or there is
		/// only one name.
		/// </summary>
		public IClassAttributeDefinition LookupClassAttribute(IClassDefinition classDefinition, string[] names)
		{
			IClassDefinition classDef = classDefinition;
			IClassAttributeDefinition cad = null;
			for (int i = 1; i < names.Length; i++)
			{
				cad = classDef.ClassAttributeDefinitions.Find(names[i]);
				if (cad == null) break;

				if (i < names.Length && cad.ValueType == typeof(IClassDefinition))
				{
					classDef = (IClassDefinition)cad.ReferencedClass;
				}
			}
			
			return cad;
		}

		private void LookupReferencedClassAttribute(IClassAttributeDefinition cad, out IClassDefinition refClassDef, out int uniqueID)
		{
			refClassDef = null;
			uniqueID = 0;
			string refAttr = cad.ReferencedAttribute;
			char[] delimiters = new char[] { '.' }; 
			// Example: "Tank.Level.Value" gives class "Tank" and the attribute path "Level.Value".
			string[] names = refAttr.Split(delimiters);

			if (names.Length > 1)
			{
				IQuery cdQuery = new TypeQualifiedName(typeof(IClassDefinition), names[0]);
				IClassDefinition cd = (IClassDefinition)ws.Find(cdQuery);
				if (cd != null)
				{
					// Climbs the ParentClass chain from the named class until some class resolves
					// the attribute path, and uses that class as the row's class.
					for (IClassDefinition bcd = cd; bcd != null; bcd = bcd.ParentClass)
						{
						IClassAttributeDefinition refCad = LookupClassAttribute(bcd, names);
						if (refCad != null)
						{
							refClassDef = bcd;
							// The unique id is looked up by the path with the class name and its
							// dot removed.
							refAttr = cad.ReferencedAttribute.Substring(names[0].Length + 1);
							uniqueID = refClassDef.LookupClassAttributeUniqueID(refAttr);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the largest stored integer value for the array attribute and adds 10 of headroom,
		/// so a maximum of 4 gives 14 indices.
		/// </summary>
		private int GetMaxArraySize(IDbConnection dbConn, int classDefID, int uniqueID)
		{
			IDbCommand dbCmd = dbConn.CreateCommand();
			dbCmd.CommandText = String.Format("select Max(ClassValue) from AtBelrelioClassValueInteger where fkClassDefinitionID = '{0}' and fkClassAttributeValueUniqueID = '{1}'", classDefID, uniqueID);
			object res = dbCmd.ExecuteScalar();
			// DBNull when no row matches, or any result that is not a boxed int, falls back to 10.
			if (res is int)
			{
				return (int)res + 10;
			}
			else 
			{
				return 10;
			}
		}

		/// <summary>
		/// Builds one parameterized insert whose parameters are later found by their prefixed
		/// names, so the names here must match the names used in AddLookupRecord and
		/// AddArraySizeLookupRecord.
		/// </summary>
		private IDbCommand CreateInsertCommand(IDbConnection dbConn)
		{
			IDbCommand dbCmd = dbConn.CreateCommand();
			IDataParameter param;

			// The prefix comes from the dialect helper, so the same code builds placeholders for
			// each provider.
			string paramPrefix = this.adoUtil.ParameterNamePrefix;
			StringBuilder insertCmd = new StringBuilder();
			insertCmd.AppendFormat("insert into AtBelrelioClassStructureLookup (fkBaseClassDefinitionID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ParentHashCode, FullPath, PathName, ClassAttributeOrder) values({0}fkBaseClassDefinitionID, {0}fkClassDefinitionID, {0}fkClassAttributeValueUniqueID, {0}ParentHashCode, {0}FullPath, {0}PathName, {0}ClassAttributeOrder)",
				paramPrefix);

			// Add parameters
			param = dbCmd.CreateParameter();
			param.ParameterName = paramPrefix + "fkBaseClassDefinitionID";
			dbCmd.Parameters.Add(param);
			param = dbCmd.CreateParameter();
			param.ParameterName = paramPrefix + "fkClassDefinitionID";
			dbCmd.Parameters.Add(param);
			param = dbCmd.CreateParameter();
			param.ParameterName = paramPrefix + "fkClassAttributeValueUniqueID";
			dbCmd.Parameters.Add(param);
			param = dbCmd.CreateParameter();
			param.ParameterName = paramPrefix + "ParentHashCode";
			dbCmd.Parameters.Add(param);
			param = dbCmd.CreateParameter();
			// Only the two path columns get an explicit string type; the other parameters take
			// their type from the value assigned later.
			param.DbType = DbType.String;
			param.ParameterName = paramPrefix + "FullPath";
			dbCmd.Parameters.Add(param);
			param = dbCmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = paramPrefix + "PathName";
			dbCmd.Parameters.Add(param);
			param = dbCmd.CreateParameter();
			param.ParameterName = paramPrefix + "ClassAttributeOrder";
			dbCmd.Parameters.Add(param);

			dbCmd.CommandText = insertCmd.ToString();

			return dbCmd;
		}

		/// <summary>
		/// With empty input the index has no leading comma: ("", -1) gives "-1", and ("1", 3) gives
		/// "1,3".
		/// </summary>
		private string FormatIndexInfo(string indexInfo, int index)
		{
			string indexDelim = "";
			if (!String.IsNullOrEmpty(indexInfo))
			{
				indexDelim = ",";
			}

			return String.Format("{0}{1}{2}", indexInfo, indexDelim, index);
		}

		private void AddLookupRecord(IDbCommand dbCmd, IClassDefinition baseCd, IClassDefinition cd, int uniqueID, string indexInfo, string pathName, string fullPath, int orderIndex)
		{
			string paramPrefix = this.adoUtil.ParameterNamePrefix;

			// PathName is root name plus dotted path, and FullPath is the same with array indices,
			// such as "Root.Pump.Id" and "Root.Pump[2].Id".
			string baseClassName = String.Format("{0}.{1}", baseCd.Name, pathName);
			string fullClassName = String.Format("{0}.{1}", baseCd.Name, fullPath);
			
			// Rows at the same path under different array positions differ only by this hash of
			// their index info.
			long parentHashCode = ComputeFw11StringHashcode.GetHashCode(indexInfo);

			// Check for duplicates
			string key = String.Format("{0}|{1}|{2}|{3}", baseCd.ID, cd.ID, uniqueID, parentHashCode);
			// The key uses the same four columns as the table's primary key, so duplicates are
			// skipped here instead of failing in the database.
			if (!dupCheck.ContainsKey(key))
			{
				dupCheck.Add(key, null);
			
				// Set the parameter values
				((IDataParameter)dbCmd.Parameters[paramPrefix + "fkBaseClassDefinitionID"]).Value = baseCd.ID;
				((IDataParameter)dbCmd.Parameters[paramPrefix + "fkClassDefinitionID"]).Value = cd.ID;
				((IDataParameter)dbCmd.Parameters[paramPrefix + "fkClassAttributeValueUniqueID"]).Value = uniqueID;				
				((IDataParameter)dbCmd.Parameters[paramPrefix + "ParentHashCode"]).Value = parentHashCode;
				((IDataParameter)dbCmd.Parameters[paramPrefix + "FullPath"]).Value = this.adoUtil.FormatDbString(dbCmd.Connection, fullClassName);
				((IDataParameter)dbCmd.Parameters[paramPrefix + "PathName"]).Value = this.adoUtil.FormatDbString(dbCmd.Connection, baseClassName);
				((IDataParameter)dbCmd.Parameters[paramPrefix + "ClassAttributeOrder"]).Value = orderIndex;

				try
				{
					dbCmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					string msg = String.Format("Error adding a lookup record.");
					ReportErrorMessage(msg, ex);
				}
			}
			else
			{
				// Finds the name of the earlier attribute that already took this key, for the
				// warning.
				string dupAttr = "";
				if (cd != null)
				{
					IClassAttributeMapInfo mapInfo = cd.ClassAttributeMap.LookupClassAttributeMapInfo(uniqueID);
					if (mapInfo != null)
					{
						IClassAttributeDefinition cad = cd.ClassAttributeDefinitions.Find(mapInfo.ClassAttributeDefinitionID);
						if (cad != null) { dupAttr = cad.Name; }
					}
				}
				
				string msg = String.Format("Warning: Skipped attribute \"{0}\" since it duplicates a previous referenced class attribute \"{1}.{2}\". mMDM does not currently support duplicate referenced class attributes.", fullClassName, cd.Name, dupAttr);
				// The skip is recorded in Errors and on the status event, but it does not stop the
				// walk.
				ReportErrorMessage(msg, null);
			}
		}

		/// <summary>
		/// Size rows add " (Array Size)" to both paths and do not go through dupCheck, so a
		/// repeated key reaches the database and its failure is reported in Errors.
		/// </summary>
		private void AddArraySizeLookupRecord(IDbCommand dbCmd, IClassDefinition baseCd, IClassDefinition cd, int uniqueID, string indexInfo, string pathName, string fullPath, int orderIndex)
		{
			string paramPrefix = this.adoUtil.ParameterNamePrefix;

			string baseClassName = String.Format("{0}.{1} (Array Size)", baseCd.Name, pathName);
			string fullClassName = String.Format("{0}.{1} (Array Size)", baseCd.Name, fullPath);

			long parentHashCode = ComputeFw11StringHashcode.GetHashCode(indexInfo);

			// Set the parameter values
			((IDataParameter)dbCmd.Parameters[paramPrefix + "fkBaseClassDefinitionID"]).Value = baseCd.ID;
			((IDataParameter)dbCmd.Parameters[paramPrefix + "fkClassDefinitionID"]).Value = cd.ID;
			((IDataParameter)dbCmd.Parameters[paramPrefix + "fkClassAttributeValueUniqueID"]).Value = uniqueID;
			((IDataParameter)dbCmd.Parameters[paramPrefix + "ParentHashCode"]).Value = parentHashCode;			
			((IDataParameter)dbCmd.Parameters[paramPrefix + "FullPath"]).Value = this.adoUtil.FormatDbString(dbCmd.Connection, fullClassName);
			((IDataParameter)dbCmd.Parameters[paramPrefix + "PathName"]).Value = this.adoUtil.FormatDbString(dbCmd.Connection, baseClassName);
			((IDataParameter)dbCmd.Parameters[paramPrefix + "ClassAttributeOrder"]).Value = orderIndex;

			try
			{
				dbCmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				string msg = String.Format("Error adding an array size lookup record.");
				ReportErrorMessage(msg, ex);
			}
		}


		/// <summary>
		/// Carries both progress lines and error messages; ReportErrorMessage also sends its
		/// messages here.
		/// </summary>
		public event StatusMessageDel OnStatusMessage;
	}
}
