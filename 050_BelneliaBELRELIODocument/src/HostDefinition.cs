using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Security.Permissions;

namespace Belnelia.BELRELIO.Document
{
    /// <summary>
    /// Represents a host computer and its adapter configuration.
    /// </summary>
    [Serializable()]
    public class HostDefinition : Belnelia.BELRELIO.Class.ClassedItem, IHostDefinition
    {
        /// <summary>
        /// Logger for this class
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HostDefinition));

        /// <summary>
        /// The name of the host computer.
        /// </summary>
        private readonly string computerName;

        /// <summary>
        /// Configuration for the adapters on this host.
        /// </summary>
        private readonly string adapterConfiguration;

        /// <summary>
        /// Publish update frequency for data items on the host.
        /// </summary>
        private readonly int publishRate;

        /// <summary>
        /// Initializes a new instance of the <see cref="HostDefinition"/> class.
        /// </summary>
        /// <param name="timespan">The timespan.</param>
        /// <param name="builder">The builder.</param>
        internal HostDefinition(Timespan timespan, IHostDefinitionBuilder builder)
            : base(
                timespan, builder
            )
        {
            // All three values are copied from the builder at construction and never change
            // afterwards, so later edits to the builder do not reach an existing definition.
            this.computerName = builder.ComputerName;
            this.adapterConfiguration = builder.AdapterConfiguration;
            this.publishRate = builder.PublishRate;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HostDefinition"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected HostDefinition(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // These keys must match the ones written in GetObjectData; renaming a constant on one
            // side only makes restoring a saved host fail.
            this.computerName = (string)info.GetValue(Constants.ComputerName, typeof(string));
            this.adapterConfiguration = (string)info.GetValue(Constants.AdapterConfiguration, typeof(string));
            this.publishRate = (int)info.GetValue(Constants.PublishRate, typeof(int));
        }

        /// <summary>
        /// The demand requires the caller to hold serialization formatter permission before the
        /// host's fields are exposed through the serialization info.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base values are written first, so the base keys and these three keys share one
            // serialization info and must not collide.
            base.GetObjectData(info, context);
            info.AddValue(Constants.ComputerName, this.computerName);
            info.AddValue(Constants.AdapterConfiguration, this.adapterConfiguration);
            info.AddValue(Constants.PublishRate, this.publishRate);
        }

        /// <summary>
        /// Compares to the.
        /// </summary>
        /// <param name="crBuilder">The compare result builder.</param>
        /// <param name="baseItemIsNew">if set to <c>true</c> [base item is new].</param>
        /// <param name="reportOnlyDifferences">if set to <c>true</c> [report only differences].</param>
        protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

            // The compared item is treated as a host only when it implements IHostDefinition;
            // otherwise item stays null and each property is compared against null.
            object item = null;
            IHostDefinition otherItem = null;
            if(crBuilder.ComparedItem.Item is IHostDefinition)
            {
                otherItem = (IHostDefinition)crBuilder.ComparedItem.Item;
            }

            if(otherItem != null)
            {
                // Item is reused for each property but only overwritten when otherItem is present,
                // which is safe because it is either always set or always null.
                item = otherItem.ComputerName;
            }

            this.ComparePropertyValue(crBuilder, null, "ComputerName", this.computerName, item, baseItemIsNew,
                reportOnlyDifferences);

            if (otherItem != null)
            {
                item = otherItem.AdapterConfiguration;
            }

            this.ComparePropertyValue(crBuilder, null, "AdapterConfiguration", this.adapterConfiguration, item, baseItemIsNew,
                reportOnlyDifferences);

            if (otherItem != null)
            {
                // The publish rate is boxed into an object here, so the comparison sees an int on
                // both sides only when the other item is a host.
                item = otherItem.PublishRate;
            }

            this.ComparePropertyValue(crBuilder, null, "PublishRate", this.publishRate, item, baseItemIsNew,
                reportOnlyDifferences);

        }

        /// <summary>
        /// Fills the data row with native values.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <remarks>
        /// You are responsible to provide correct types for the dataRow's column types.
        /// Use CreateDataTable to create a prototype for the dataRow.
        /// </remarks>
        public override void FillDataRow(DataRow dataRow)
        {
            base.FillDataRow(dataRow);

            // Each column is written only if the table has it, so a row built from a narrower
            // table silently skips that value instead of throwing.
            if (dataRow.Table.Columns.Contains(Constants.ComputerName))
            {
                dataRow[Constants.ComputerName] = this.computerName;
            }
            if (dataRow.Table.Columns.Contains(Constants.AdapterConfiguration))
            {
                dataRow[Constants.AdapterConfiguration] = this.adapterConfiguration;
            }
            if (dataRow.Table.Columns.Contains(Constants.PublishRate))
            {
                dataRow[Constants.PublishRate] = this.publishRate;
            }

        }

        /// <summary>
        /// Validates this host.
        /// </summary>
        /// <param name="queryProcessor">The query processor.</param>
        /// <param name="identifierFactory">The identifier factory.</param>
        /// <param name="listener">The listener.</param>
        /// <returns>
        /// A value indicating whether this item is valid.
        /// </returns>
        /// <remarks>
        /// This version of the method checks the following for this item:
        /// ComputerName must not be null or empty, 
        /// AdapterConfiguration, if given, must be valid XML.
        /// </remarks>
        public override bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {
            // Starts from the base result and only ever sets it to false, so one failed check
            // cannot be undone by a later passing one.
            bool result = base.ValidateElement(queryProcessor, identifierFactory, listener);
            IIdentifier identifier = null;
            // Both null and empty count as missing; a name of only spaces passes this check.
            if (string.IsNullOrEmpty(this.computerName))
            {
                // The factory is optional; without one the item builds its own identifier for the
                // error.
                if (identifierFactory != null)
                {
                    identifier = identifierFactory.CreateIdentifier(this);
                }
                else
                {
                    identifier = this.CreateIdentifier();
                }

                var e = new ValidationException(
                    identifier,
                    "ComputerName Error.",
                    "ComputerName property is required."
                    );
                result = false;
                // The result is false whether or not a listener exists; the listener only decides
                // whether the error is reported.
                if (listener != null)
                {
                    listener.RaiseEvent(e, this);
                }
            }

            // An empty or null configuration is allowed and skips the XML check entirely.
            if(!string.IsNullOrEmpty(this.adapterConfiguration))
            {
                try
                {
                    var document = new XmlDocument();
                    // Clearing the resolver keeps the parse from fetching external entities or
                    // DTDs while checking the configuration.
                    document.XmlResolver = null;
                    // The document is loaded only to test that it parses; it is thrown away
                    // afterwards.
                    document.LoadXml(this.adapterConfiguration);
                }
                catch(Exception ex)
                {
                    if (identifierFactory != null)
                    {
                        identifier = identifierFactory.CreateIdentifier(this);
                    }
                    else
                    {
                        identifier = this.CreateIdentifier();
                    }

                    var errorMsg = string.Format("The Adapter Configuration string is not valid XML. Error: {0}",ex.Message);

                    var e = new ValidationException(
                        identifier,
                        "AdapterConfiguration Error.",
                        errorMsg
                        );
                    result = false;
                    if (listener != null)
                    {
                        listener.RaiseEvent(e, this);
                    }

                }
            }

            return result;
        }

        #region iHostDefinition Members

        /// <summary>
        /// Gets the name of the computer.
        /// </summary>
        /// <value>The name of the computer.</value>
        public string ComputerName
        {
            get { return this.computerName; }
        }

        /// <summary>
        /// Gets the adapter configuration.
        /// </summary>
        /// <value>The adapter configuration.</value>
        public string AdapterConfiguration
        {
            get { return this.adapterConfiguration; }
        }

        /// <summary>
        /// Gets the publish rate.
        /// </summary>
        /// <value>The publish rate.</value>
        public int PublishRate
        {
            get { return this.publishRate; }
        }

        #endregion

    }
}
