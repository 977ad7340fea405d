/*
 * Defines the exception type for shell-specific failures, with the standard constructor set,
 * including one that restores the exception from serialized data.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class CommonShellException : Exception
    {
        public CommonShellException()
            : base()
        {
        }

        public CommonShellException(string message)
            : base(message)
        {
        }

        public CommonShellException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Binary serialization calls this constructor to rebuild the exception from stored info.
        /// </summary>
        protected CommonShellException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
