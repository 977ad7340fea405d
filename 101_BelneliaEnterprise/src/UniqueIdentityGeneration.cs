/*
 * Hands out identity generators keyed by connection string and sequence name, building each pair's
 * generator once per instance and returning the stored one on later calls.
 * RegisterIdentityGenerator searches the instance's generator list under a lock, so concurrent
 * callers with the same key get the same object. An empty connection string is accepted only when
 * the instance was built as disconnected, and such calls match only generators that also have no
 * connection string.
 */
using System;
using System.Collections;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Creates new ID generators as needed when these are requested,
    /// reusing a generator already registered for the same connection
    /// string and sequence name.
    /// </summary>
    public class UniqueIdentityGeneration : IUniqueIdentityGeneration
    {
        /// <summary>
        /// Fixed at construction; decides whether an empty connection string is allowed and is
        /// passed to every generator this instance creates.
        /// </summary>
        private readonly bool disconnected;
        private ArrayList generators = new ArrayList();

        public UniqueIdentityGeneration(bool disconnected)
        {
            this.disconnected = disconnected;
        }

        /// <summary>
        /// Create creator of unique non-redudant IDs.
        /// </summary>
        /// <param name="connectionString">connectionString used for RDB operations</param>
        /// <param name="sequenceName">Name of seqeunce in persistent storage</param>
        /// <returns>Object that must adhere to <see cref="IUniqueIdentityGenerator"/></returns>
        public IUniqueIdentityGenerator RegisterIdentityGenerator(
            string connectionString, string sequenceName)
        {
            UniqueIdentityGenerator theCreator = null;
            // Null and empty are treated alike: with disconnected false, either one throws before
            // the list is touched.
            if (connectionString == null || connectionString.Length == 0)
            {
                if (!this.disconnected)
                {
                    throw new InvalidOperationException("Connection String Required for Online UniqueIdentityGeneration.");
                }
            }
            lock (this)
            {
                for (int i = 0; i < generators.Count; i++)
                {
                    UniqueIdentityGenerator testGenerator =
                        generators[i] as UniqueIdentityGenerator;

                    // The two branches keep online and offline generators apart: a key with a
                    // connection string never matches a generator without one, and the reverse.
                    if (connectionString != null && connectionString.Length > 0)
                    {
                        if (testGenerator.ConnectionString.CompareTo(
                            connectionString) ==0 &&
                            testGenerator.SequenceName.CompareTo(sequenceName) == 0)
                        {
                            theCreator = testGenerator;
                            break;
                        }
                    }
                    else
                    {
                        if (testGenerator.ConnectionString == null ||
                        testGenerator.ConnectionString.Length == 0)
                        {
                            if (testGenerator.SequenceName.CompareTo(sequenceName) == 0)
                            {
                                theCreator = testGenerator;
                                break;
                            }
                        }
                    }
                }

                if (theCreator == null)
                {
                    theCreator = new UniqueIdentityGenerator(
                        connectionString, sequenceName, disconnected);

                    if (theCreator != null)
                    {
                        // Validate runs before Add, so a generator whose validation throws is not
                        // kept, and the next call with the same key builds a fresh one.
                        theCreator.Validate();
                        generators.Add(theCreator);
                    }
                }
            }

            return theCreator;

        }
    }
}
