namespace BelneLia.PME.ExcelAddin.Model
{
    /// <summary>
    /// The state handed to a thread pool callback: its payload (for example a category id).
    /// </summary>
    public class ThreadInput
    {
        public ThreadInput(object threadPayload)
        {
            ThreadPayload = threadPayload;
        }

        public object ThreadPayload { get; private set; }

        /// <summary>
        /// Set by the callback when it has finished.
        /// </summary>
        public System.Threading.ManualResetEvent ThreadIsDone { get; } = new System.Threading.ManualResetEvent(false);
    }
}
