/*
 * Builds the SQL scripts that drop and create the reporting views for one component, in SQL
 * Server, PostgreSQL or Oracle syntax, picked by the type of the AdoUtilities object given to
 * SetAdoUtil. CreateViewCommands and DropViewCommands return one script per view: the all-versions
 * A view always, then the last-published P view and the working W view when HasLastPublishedView
 * and HasWorkingView allow. Each create script goes through BuildSqlViewCommand, which writes a
 * drop, a CREATE header, and the columns and joins that the virtual GetSqlInfo collects. A
 * where-clause tying rows to a version view and a separator marker follow. Subclasses supply the
 * component and collection IDs and extend GetSqlInfo with their own tables and columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Belnelia.Enterprise;


namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    public abstract class OdmViewDefinition : IOdmViewDefinition
    {
        #region Class Data Members
        #region protected members
        /// <summary>
        /// Last part of every view name built by ViewName, e.g. Personnel in
        /// vAtBelrelioP000Personnel.
        /// </summary>
        protected string componentName;
        protected System.Type componentType;
        /// <summary>
        /// Middle part of the history table ATBPC{tableName}Hist that the where-clauses search; the
        /// two-argument constructor sets it to the component name.
        /// </summary>
        protected string tableName;
        /// <summary>
        /// Exposed through CreationOrder; 10 unless a subclass passes another value, e.g. 1 for the
        /// published-version view that the A views read.
        /// </summary>
        protected int creationOrder = 10;
        /// <summary>
        /// Must be set through SetAdoUtil before any command is built; while it is null,
        /// IsSqlServer and IsPostgreSql are false and Oracle syntax is produced.
        /// </summary>
        protected AdoUtilities adoUtil;
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Uses creation order 10 and the component name as the table name as well, so the Property
        /// views read history from ATBPCPropertyHist.
        /// </summary>
        public OdmViewDefinition(string componentName, Type componentType)
            : this(10, componentName, componentName, componentType)
        {
        }

        public OdmViewDefinition(int creationOrder, string tableName, string componentName, Type componentType)
        {
            this.creationOrder = creationOrder;
            this.tableName = tableName;
            this.componentName = componentName;
            this.componentType = componentType;
        }
        #endregion

        public int CreationOrder
        {
            get { return creationOrder; }
        }

        /// <summary>
        /// The object's type alone picks the dialect for all later output: SqlUtilities gives SQL
        /// Server, PostgreSqlUtilities gives PostgreSQL, anything else gives Oracle.
        /// </summary>
        public void SetAdoUtil(AdoUtilities adoUtil)
        {
            this.adoUtil = adoUtil;
        }

        protected string ViewVersion
        {
            // Fixed three-character segment placed in every view name, e.g. vAtBelrelioA000Personnel.
            get { return "000"; }
        }

        /// <summary>
        /// When false, neither the T3 published columns nor the A view's cross join to the
        /// published-version view are added; PublishedVersionsView turns it off because that view
        /// is itself the target of the join.
        /// </summary>
        protected virtual bool IsPublishableView
        {
            get { return true; }
        }

        protected bool IsSqlServer
        {
            get
            {
                if (adoUtil is SqlUtilities)
                    return true;
                else
                    return false;
            }
        }

        protected bool IsPostgreSql
        {
            get { return adoUtil is PostgreSqlUtilities; }
        }

        /// <summary>
        /// Appends the columns every view shares and the two user-name joins. The caller's lists
        /// may already hold the definition/history table pair (aliases T1 and T2), which must be
        /// the first join because joins are written in list order right after FROM.
        /// </summary>
        protected virtual void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            columnNames.Add("T1.ID");
            columnNames.Add("T1.Name");
            columnNames.Add("T1.GUID");
            columnNames.Add("T1.CreatedDateTime");
            columnNames.Add("T1.CreatedUserID");
            columnNames.Add("aUserDef1.UserName AS CreatedUserName");
            columnNames.Add("aUserDef1.UserDomain AS CreatedUserDomain");
            columnNames.Add("T2.fkVersionID as VersionID");
            columnNames.Add("T2.TimeBeg");
            columnNames.Add("T2.TimeEnd");
            columnNames.Add("T2.LastChangedDateTime");
            columnNames.Add("T2.LastChangedUserID");
            columnNames.Add("aUserDef2.UserName AS LastChangedUserName");
            columnNames.Add("aUserDef2.UserDomain AS LastChangedUserDomain");

            // Constant columns taken from the subclass, e.g. 170000 and 1 for PersonnelView.
            columnNames.Add(string.Format("{0} AS ComponentID", this.ComponenetID));
            columnNames.Add(string.Format("{0} AS CollectionID", this.CollectionID));
            // The braces go in as format arguments so string.Format does not read them as
            // placeholders; for component 170000, collection 1 and T1.ID 42 the column holds
            // {170000, 1, 42}. Only the concatenation operator and the number-to-text function
            // differ per dialect.
            if (IsSqlServer)
                columnNames.Add(string.Format("'{0}{1}, {2}, ' + ltrim(str(T1.ID)) + '{3}' AS Identifier", "{", this.ComponenetID, this.CollectionID, "}"));
            else if (IsPostgreSql)
                columnNames.Add(string.Format("'{0}{1}, {2}, ' || ltrim(text(T1.ID)) || '{3}' AS Identifier", "{", this.ComponenetID, this.CollectionID, "}"));
            else
                columnNames.Add(string.Format("'{0}{1}, {2}, ' || ltrim(to_char(T1.ID)) || '{3}' AS Identifier", "{", this.ComponenetID, this.CollectionID, "}"));

            if (IsPublishableView)
            {
                // viewType is A000, P000 or W000 here, so only the A and P views get these
                // columns; they read T3, the version view that the where-clauses cross join.
                if (viewType.StartsWith("A") || viewType.StartsWith("P"))
                {
                    // add published columns
                    columnNames.Add("T3.ID as PublishedVersionID");
                    columnNames.Add("T3.PublishedAt");
                    columnNames.Add("T3.NextPublishedTime");
                }
            }

            // Left outer joins keep rows whose creator or last changer has no user row; the names
            // then come out null.
            joins.Add("Left Outer Join\n\tAtBelrelioUserDefinitions aUserDef1 ON T1.CreatedUserID = aUserDef1.ID");
            joins.Add("Left Outer Join\n\tAtBelrelioUserDefinitions aUserDef2 ON T2.LastChangedUserID = aUserDef2.ID");
        }

        public virtual bool HasLastPublishedView
        {
            get { return true; }
        }

        public virtual bool HasWorkingView
        {
            get { return true; }
        }

        public virtual bool ValueView
        {
            get { return false; }
        }

        /// <summary>
        /// Joins vAtBelrelio, a type letter, ViewVersion and componentName. P and W come from the
        /// type; any other type gives V for value views and A otherwise, e.g.
        /// vAtBelrelioP000Personnel for Personnel's last-published view.
        /// </summary>
        public string ViewName(OdmViewType viewType)
        {
            if (viewType == OdmViewType.LastPublishedVersions)
            {
                return string.Format("vAtBelrelioP{0}{1}", this.ViewVersion, this.componentName);
            }
            else if (viewType == OdmViewType.WorkingVersions)
            {
                return string.Format("vAtBelrelioW{0}{1}", this.ViewVersion, this.componentName);
            }
            else if (ValueView)
            {
                return string.Format("vAtBelrelioV{0}{1}", this.ViewVersion, this.componentName);
            }
            else
                return string.Format("vAtBelrelioA{0}{1}", this.ViewVersion, this.componentName);
        }

        /// <summary>
        /// Writes the drop, then the CREATE header, the wrapped column list and the joins, and
        /// leaves the statement open so the caller can append a where-clause and a separator. SQL
        /// Server gets a plain Create in the dbo schema, relying on the drop before it; the other
        /// dialects use Create or Replace.
        /// </summary>
        protected void BuildSqlViewCommand(StringBuilder sb, string viewType, string viewName)
        {
            int lineLength = 0;
            string comma = "";
            string createCommand;
            string schemaName;

            List<string> columnNames = new List<string>();
            List<string> joins = new List<string>();

            if (IsSqlServer)
            {
                createCommand = "Create";
                schemaName = "dbo.";
            }
            else
            {
                createCommand = "Create or Replace";
                schemaName = "";
            }

			BuildDropViewCommand(sb, viewName);

			// build clean select statement
            sb.AppendFormat("{0} VIEW {1}{2}\nAS\nSELECT ", createCommand, schemaName, viewName);

            GetSqlInfo(viewType, columnNames, joins);
            // Name lengths add up, and once the total passes 50 a comma and newline are written
            // and the next comma is suppressed. T1.ID, T1.Name, T1.GUID and T1.CreatedDateTime
            // total 37; T1.CreatedUserID brings it to 53, so that column starts a new line and the
            // count restarts at 0 without it.
            foreach (string name in columnNames)
            {
                lineLength += name.Length;
                if (lineLength > 50)
                {
                    lineLength = 0;
                    sb.AppendFormat(",\n       ");
                    comma = "";
                }
                sb.AppendFormat("{0}{1}", comma, name);
                comma = ", ";
            }
            sb.AppendFormat("\nFROM ");

			// build from clause
			foreach (string join in joins)
            {
				// Each join is written as given, with only two spaces before it, so every entry
				// after the first must start with its own join keyword.
				sb.AppendFormat("  {0}", join);
            }
        }

		/// <summary>
		/// Builds the A view under the name from ViewName, and adds the published-version cross
		/// join only for publishable views.
		/// </summary>
		protected virtual void BuildAllPublishedSqlViewCommand(StringBuilder sb, string viewName)
		{
			BuildSqlViewCommand(sb, string.Format("A{0}", this.ViewVersion), ViewName(OdmViewType.AllVersions));
			if (IsPublishableView)
				this.AddAllPublishedWhereClause(sb);

			// add commands to seperate views
			this.AddViewSeperatorCommands(sb);
		}

		protected virtual void BuildPubSqlViewCommand(StringBuilder sb, string viewName)
		{
		    BuildSqlViewCommand(sb, string.Format("P{0}", this.ViewVersion), ViewName(OdmViewType.LastPublishedVersions));

			// add latest published version qualifier
			this.AddPublishedWhereClause(sb);

			// add commands to seperate views
			this.AddViewSeperatorCommands(sb);
		}

		protected virtual void BuildWrkSqlViewCommand(StringBuilder sb, string viewName)
		{
            BuildSqlViewCommand(sb, string.Format("W{0}", this.ViewVersion), ViewName(OdmViewType.WorkingVersions));

			// add latest working version qualifier
			this.AddWorkingWhereClause(sb);

			// add commands to seperate views
			this.AddViewSeperatorCommands(sb);
		}

		/// <summary>
		/// Called after each view's where-clause so the next statement in the script is separated
		/// in the current dialect.
		/// </summary>
		protected void AddViewSeperatorCommands(StringBuilder sb)
		{
            // On SQL Server GO ends the batch, because CREATE VIEW must be the only statement in
            // its batch. Oracle output uses a "--" line as the split marker instead; PostgreSQL's
            // ends the statement before it, so the written script runs as it stands.
            if (IsSqlServer)
                sb.Append("\n\nGO\nSET QUOTED_IDENTIFIER OFF\nSET ANSI_NULLS ON \nGO\n\n");
            else if (IsPostgreSql)
                sb.Append(";\n\n--\n\n");
            else
                sb.Append("\n\n--\n\n");
		}

		/// <summary>
		/// Returns one script per view, in the order A, P, W, clearing sb between them so no script
		/// carries another's text.
		/// </summary>
		public virtual string[] CreateViewCommands()
		{
			StringBuilder sb = new StringBuilder();
			List<string> commands = new List<string>();

			// create A view
			BuildAllPublishedSqlViewCommand(sb, string.Format("A{0}", ViewVersion));
			AddViewSeperatorCommands(sb);
			commands.Add(sb.ToString());
			sb.Length = 0;

            if (HasLastPublishedView)
            {
                // create P view
                BuildPubSqlViewCommand(sb, ViewName(OdmViewType.LastPublishedVersions));
                commands.Add(sb.ToString());
                sb.Length = 0;
            }

            if (HasWorkingView)
            {
                // create W view
                BuildWrkSqlViewCommand(sb, ViewName(OdmViewType.WorkingVersions));
                commands.Add(sb.ToString());
                sb.Length = 0;
            }

			return commands.ToArray();
		}

		/// <summary>
		/// Keeps, for each object, the history row of the latest version at or before T3's on the
		/// same branch. A row qualifies if its major is lower, or the major is equal and the minor
		/// lower, or both are equal and the release is not higher. With T3 at 2.1.3, rows at 1.5.0
		/// and 2.1.2 qualify and 2.2.0 does not. T2 must then be the row whose version-history ID
		/// is the largest of the qualifying ones.
		/// </summary>
		private void AddWorkingWhereClause(StringBuilder sb)
		{
			string schemaName = "";
			if (IsSqlServer)
				schemaName = "dbo.";

			sb.AppendFormat(" CROSS JOIN\n");
			sb.AppendFormat("       {0}vAtBelrelioW{1}Version T3\n", schemaName, this.ViewVersion);
			sb.AppendFormat("WHERE  (T2.fkVersionID = \n");
			sb.AppendFormat("       (SELECT  MAX(vh.fkID) \n");
			sb.AppendFormat("        FROM    ATBPCVersionHist vh, ATBPC{0}Hist oh \n", this.tableName);
			sb.AppendFormat("        WHERE   vh.fkID = oh.fkVersionID AND oh.fkID = T2.fkID AND ((vh.MajorVersion < T3.MajorVersion AND vh.BranchVersion = T3.BranchVersion) OR \n");
			sb.AppendFormat("               (vh.MajorVersion = T3.MajorVersion AND vh.MinorVersion < T3.MinorVersion AND vh.BranchVersion = T3.BranchVersion) OR \n");
			sb.AppendFormat("               (vh.MajorVersion = T3.MajorVersion AND vh.MinorVersion = T3.MinorVersion AND vh.ReleaseVersion <= T3.ReleaseVersion AND vh.BranchVersion = T3.BranchVersion))))");

		}

		/// <summary>
		/// Same version test as the working clause, measured against the last-published version
		/// view.
		/// </summary>
		private void AddPublishedWhereClause(StringBuilder sb)
		{
			string schemaName = "";
			if (IsSqlServer)
				schemaName = "dbo.";

			sb.AppendFormat(" CROSS JOIN\n");
			sb.AppendFormat("       {0}vAtBelrelioP{1}Version T3\n", schemaName, this.ViewVersion);
			sb.AppendFormat("WHERE  (T2.fkVersionID = \n");
			sb.AppendFormat("       (SELECT  MAX(vh.fkID) \n");
			sb.AppendFormat("        FROM    ATBPCVersionHist vh, ATBPC{0}Hist oh \n", this.tableName);
			sb.AppendFormat("        WHERE   vh.fkID = oh.fkVersionID AND oh.fkID = T2.fkID AND ((vh.MajorVersion < T3.MajorVersion AND vh.BranchVersion = T3.BranchVersion) OR \n");
			sb.AppendFormat("               (vh.MajorVersion = T3.MajorVersion AND vh.MinorVersion < T3.MinorVersion AND vh.BranchVersion = T3.BranchVersion) OR \n");
			sb.AppendFormat("               (vh.MajorVersion = T3.MajorVersion AND vh.MinorVersion = T3.MinorVersion AND vh.ReleaseVersion <= T3.ReleaseVersion AND vh.BranchVersion = T3.BranchVersion))))");
		}

		/// <summary>
		/// Joins every row of vAtBelrelioA000PublishedVersion, the A view that
		/// PublishedVersionsView builds. The A view therefore holds one row per object and
		/// published version: the object's history row current as of that version, under the same
		/// test as the working clause.
		/// </summary>
		private void AddAllPublishedWhereClause(StringBuilder sb)
		{
			string schemaName = "";
			if (IsSqlServer)
				schemaName = "dbo.";

			sb.AppendFormat(" CROSS JOIN\n");
			sb.AppendFormat("       {0}vAtBelrelioA{1}PublishedVersion T3\n", schemaName, this.ViewVersion);
			sb.AppendFormat("WHERE  (T2.fkVersionID = \n");
			sb.AppendFormat("       (SELECT  MAX(vh.fkID) \n");
			sb.AppendFormat("        FROM    ATBPCVersionHist vh, ATBPC{0}Hist oh \n", this.tableName);
			sb.AppendFormat("        WHERE   vh.fkID = oh.fkVersionID AND oh.fkID = T2.fkID AND ((vh.MajorVersion < T3.MajorVersion AND vh.BranchVersion = T3.BranchVersion) OR \n");
			sb.AppendFormat("               (vh.MajorVersion = T3.MajorVersion AND vh.MinorVersion < T3.MinorVersion AND vh.BranchVersion = T3.BranchVersion) OR \n");
			sb.AppendFormat("               (vh.MajorVersion = T3.MajorVersion AND vh.MinorVersion = T3.MinorVersion AND vh.ReleaseVersion <= T3.ReleaseVersion AND vh.BranchVersion = T3.BranchVersion))))");
		}

        /// <summary>
        /// Writes a drop that does nothing when the view is missing. Oracle gets a PL/SQL block
        /// that first counts the view in user_views; the name is upper-cased because Oracle stores
        /// unquoted names that way.
        /// </summary>
        protected void BuildDropViewCommand(StringBuilder sb, string viewName)
        {
            if (IsSqlServer)
            {
                sb.AppendFormat("if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsView') = 1)\n",
                    viewName);
                sb.AppendFormat("drop view [dbo].[{0}]\n", viewName);
                sb.Append("GO\n\n");
            }
            else if (IsPostgreSql)
            {
                // Views built on this one go with it; they are created again after it.
                sb.AppendFormat("drop view if exists {0} cascade;", viewName);
                sb.AppendFormat("\n--\n\n");
            }
            else
            {
                string tmpl = "declare cnt int; begin select count(*) into cnt from user_views where view_name='{0}'; if (cnt > 0) then execute immediate 'drop view {0}'; end if; end;";
                sb.AppendFormat(tmpl, viewName.ToUpper());
                sb.AppendFormat("\n--\n\n");
            }
        }


        /// <summary>
        /// Mirrors CreateViewCommands: one drop script for the A view, then one each for P and W
        /// when those views exist.
        /// </summary>
        public virtual string[] DropViewCommands()
        {
            string viewName;
            StringBuilder sb = new StringBuilder();
            List<string> commands = new List<string>();

            viewName = ViewName(OdmViewType.AllVersions);
            BuildDropViewCommand(sb, viewName);
            commands.Add(sb.ToString());
            sb.Length = 0;

            if (HasLastPublishedView)
            {
                viewName = ViewName(OdmViewType.LastPublishedVersions);
                BuildDropViewCommand(sb, viewName);
                commands.Add(sb.ToString());
                sb.Length = 0;
            }

            if (HasWorkingView)
            {
                viewName = ViewName(OdmViewType.WorkingVersions);
                BuildDropViewCommand(sb, viewName);
                commands.Add(sb.ToString());
                sb.Length = 0;
            }

            return commands.ToArray();
        }

        /// <summary>
        /// The marker placed between statements in the scripts above: GO lines on SQL Server, --
        /// lines on PostgreSQL and Oracle.
        /// </summary>
        public string SqlCommandSeperator
        {
            get
            {
                if (IsSqlServer)
                    return "GO";
                else
                    return "--";
            }
        }

        #region IOdmViewDefinition Members
        protected virtual string DefaultViewName
        {
            get { return ViewName(OdmViewType.AllVersions); }
        }

        public string Name
        {
            get { return DefaultViewName; }
        }

        /// <summary>
        /// Lists the default name first, then P and W when they exist, matching the order in which
        /// CreateViewCommands builds them.
        /// </summary>
        public string[] ViewNames
        {
            get
            {
                List<string> names = new List<string>();
                names.Add(this.Name);
                if (HasLastPublishedView)
                {
                    names.Add(ViewName(OdmViewType.LastPublishedVersions));
                }
                if (HasWorkingView)
                {
                    names.Add(ViewName(OdmViewType.WorkingVersions));
                }
                return names.ToArray();
            }
        }

        public Type AssociatedComponentType
        {
            get { return componentType; }
        }

        public string[] ColumnNames
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        #endregion

        #region Abstract members
        /// <summary>
        /// Feed the ComponentID, CollectionID and Identifier columns written by GetSqlInfo.
        /// </summary>
        protected abstract int ComponenetID { get; }
        protected abstract int CollectionID { get; }
        #endregion
    }
}
