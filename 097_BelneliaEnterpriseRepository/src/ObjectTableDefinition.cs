using System;
using System.Data;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Holds a table's name, alias and join text, and the insert, update and delete SQL and
    /// commands that callers fill in later.
    /// </summary>
    public class ObjectTableDefinition
    {
        private int index;
        private string name;
        private string  alias;
        private string joinStatement;
        private string insertStatement;
        private string updateStatement;
        /// <summary>
        /// Commands are set from outside and held by reference; this class neither creates nor
        /// disposes them.
        /// </summary>
        private IDbCommand insertCommand;
        private IDbCommand updateCommand;
        private IDbCommand deleteCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectTableDefinition"/> class.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="name">The name.</param>
        /// <param name="alias">The alias.</param>
        public ObjectTableDefinition(int index, string name, string alias, string joinStatement)
        {
            this.index = index;
            this.name = name;
            this.alias = alias;
            this.joinStatement = joinStatement;

        }
      
        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index
        {
            get { return index; }
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return name; }
        }
        /// <summary>
        /// Gets the alias.
        /// </summary>
        /// <value>The alias.</value>
        public string Alias
        {
            get { return alias; }
        }
       
        /// <summary>
        /// Gets the join statement.
        /// </summary>
        /// <value>The join statement.</value>
        public string JoinStatement
        {
            get { return joinStatement; }
        }
        /// <summary>
        /// Gets or sets the insert statement.
        /// </summary>
        /// <value>The insert statement.</value>
        public string InsertStatement
        {
            get { return insertStatement; }
            set { insertStatement = value; }
        }
        /// <summary>
        /// Gets or sets the update statement.
        /// </summary>
        /// <value>The update statement.</value>
        public string UpdateStatement
        {
            get { return updateStatement; }
            set { updateStatement = value; }
        }
        /// <summary>
        /// Gets or sets the insert command.
        /// </summary>
        /// <value>The insert command.</value>
        public IDbCommand InsertCommand
        {
            get { return insertCommand; }
            set { insertCommand = value; }
        }
        /// <summary>
        /// Gets or sets the update command.
        /// </summary>
        /// <value>The update command.</value>
        public IDbCommand UpdateCommand
        {
            get { return updateCommand; }
            set { updateCommand = value; }
        }

        /// <summary>
        /// Gets or sets the delete command.
        /// </summary>
        /// <value>The delete command.</value>
        public IDbCommand DeleteCommand
        {
            get { return deleteCommand; }
            set { deleteCommand = value; }
        }
    }
}
