/*
 * Holds the settings a target server keeps for one synch source, with defaults of not approved,
 * not auto-approved, disabled, BeginTime import and Ready status. XML serialization writes only
 * Approved, AutoApprove, Enabled and Name, while Folder, ImportTimeOption, LastError, LastSynch
 * and Status are XmlIgnore and live only in memory. ClearError removes the Error.txt marker from
 * Folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Principal;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.Enterprise;
using log4net.Core;

namespace Belnelia.BELRELIO.VersionPublish
{
    [Serializable]
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class SynchSourceForTarget
    {
        public SynchSourceForTarget()
        {
            this.Approved             = false;
            this.AutoApprove          = false;
            this.Enabled              = false;
            this.ImportTimeOption     = SynchImportTimeOption.BeginTime;
            this.Status               = SourceForTargetState.Ready;
        }


        #region Properties

        public bool Approved { get; set; }

        public bool AutoApprove { get; set; }

        public bool Enabled { get; set; }

        [XmlIgnore]
        public string Folder { get; set; }

        [XmlIgnore]
        public SynchImportTimeOption ImportTimeOption { get; set; }

        [XmlIgnore]
        public string LastError { get; set; }

        [XmlIgnore]
        public DateTime LastSynch { get; set; }

        public string Name { get; set; }

        [XmlIgnore]
        public SourceForTargetState Status { get; set; }

        #endregion


        #region Methods

        /// <summary>
        /// Clears an error indication for a SynchSourceForTarget.  This action
        /// is completed by deleting the Error.txt file.
        /// </summary>
        public void ClearError()
        {
            // Any failure while checking or deleting is swallowed, so a caller cannot tell whether
            // Error.txt is actually gone.
            try
            {
                // Folder is never serialized, so nothing is deleted until some other code has set
                // it for this instance.
                if (string.IsNullOrEmpty(this.Folder) == false)
                {
                    string fileName = Path.Combine(this.Folder, "Error.txt");
                    if (System.IO.File.Exists(fileName))
                    {
                        FileAttributes attrs = System.IO.File.GetAttributes(fileName);
                        // File.Delete refuses a read-only file, so only that bit is cleared first
                        // and the other attributes are kept.
                        if ((attrs & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            System.IO.File.SetAttributes(fileName, attrs & ~FileAttributes.ReadOnly);
                        }
                        System.IO.File.Delete(fileName);
                    }
                }
            }
            catch
            {
                // Suppress the exception.
            }
        }

        #endregion
    }
}
