using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle updated custom table event
    /// </summary>
    public class RecordUpdatedCustomTableEventArgs
    {
        /// <summary>
        /// Event Argument for custom table path property
        /// </summary>
        public string CustomTablePath { get; set; }

        /// <summary>
        /// Parameterized constructor for updated custom table event
        /// </summary>
        /// <param name="strCustomTablePath">
        /// string to hold custom tabe path property
        /// </param>
        public RecordUpdatedCustomTableEventArgs(string strCustomTablePath)
        {
            // Stored as given; the path is not validated here.
            CustomTablePath = strCustomTablePath;
        }
    }

    /// <summary>
    /// Event class for updated custom table event
    /// </summary>
    public class RecordUpdatedCustomTableEvent : RoutedCompositePresentationEvent<RecordUpdatedCustomTableEventArgs>
    {
    }
}
