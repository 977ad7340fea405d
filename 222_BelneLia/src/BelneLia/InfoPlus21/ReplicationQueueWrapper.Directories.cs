using System;

namespace BelneLia.InfoPlus21
{
    public sealed partial class ReplicationQueueWrapper
    {
        /// <summary>
        /// The InfoPlus.21 installation folder (SETCIM environment variable), read on first use.
        /// </summary>
        private string SetcimDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(m_setcimDirectory))
                {
                    m_setcimDirectory = Environment.GetEnvironmentVariable("SETCIM") ?? string.Empty;
                }
                return m_setcimDirectory;
            }
        }

        /// <summary>
        /// The folder of the replication queue files: the InfoPlus.21 group folder
        /// (SETCIM_GROUP_FOLDER_NAME environment variable), read on first use.
        /// </summary>
        private string QueueDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(m_queueDirectory))
                {
                    m_queueDirectory = Environment.GetEnvironmentVariable("SETCIM_GROUP_FOLDER_NAME") ?? string.Empty;
                }
                return m_queueDirectory;
            }
        }
    }
}
