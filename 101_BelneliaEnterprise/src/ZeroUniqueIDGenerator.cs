using System;
using log4net;
using Belnelia.Enterprise;


namespace Belnelia.Enterprise
{
    /// <summary>
    /// A concrete implementation of the <see cref="IUniqueIDGenerator"/> interface
    /// that always returns an ID of zero.
    /// </summary>
    /// <remarks>
    /// Although it implements the <see cref="IUniqueIDGenerator"/> interface this object cannot
    /// generate new IDs. It is intended to be used by certain objects that need a default behavior
    /// for getting unique IDs to guarantee that the object always has an ID generator to use.
    /// </remarks>
    public class ZeroUniqueIDGenerator : IUniqueIDGenerator
    {
        /// <summary>
        /// The diagnostic logging object for the ZeroUniqueIDGenerator
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ZeroUniqueIDGenerator));

        /// <summary>
        /// Private reference to the one and only instance of this type.
        /// </summary>
        private static readonly ZeroUniqueIDGenerator instance = new ZeroUniqueIDGenerator();

        /// <summary>
        /// Gets the one and only instance of this type.
        /// </summary>
        public static ZeroUniqueIDGenerator Instance
        {
            // The private constructor makes this the only instance.
            get { return instance; }
        }

        /// <summary>
        /// A private constructor used to guarantee that there is only one possible instance
        /// of this type.
        /// </summary>
        private ZeroUniqueIDGenerator()
        {
        }

        /// <summary>
        /// Returns zero.
        /// </summary>
        /// <returns>
        /// The value zero always. 
        /// </returns>
        public int CreateID()
        {
            // Every call returns 0, so IDs from here repeat and act only as placeholders.
            return 0;
        }

        /// <summary>
        /// Throws <see cref="NoUniqueIDGeneratorException"/>.
        /// </summary>
        /// <param name="builder">
        /// Not used.
        /// </param>
        /// <exception cref="NoUniqueIDGeneratorException">
        /// This object cannot be used for generating IDs.
        /// </exception>
        public void CreateIdentity(IIdentityBuilder builder)
        {
            // Unlike CreateID, assigning an identity fails outright instead of handing out a
            // shared 0.
            throw LogHelper.Throwing(diagnosticLog,log4net.Core.Level.Info,null,"CreateIdentity",new NoUniqueIDGeneratorException());
        }

        /// <summary>
        /// Returns true indicating that ZeroUniqueIdGenerator is always offline.
        /// </summary>
        public bool IsOffline
        {
            get
            {
                // Reported as offline and already initialized, so callers neither reach a database
                // nor call UpdateMaxValue, which throws.
                return true;
            }
        }

        /// <summary>
        /// Always returns false indicating ZeroUniqueIDGenerator is always initialized.
        /// </summary>
        public bool NeedsInitialization
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Throws <see cref="InvalidOperationException"/>.
        /// </summary>
        /// <param name="max">Not used.</param>
        public void UpdateMaxValue(int max)
        {
            throw new InvalidOperationException("Max value can not be modified.");
        }


        /// <summary>
        /// Returns null. Zero Unique ID Generator does not have an associated IUniqueIdentityGenerator.
        /// </summary>
        public IUniqueIdentityGenerator ReferencedUniqueIdentityGenerator
        {
            // Callers must handle null here; there is no underlying generator to reach.
            get { return null; }
        }
    }
}
