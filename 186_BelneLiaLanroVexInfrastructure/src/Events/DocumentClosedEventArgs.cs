using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Carries no data; subscribers only need to know that a document closed.
    /// </summary>
    public class DocumentClosedEventArgs
    {
        //Currently we do not need to carry any data
        public DocumentClosedEventArgs()
        {

        }
    }
}
