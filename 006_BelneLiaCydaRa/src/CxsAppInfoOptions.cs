using System;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Options used to query for the list of available adapters on the system.
    /// </summary>
    [Serializable()]
    public class CxsAppInfoOptions
    {
        /// <summary>
        /// Holds the application name
        /// </summary>
        private String _ApplicationName;

        /// <summary>
        /// Holds the remoting requirements
        /// </summary>
        private CxsRemotingRequirements _Remoting;

        /// <summary>
        /// Indicates whether installed versions should be available or not
        /// </summary>
        private Boolean _CheckInstalledVersions;

        /// <summary>Initializes a new instance of the <see cref="CxsAppInfoOptions"/> class.</summary>
        public CxsAppInfoOptions()
        {
            // Remoting is created here and has no setter, so callers change its properties but
            // never replace it; CxsServices relies on it being non-null.
            _Remoting = new CxsRemotingRequirements();
            // Checking installed versions is on by default; turning it off has to be asked for.
            _CheckInstalledVersions = true;
        }

        /// <summary>Gets or sets the name of the application.</summary>
        /// <value>The name of the application.</value>
        public String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }

            set
            {
                _ApplicationName = value;
            }
        }

        /// <summary>
        /// Gets the remoting requirements
        /// </summary>
        public CxsRemotingRequirements Remoting
        {
            get { return _Remoting; }
        }

        /// <summary>
        /// Indicates whether installed versions should be available or not
        /// </summary>
        public Boolean CheckInstalledVersions
        {
            get
            {
                return _CheckInstalledVersions;
            }

            set
            {
                _CheckInstalledVersions = value;
            }
        }
    }
}
