/*
 * Declares named version strings and a list of supported versions ordered from newest to oldest.
 * The list holds all eighteen constants declared here, from "V12.0" down to "2006.5", and is
 * exposed only as an IEnumerable.
 */
using System.Collections.Generic;

namespace BelneLia.CydaRa
{
    public static class CxsStandardVersions
    {
        public const string IxreRio20065 = "2006.5";
        public const string IxreRioV70 = "V7.0";
        public const string IxreRioV71 = "V7.1";
        public const string IxreRioV72 = "V7.2";
        public const string IxreRioV73 = "V7.3";
        /// <summary>
        /// The field name and its value differ: IxreRioV74 holds "V7.3.2".
        /// </summary>
        public const string IxreRioV74 = "V7.3.2";
        public const string IxreRioV80 = "V8.0";
        public const string IxreRioV82 = "V8.2";
        public const string IxreRioV83 = "V8.3";
        public const string IxreRioV84 = "V8.4";
        public const string IxreRioV86 = "V8.6";
        public const string IxreRioV88 = "V8.8";
        public const string IxreRioV882 = "V8.8.2";
        public const string IxreRioV90 = "V9.0";
        public const string IxreRioV91 = "V9.1";
        public const string IxreRioV100 = "V10.0";
        public const string IxreRioV110 = "V11.0";
        public const string IxreRioV120 = "V12.0";



        /// <summary>
        /// Entries run newest first; IxreRioV74, which holds "V7.3.2", sits between V8.0 and V7.3
        /// to match its value rather than its name.
        /// </summary>
        private static List<string> _commonSupportedVersions = new List<string>(
            new string[] {
                IxreRioV120,
                IxreRioV110,
                IxreRioV100,
                IxreRioV91,
                IxreRioV90,
                IxreRioV882,
                IxreRioV88,
                IxreRioV86,
                IxreRioV84,
                IxreRioV83,
                IxreRioV82,
                IxreRioV80,
                IxreRioV74,
                IxreRioV73,
                IxreRioV72,
                IxreRioV71,
                IxreRioV70,
                IxreRio20065
            });

        /// <summary>
        /// Every call returns the same list instance, typed as IEnumerable&lt;string&gt; so that
        /// Add and Remove are not exposed.
        /// </summary>
        public static IEnumerable<string> CommonSupportedVersions { 
            get
            {
                return _commonSupportedVersions;
            }
        }
    }
}
