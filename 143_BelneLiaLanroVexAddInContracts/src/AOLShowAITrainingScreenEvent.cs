/*
 * Event whose argument type, AOLShowAITrainingScreenEventArgs, declares no members, so it carries
 * only the notification.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.AddInContracts
{
    public class AOLShowAITrainingScreenEvent : RoutedCompositePresentationEvent<AOLShowAITrainingScreenEventArgs>
    {
        public AOLShowAITrainingScreenEvent()
        {
        }
    }
}
