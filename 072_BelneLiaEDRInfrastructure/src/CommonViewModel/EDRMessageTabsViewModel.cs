using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// The messages of the application by category (errors, input, results, operation, notes)
    /// for the message tabs.
    /// </summary>
    public class EDRMessageTabsViewModel : EDRControlViewModel
    {
        private static readonly Dictionary<IATVApp, EDRMessageTabsViewModel> _InitializedViewModels = new Dictionary<IATVApp, EDRMessageTabsViewModel>();

        private EDRMessageTabsViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
        {
            ContainerApp = pApp;
            ReadProperties(propertyBag);
        }

        public MessageRecords RecordsError { get; } = new MessageRecords();
        public MessageRecords RecordsInput { get; } = new MessageRecords();
        public MessageRecords RecordsResults { get; } = new MessageRecords();
        public MessageRecords RecordsOperation { get; } = new MessageRecords();
        public MessageRecords RecordsNotes { get; } = new MessageRecords();

        public IEnumerable<MessageRecord> RecordsAll
        {
            get { return RecordsError.Concat(RecordsInput).Concat(RecordsResults).Concat(RecordsOperation).Concat(RecordsNotes); }
        }

        public static EDRMessageTabsViewModel GetEDRMessageTabsViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            EDRMessageTabsViewModel viewModel;
            if (!_InitializedViewModels.TryGetValue(pApp, out viewModel))
            {
                viewModel = new EDRMessageTabsViewModel(pApp, bag);
                _InitializedViewModels.Add(pApp, viewModel);
            }

            return viewModel;
        }

        public static void ClearEDRMessageTabsViewModels(IATVApp pApp)
        {
            _InitializedViewModels.Remove(pApp);
        }

        public override void LoadLanguage()
        {
        }

        public override void SetData()
        {
            NotifyPropertyChanged("RecordsAll");
        }

        public override void StatusNotify()
        {
        }
    }
}
