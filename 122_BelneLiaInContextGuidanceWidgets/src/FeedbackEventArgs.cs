using System;

namespace BelneLia.InContextGuidance.Widgets
{
    /// <summary>
    /// Encapsulates the feedback prefix passed to the default implementation when the <see cref="InContextGuidanceButton"/> is executed.
    /// </summary>
    public class FeedbackEventArgs : EventArgs
    {
        /// <summary>
        /// The feedback prefix passed to the default implementation.
        /// </summary>
        public string FeedbackPrefix { get; }

        /// <summary>
        /// Creates a new instance of <see cref="FeedbackEventArgs"/>.
        /// </summary>
        /// <param name="feedbackPrefix">The feedback prefix passed to the default implementation.</param>
        public FeedbackEventArgs(string feedbackPrefix)
        {
            // Stored as given; the default feedback path can pass null or whitespace here, since
            // the prefix is then used unchanged as the url.
            FeedbackPrefix = feedbackPrefix;
        }
    }
}
