using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// The list of message records (errors, input, results, operation and notes messages) that
    /// EDRMessageTabs binds to the chosen category.
    /// </summary>
    public class MessageList : ListView
    {
    }
}
