/*
 * Exposes the PSVMessageCollection resolved from the Unity container as MessageList, assigned
 * through the base class's SetValue.
 */
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class PsvMessageListViewModel : ObservableBase
    {
        private PSVMessageCollection _messageList;
        public PSVMessageCollection MessageList
        {
            get => _messageList;
            set => SetValue(ref _messageList, value);
        }

        public PsvMessageListViewModel(IUnityContainer container)
        {
            MessageList = container.Resolve<PSVMessageCollection>();
        }
    }
}
