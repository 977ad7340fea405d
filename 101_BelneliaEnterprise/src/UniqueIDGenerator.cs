using System;

using log4net;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// A concrete implementation of the <see cref="IUniqueIDGenerator"/> interface.
    /// </summary>
    public class UniqueIDGenerator : IUniqueIDGenerator
    {
        /// <summary>
        /// The diagnostic logging object for the UniqueIDGenerator.
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(UniqueIDGenerator));

        /// <summary>
        /// Reference to the ID generator that will be used to assign new ID numbers and build new objects.
        /// </summary>
        private IUniqueIdentityGenerator identGenerator;

        /// <summary>
        /// Constructor that builds a UniueIDGenerator object based upon an IUniqueIdentityGenerator object.
        /// </summary>
        /// <param name="identGenerator">
        /// An IUniqueIdentityGenerator object that will be used to generate unique ID numbers.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if the <paramref name="identGenerator"/> is a null value.
        /// </exception>
        public UniqueIDGenerator(IUniqueIdentityGenerator identGenerator)
        {
            // Checked once here so every later call can use identGenerator without a null test.
            if (identGenerator == null)
            {
                throw LogHelper.Throwing(diagnosticLog,log4net.Core.Level.Info,null,"Constructor",new ArgumentNullException("identGenerator"));
            }
            this.identGenerator = identGenerator;
        }

        /// <summary>
        /// Assigns a new identity to a given <see cref="IIdentityBuilder"/> object.
        /// </summary>
        /// <param name="builder">
        /// The <see cref="IIdentityBuilder"/> object that will receive the new identity.
        /// </param>
        public void CreateIdentity(IIdentityBuilder builder)
        {
            // Each call draws a new number and a new Guid. The ID is drawn before the call on
            // builder, so a null builder still uses up one ID before NullReferenceException is
            // thrown.
            builder.SetIdentity(identGenerator.Create, Guid.NewGuid());
        }

        /// <summary>
        /// Creates and returns a unique ID number on demand.
        /// </summary>
        /// <returns>
        /// A unique ID number.
        /// </returns>
        public int CreateID()
        {
            // Create is a property: every read reserves a new ID, and it throws
            // InvalidOperationException while the generator is in Manual mode.
            return this.identGenerator.Create;
        }


        /// <summary>
        /// Returns true if the Unique ID Generator is operating in disconnected mode.
        /// </summary>
        public bool IsOffline
        {
            get
            {
                return this.identGenerator.IsOffline;
            }
        }


        /// <summary>
        /// Returns true if the Unique ID Generator needs to be initialized. Calling CreateID when NeedsInitialization is true will 
        /// result in an exception.
        /// </summary>
        public bool NeedsInitialization
        {
            get
            {
                return identGenerator.NeedsInitialization;
            }
        }


        /// <summary>
        /// Updates the maximum value of an Unique ID Generator that does not connect to a database.
        /// </summary>
        /// <param name="max">The new last used ID value</param>
        public void UpdateMaxValue(int max)
        {
            // With a UniqueIdentityGenerator behind it, this has effect only for a disconnected
            // generator that still needs initialization; otherwise it is ignored.
            identGenerator.UpdateMaxValue(max);
        }

        /// <summary>
        /// Returns the IUniqueIdentityGenerator owned by this UniqueIDGenerator.
        /// </summary>
        public IUniqueIdentityGenerator ReferencedUniqueIdentityGenerator
        {
            get { return this.identGenerator; }
        }
    }
}
