using System;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Contains information about a CXS adapter.
    /// </summary>
    [Serializable()]
    public class CxsAppInfo
    {
        /// <summary>Holds the name of the application</summary>
        private string _AppName;

        /// <summary>Holds the file extensions for the application</summary>
        private String[] _FileExtensions;

        /// <summary>
        /// Holds the filters that describes the application (mainly used for open/save dialog boxes)
        /// </summary>
        private String _FileFilter;

        /// <summary>
        /// Holds a list of the installed versions of the application
        /// </summary>
        private String[] _InstalledVersions;

        /// <summary>Initializes a new instance of the <see cref="CxsAppInfo"/> class.</summary>
        public CxsAppInfo()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="CxsAppInfo"/> class.</summary>
        /// <param name="appName">Application name</param>
        /// <param name="fileExtensions">Application file extensions</param>
        /// <param name="fileFilter">Application file filter</param>
        /// <param name="installedVersions">Application installed versions</param>
        public CxsAppInfo(String appName, String[] fileExtensions, String fileFilter, String[] installedVersions)
        {
            _AppName = appName;
            _FileFilter = fileFilter;

            // Arrays are copied so later changes by the caller cannot alter this instance; null
            // leaves the count at zero.
            if (fileExtensions != null)
            {
                _FileExtensions = new String[fileExtensions.Length];
                // Only the array is copied; the strings are immutable, so this is a full copy in
                // effect.
                fileExtensions.CopyTo(_FileExtensions, 0);
            }

            if (installedVersions != null)
            {
                _InstalledVersions = new String[installedVersions.Length];
                installedVersions.CopyTo(_InstalledVersions, 0);
            }
        }

        /// <summary>Gets or sets the name of the application</summary>
        /// <value>The name of the application.</value>
        public String AppName
        {
            get
            {
                return _AppName;
            }

            set
            {
                _AppName = value;
            }
        }

        /// <summary>Gets the number of supported file extensions.</summary>
        /// <value>The count of the file extensions.</value>
        public Int32 FileExtensionsCount
        {
            get
            {
                if (_FileExtensions == null)
                {
                    return 0;
                }

                return _FileExtensions.Length;
            }
        }

        /// <summary>
        /// Gets the file extension for the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public String FileExtensions(Int32 index)
        {
            // Bounds are checked against the count, so an instance with no extensions rejects
            // every index.
            if (index < 0 || index >= FileExtensionsCount)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            return _FileExtensions[index];
        }

        /// <summary>
        /// Gets or sets the file filter.
        /// </summary>
        /// <value>The file filter.</value>
        public String FileFilter
        {
            get
            {
                return _FileFilter;
            }

            set
            {
                _FileFilter = value;
            }
        }

        /// <summary>
        /// Gets the number of installed versions.
        /// </summary>
        /// <value>The count of the installed versions.</value>
        public Int32 InstalledVersionsCount
        {
            get
            {
                if (_InstalledVersions == null)
                {
                    return 0;
                }

                return _InstalledVersions.Length;
            }
        }

        /// <summary>
        /// Gets the installed version for the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>String.</returns>
        public String InstalledVersions(Int32 index)
        {
            // Same rule as FileExtensions: out of range, or any index when none are stored,
            // throws.
            if (index < 0 || index >= InstalledVersionsCount)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            return _InstalledVersions[index];
        }
    }
}
