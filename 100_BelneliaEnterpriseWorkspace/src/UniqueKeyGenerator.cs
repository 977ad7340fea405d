using System;
using System.Collections.Generic;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Workspace
{
    /// <summary>
    /// A class that generates Unique Keys scoped on a 'Key Sequence'. A supplied 'Key Sequence' defines a range of Unique Keys for 
    /// the Key Sequence. For example if the sequence is MyKeys then the keys that are generated for the MyKeys seqeuence are unique 
    /// for the sequence itself ... so there may be keys with the same value for different key sequences, but no keys generated for 
    /// the key sequence MyKeys will ever be the same.
    /// </summary>
    public class UniqueKeyGenerator : Belnelia.Enterprise.IUniqueKeyGenerator
    {
        /// <summary>
        /// Selects the generator ID prefix. Enum-based sequences and named sequences get different
        /// IDs, so the same text cannot collide between them.
        /// </summary>
        private readonly bool enumTypeSequence = false;
        private readonly string sequenceName;
        private readonly string uniqueStringFormat;
        private Belnelia.Enterprise.IUniqueIdentityGenerator identGenerator;

        /// <summary>
        /// A constructor that takes a Key Sequence name and defaults to no formatting for string keys.
        /// </summary>
        /// <param name="compServices">The instance of the Data Services Component for the Workspace being accessed.</param>
        /// <param name="dbConnectionString">The database connection string for the workspace database.</param>
        /// <param name="sequenceName">The Key Sequence name to use. The length of this name is limited to 75 characters.</param>
        public UniqueKeyGenerator(Belnelia.Enterprise.IComponentServices compServices, string dbConnectionString, string sequenceName)
        {
            if (compServices == null)
            {
                throw new System.ArgumentNullException("ComponentServices argument is required.", "compServices");
            }
            if (string.IsNullOrEmpty(dbConnectionString))
            {
                throw new System.ArgumentNullException("DBConnectionString argument is required.", "dbConnectionString");
            }
            if (string.IsNullOrEmpty(sequenceName))
            {
                throw new System.ArgumentNullException("SequenceName is required.", "sequenceName");
            }
            // The 75-character limit applies only to caller-given names. Enum-based names are
            // built and not checked.
            if (sequenceName.Length > 75)
            {
                throw new System.ArgumentException(string.Format("The 'sequenceName' argument is limited to 75 characters. The 'sequenceName' argument length is '{0}'.", sequenceName.Length), "sequenceName");
            }
            this.sequenceName = sequenceName;
            // This must run after sequenceName is set, because the generator ID is built from it.
            GetIdGenerator(compServices, dbConnectionString);
        }

        /// <summary>
        /// A constructor that takes a Key Sequence name and defaults to no formatting for string keys.
        /// </summary>
        /// <param name="compServices">The instance of the Data Services Component for the Workspace being accessed.</param>
        /// <param name="dbConnectionString">The database connection string for the workspace database.</param>
        /// <param name="keySequenceType">The enum value representing the 'Key Sequence'</param>
        public UniqueKeyGenerator(Belnelia.Enterprise.IComponentServices compServices, string dbConnectionString, Belnelia.Enterprise.ExternalKeySequenceTypes keySequenceType)
        {
            if (compServices == null)
            {
                throw new System.ArgumentNullException("ComponentServices argument is required.", "compServices");
            }
            if (string.IsNullOrEmpty(dbConnectionString))
            {
                throw new System.ArgumentNullException("DBConnectionString argument is required.", "dbConnectionString");
            }

            this.enumTypeSequence = true;
            // The format is "ExternalKeySequenceTypes_N", as in the formatted overload, so value 3
            // maps to the same sequence whether or not a format is passed.
            this.sequenceName = string.Format("ExternalKeySequenceTypes_{0}", (int)keySequenceType);
            GetIdGenerator(compServices, dbConnectionString);
        }

        /// <summary>
        /// A constructor that allows you to pass in a 'Unique Key Sequence' as well as a format string that will get used to convert the
        /// integer keys into strings. For example, passing in a format string of "{0:d5}" will return a string equasion to the mask 00###.
        /// If the key sequence has a value of 1 and format string is "{0:d10}" then the returned string would be "0000000001".
        /// </summary>
        /// <param name="compServices">The instance of the Data Services Component for the Workspace being accessed.</param>
        /// <param name="dbConnectionString">The database connection string for the workspace database.</param>
        /// <param name="sequenceName">The Key Sequence name to use. The length of this name is limited to 75 characters.</param>
        /// <param name="uniqueStringFormat">The String Format that will be used to Format the unique values.</param>
        public UniqueKeyGenerator(Belnelia.Enterprise.IComponentServices compServices, string dbConnectionString, string sequenceName, string uniqueStringFormat)
        {
            if (compServices == null)
            {
                throw new System.ArgumentNullException("ComponentServices argument is required.", "compServices");
            }
            if (string.IsNullOrEmpty(dbConnectionString))
            {
                throw new System.ArgumentNullException("DBConnectionString argument is required.", "dbConnectionString");
            }
            if (string.IsNullOrEmpty(sequenceName))
            {
                throw new System.ArgumentNullException("SequenceName is required.", "sequenceName");
            }
            if (sequenceName.Length > 75)
            {
                throw new System.ArgumentException(string.Format("The 'sequenceName' argument is limited to 75 characters. The 'sequenceName' argument length is '{0}'.", sequenceName.Length), "sequenceName");
            }

            // A null or empty format is allowed and means no formatting.
            ValidateUniqueStringFormat("uniqueStringFormat", uniqueStringFormat);

            this.sequenceName = sequenceName;
            this.uniqueStringFormat = uniqueStringFormat;
            GetIdGenerator(compServices, dbConnectionString);
        }

        /// <summary>
        /// A constructor that allows you to pass in a 'Unique Key Sequence' as well as a format string that will get used to convert the
        /// integer keys into strings. For example, passing in a format string of "{0:d5}" will return a string equasion to the mask 00###.
        /// If the key sequence has a value of 1 and format string is "{0:d10}" then the returned string would be "0000000001".
        /// </summary>
        /// <param name="compServices">The instance of the Data Services Component for the Workspace being accessed.</param>
        /// <param name="dbConnectionString">The database connection string for the workspace database.</param>
        /// <param name="keySequenceType">The enum value representing the 'Key Sequence'</param>
        /// <param name="uniqueStringFormat">The String Format that will be used to Format the unique values.</param>
        public UniqueKeyGenerator(Belnelia.Enterprise.IComponentServices compServices, string dbConnectionString, Belnelia.Enterprise.ExternalKeySequenceTypes keySequenceType, string uniqueStringFormat)
        {
            if (compServices == null)
            {
                throw new System.ArgumentNullException("ComponentServices argument is required.", "compServices");
            }
            if (string.IsNullOrEmpty(dbConnectionString))
            {
                throw new System.ArgumentNullException("DBConnectionString argument is required.", "dbConnectionString");
            }

            ValidateUniqueStringFormat("uniqueStringFormat", uniqueStringFormat);

            this.enumTypeSequence = true;
            this.sequenceName = string.Format("ExternalKeySequenceTypes_{0}", (int)keySequenceType);
            this.uniqueStringFormat = uniqueStringFormat;
            GetIdGenerator(compServices, dbConnectionString);
        }

        private void ValidateUniqueStringFormat(string argName, string stringFormat)
        {
            // Requires a placeholder for argument 0, so formats such as "{0}" and "{0:d5}"
            // both pass this check.
            if (!string.IsNullOrEmpty(stringFormat) && (stringFormat.IndexOf("{0") < 0))
            {
                throw new System.ArgumentException(string.Format("The '{0}' argument has to be a valid String.Format string. There is no '{1}0{2}' replacement argument in the {0} argument.", argName, "{", "}"), "uniqueStringFormat");
            }
        }

        private void GetIdGenerator(Belnelia.Enterprise.IComponentServices compServices, string dbConnectionString)
        {
            // cache the keys with the same cache name as the server. The seed manager is global but the cache is
            // per database connection and we need them to be in sync
            Belnelia.Enterprise.IUniqueIdentityGeneration identGeneratorService = (Belnelia.Enterprise.IUniqueIdentityGeneration)compServices.GetService(typeof(Belnelia.Enterprise.UniqueIdentityGeneration));
            if (identGeneratorService != null)
            {
                string generatorID;
                if (enumTypeSequence)
                {
                    // Example: sequence "MyKeys" becomes "ExternalKeyGen_Custom[MyKeys]", and the
                    // enum value 3 becomes "ExternalKeyGen_ExternalKeySequenceTypes_3".
                    generatorID = string.Format("ExternalKeyGen_{0}", this.sequenceName);
                }
                else
                {
                    generatorID = string.Format("ExternalKeyGen_Custom[{0}]", this.sequenceName);
                }
                identGenerator = identGeneratorService.RegisterIdentityGenerator(dbConnectionString, generatorID);
            }
            if (identGenerator == null)
            {
                throw new System.InvalidOperationException(string.Format("Was not able to create UniqueKeyGenerator for KeySequence '{0}'.", this.sequenceName));
            }
        }

        #region IUniqueKeyGenerator Members
        /// <summary>
        /// Generates the specified number of numerical keys for the active Key Sequence and returns the
        /// formatted keys as an array of strings.
        /// </summary>
        /// <param name="formatString">The String.Format string to format the returned array of keys.</param>
        /// <param name="numberOfKeys">The number of keys to generate for the active Key Sequence.</param>
        /// <returns>An array of the generated and formatted keys.</returns>
        public string[] GenerateFormattedStringKeys(string formatString, int numberOfKeys)
        {
            // An empty format passes validation and falls back to the constructor format or to
            // plain digits.
            ValidateUniqueStringFormat("formatString", formatString);
            return FormatIDs(GenerateKeys(numberOfKeys), formatString);
        }

        /// <summary>
        /// Generates the specified number of numerical keys for the active Key Sequence and returns the
        /// generated keys as an array of integers.
        /// </summary>
        /// <param name="numberOfKeys">The number of keys to generate for the active Key Sequence.</param>
        /// <returns>An array of the generated keys.</returns>
        public int[] GenerateKeys(int numberOfKeys)
        {
            return identGenerator.CreateUniqueIDs(numberOfKeys);
        }

        /// <summary>
        /// Generates the specified number of numerical keys for the active Key Sequence and returns the
        /// generated and formatted keys as an array of strings.
        /// </summary>
        /// <param name="numberOfKeys">The number of keys to generate for the active Key Sequence.</param>
        /// <returns>An array of the generated and formatted keys.</returns>
        public string[] GenerateStringKeys(int numberOfKeys)
        {
            return FormatIDs(GenerateKeys(numberOfKeys), null);
        }

        /// <summary>
        /// Returns the current Key Sequence Name.
        /// </summary>
        public string SequenceName
        {
            get
            {
                return this.sequenceName;
            }
        }
        #endregion

        /// <summary>
        /// Format an array of ids first on the format string and then a second format using the
        /// unique string format. If neither format is available then return the plain string of the id.
        /// </summary>
        private string[] FormatIDs(int[] ids, string formatString)
        {
            List<string> idStrings = new List<string>();
            foreach (int id in ids)
            {
                // The per-call format wins over the constructor format. Example: id 7 with "K{0}"
                // gives "K7", and with no format at all gives "7".
                if (!string.IsNullOrEmpty(formatString))
                {
                    idStrings.Add(string.Format(formatString, id));
                }
                else
                {
                    if (!string.IsNullOrEmpty(uniqueStringFormat))
                    {
                        idStrings.Add(string.Format(uniqueStringFormat, id));
                    }
                    else
                    {
                        idStrings.Add(id.ToString());
                    }
                }
            }
            return idStrings.ToArray();
        }
    }
}
