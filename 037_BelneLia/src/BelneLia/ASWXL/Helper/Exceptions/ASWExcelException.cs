/*
 * Declares an exception type whose constructors pass message and cause unchanged to
 * System.Exception.
 */
using System;

namespace BelneLia.ASWXL.Helper.Exceptions
{
    public class ASWExcelException : Exception
    {
        public ASWExcelException()
        {
        }

        public ASWExcelException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception available as InnerException when wrapping another failure.
        /// </summary>
        public ASWExcelException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
