using System;
using System.Data;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Referenced by the HostDefinition class to create new instances.
    /// </summary>
    /// <remarks>
    /// <b>Usage</b>
    /// <para>
    /// One should only need to use that Repository's Create methods 
    /// to create (see <see cref="Repository.CreateIdentity()"/>) or modify 
    /// (see <see cref="Repository.CreateModifiedIdentity(IIdentity,RepositoryItemVersion)"/>) items in the repository. 
    /// </para>
    /// <para>
    /// When one wants to change an item in a repository, he/she should never directly change the interface 
    /// to the item.
    /// Instead one should, 
    /// <ul>
    /// <li>Ask the repository to create a new version of the item using Repository.CreateModifiedIdentity. 
    /// The repository will return an identity and a builder with the previous versions settings 
    /// already filled in.</li>
    /// <li>One can then modify the elements of the builder which generated the Identifier then 
    /// ask the builder to generate a valid identifier reflecting the intended changes using 
    /// IIdentityBuilder.Create. If the builder was obtained as above then the newly generated 
    /// identifier will have the same LifetimeBegin as the 
    /// initial identifier.</li>
    /// <li>Submit that identifier to the builders repository using Repository.CheckOut.</li>
    /// <li>Once the modified identifier is successful submitted to the repository, one can obtain 
    /// a new, modified reference to the item using Repository.ResolveItem.</li>
    /// </ul>
    /// </para>
    /// </remarks>
    public class HostDefinitionBuilder : Belnelia.BELRELIO.Class.ClassedItemBuilder, IHostDefinitionBuilder
    {
        /// <summary>
        /// Logger for this class
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HostDefinitionBuilder));

        /// <summary>
        /// The name of the host referenced by this HostDefinition.
        /// </summary>
        private string computerName = string.Empty;

        /// <summary>
        /// Adapter configuration for the host.
        /// </summary>
        private string adapterConfiguration = string.Empty;

        /// <summary>
        /// Data refresh rate for the adapters.
        /// </summary>
        private int publishRate = 10;

        #region Constructors

        /// <summary>
        /// Constructor in which one supplies the repository to which one is directly associated.
        /// </summary>
        /// <param name="repository">The repository.</param>
        public HostDefinitionBuilder(IRepository repository)
            : base(
                repository
            )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HostDefinitionBuilder"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        public HostDefinitionBuilder(HostDefinitionBuilder source)
            : base(
                source
             )
        {
            // Copies the three host values from the source builder so the clone starts with the
            // same values but can then be edited independently.
            this.computerName = source.ComputerName;
            // The field is read directly rather than through the property, so the value is copied
            // without being trimmed again.
            this.adapterConfiguration = source.adapterConfiguration;
            this.publishRate = source.publishRate;
        }

        #endregion

        /// <summary>
        /// Copies the specified initial state.
        /// </summary>
        /// <param name="initialState">The initial state.</param>
        /// <remarks>
        /// It is assumed the initialState is a valid initial state and hence we do not 
        /// valid it.
        /// </remarks>
        public override void Copy(IIdentity initialState)
        {
            // The base copy runs first so base state is set before the cast below; a state that is
            // not an IHostDefinition throws InvalidCastException after the base has already been
            // changed.
            base.Copy(initialState);

            // The state is assumed valid and is not checked, so any values it holds, including
            // null strings, are taken as they are.
            var interfaceTypeState = (IHostDefinition)initialState;
            this.computerName = interfaceTypeState.ComputerName;
            this.adapterConfiguration = interfaceTypeState.AdapterConfiguration;
            this.publishRate = interfaceTypeState.PublishRate;
        }

        #region IHostDefinitionBuilder Members

        /// <summary>
        /// The type created by this HostDefinitionBuilder.
        /// </summary>
        /// <value></value>
        /// <remarks>
        /// Implementaions of this method must return the Type for the actual TimespanElement which 
        /// will be created when the builder's Create method is called.
        /// </remarks>
        public override Type CreatedType
        {
            // Reports the interface type rather than the concrete HostDefinition class.
            get { return typeof(IHostDefinition); }
        }

        /// <summary>
        /// Clears the timed data.
        /// </summary>
        /// <remarks>
        /// Resets the host values to their defaults after the base class has cleared its data.
        /// </remarks>
        public override void ClearTimedData()
        {
            // The defaults here must match the field initializers, an empty name, empty
            // configuration and a rate of 10, so a cleared builder equals a new one.
            base.ClearTimedData();
            this.computerName = string.Empty;
            this.adapterConfiguration = string.Empty;
            this.publishRate = 10;
        }

        /// <summary>
        /// Clones the builder by copy constructor.
        /// </summary>
        /// <returns>A clone of the builder.</returns>
        public override ITimespanElementBuilder Clone()
        {
            return new HostDefinitionBuilder(this);
        }

        /// <summary>
        /// Creates the data set.
        /// </summary>
        /// <param name="dataTable">The data table into which the schema will be generated</param>
        /// <param name="query">Optional parameters to restrict the set count</param>
        public override void CreateDataTable(DataTable dataTable, IQuery query)
        {
            // Only a null query is supported; any query makes this method throw.
            if (query == null)
            {
                // The base columns are added first, then the three host columns; FillDataRow
                // relies on these column names.
                base.CreateDataTable(dataTable, query);

                //Add the columns
                var computerNameColumn = new DataColumn(Constants.ComputerName, typeof(string));
                var adapterConfigurationColumn = new DataColumn(Constants.AdapterConfiguration, typeof(string));
                var publishColumn = new DataColumn(Constants.PublishRate, typeof(int));
                dataTable.Columns.Add(computerNameColumn);
                dataTable.Columns.Add(adapterConfigurationColumn);
                dataTable.Columns.Add(publishColumn);
            }
            else
            {
                // The exception is logged through LogHelper and then thrown to the caller.
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateDataTable",
                    new NotImplementedException(
                        "CreateDataSet does not support Querys yet. Pass a 'null' for the query argument.")
                    );
            }
        }

        /// <summary>
        /// Creates a new HostDefinition object.
        /// If called multiple times in succesion the same 
        /// item (one that is equal by value) will be returned (the builder does nothing 
        /// to force a difference between different products).
        /// </summary>
        /// <returns>A new HostDefinition object</returns>
        /// <remarks>
        /// WARNING: Beware of this behavior since it is likely to be different from using 
        /// the Repository.CreateIdentifier since the repository is able to recognize existing 
        /// items by LifetimeBegin.
        /// </remarks>
        public IHostDefinition CreateHostDefinition()
        {
            // Every call builds a new element from the current values, so repeated calls give
            // items that are equal by value.
            return (IHostDefinition)Create();
        }

        /// <summary>
        /// Creates a new ITimespanElement of the actual type created by this 
        /// builder.
        /// </summary>
        /// <param name="timespan">The timespan for which the item is valid</param>
        /// <param name="builder">Provides the data values for the new element.</param>
        /// <returns>The new ITimespanElement</returns>
        public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
        {
            // The builder passed in must implement IHostDefinitionBuilder, or the cast throws.
            return new HostDefinition(timespan, (IHostDefinitionBuilder)builder);
        }

        /// <summary>
        /// Gets or sets the name of the computer.
        /// </summary>
        /// <value>The name of the computer.</value>
        public string ComputerName
        {
            get { return this.computerName; }
            set { this.computerName = value; }
        }

        /// <summary>
        /// Gets or sets the adapter configuration.
        /// </summary>
        /// <value>The adapter configuration.</value>
        public string AdapterConfiguration
        {
            get { return this.adapterConfiguration; }
            // Trims surrounding whitespace before storing it, so a configuration of only spaces
            // becomes empty and then skips the XML check; a null value throws
            // NullReferenceException here.
            set { this.adapterConfiguration = value.Trim(); }
        }

        /// <summary>
        /// Gets or sets the publish rate.
        /// </summary>
        /// <value>The publish rate.</value>
        public int PublishRate
        {
            get { return this.publishRate; }
            set { this.publishRate = value; }
        }

        #endregion

        #region ITimespanElementBuilder Members

        /// <summary>
        /// Returns the proper beginTime to support this builder.
        /// </summary>
        /// <param name="beginTime">The begin time.</param>
        /// <returns>A fixed begin time of January 2, 1970.</returns>
        public override DateTime AdjustTimeBegin(DateTime beginTime)
        {
            // The requested time is ignored, so every host gets the same fixed begin time.
            return new DateTime(1970, 1, 2);
        }

        /// <summary>
        /// Returns the proper endTime to support this builder.
        /// </summary>
        /// <param name="endTime">The end time.</param>
        /// <returns>The endTime if it equals TimeBegin; otherwise DateTime.MaxValue.</returns>
        public override DateTime AdjustTimeEnd(DateTime endTime)
        {
            // just report the max or the start
            if (endTime == this.TimeBegin)
            {
                return endTime;
            }
            else
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Validates the item time.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="modifyTime">The modify time.</param>
        /// <returns>The LifetimeBegin of the item if there is one; otherwise the modifyTime</returns>
        protected override DateTime ValidateItemTime(ITimespanElement item, DateTime modifyTime)
        {
            if (item != null)
            {
                // An existing item keeps its own LifetimeBegin, so a modified version stays tied
                // to the original rather than to the modify time.
                return item.LifetimeBegin;
            }

            return modifyTime;
        }

        #endregion
    }
}
