/*
 * Holds one error record: a time, a source and a message, set once in the constructor and never
 * changed. Read-only properties expose them through IErrorLogEntry, and ToString renders them as a
 * single line.
 */
namespace Belnelia.BELRELIO.DynamicData
{
    using System;
    using Belnelia.BELRELIO.DataDefinition;

    public class ErrorLogEntry : IErrorLogEntry
    {
        private readonly DateTime time;
        private readonly string source;
        private readonly string errorMessage;

        public ErrorLogEntry(DateTime time, string source, string errorMessage)
        {
            this.time = time;
            this.source = source;
            this.errorMessage = errorMessage;
        }

        public DateTime Time
        {
            get { return this.time; }
        }

        public string ErrorSource
        {
            get { return this.source; }
        }

        public string ErrorMessage
        {
            get { return this.errorMessage; }
        }

        public override string ToString()
        {
            // The time uses the current culture's default DateTime format. A null source or
            // message shows as empty text between the quotes.
            return string.Format("{0} :: Source: '{1}'. Error: '{2}'", this.time, this.source, this.errorMessage);
        }
    }
}
