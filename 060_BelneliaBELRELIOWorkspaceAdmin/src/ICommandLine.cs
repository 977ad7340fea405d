using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// This interface exposes the command line properties.
    /// </summary>
    public interface ICommandLine
    {
        /// <summary>
        /// The create database flag
        /// </summary>
        bool Create { get; }

        /// <summary>
        /// The help display flag
        /// </summary>
        bool Help { get; }

        /// <summary>
        /// The log mode
        /// </summary>
        string Log { get; }

        /// <summary>
        /// The upgrade flag
        /// </summary>
        bool Upgrade { get; }

        /// <summary>
        /// The work space selection string
        /// </summary>
        string WorkSpace { get; }
    }
}
