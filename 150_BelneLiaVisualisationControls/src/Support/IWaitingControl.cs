namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// An interface for showing wait X.
    /// Note that the active boolean property is meant to start/stop the visible state but the underlying control handles the Busy state.
    /// </summary>
    public interface IWaitingControl
    {
        string Caption { get; set; }

        bool Active { get; set; }

        /// <summary>
        /// Returns a tag that is later passed to RemoveMessage to remove the same message.
        /// </summary>
        object AddMessage(string message);

        void RemoveMessage(object tag);

        void Clear();
    }
}
