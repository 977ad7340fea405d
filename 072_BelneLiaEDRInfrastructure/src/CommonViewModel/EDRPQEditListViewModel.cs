using System.Collections.Generic;
using System.Collections.ObjectModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// A physical quantity edit box that also offers the standard values of the list named by
    /// "List" (e.g. tube diameters) as suggestions.
    /// </summary>
    public class EDRPQEditListViewModel : EDRPQEditViewModel
    {
        private static readonly Dictionary<IATVApp, Dictionary<string, EDRPQEditListViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDRPQEditListViewModel>>();

        private EDRPQEditListViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
            : base(pApp, propertyBag)
        {
            SuggestionList = EDRSuggestionList.Load(pApp, propertyBag.ReadProperty<string>("List", string.Empty));
        }

        public ObservableCollection<string> SuggestionList { get; private set; }

        public static EDRPQEditListViewModel GetEDRPQEditListViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDRPQEditListViewModel(pApp, bag));
        }

        public static void ClearEDRPQEditListViewModels(IATVApp pApp)
        {
            EDREditViewModelCache.Clear(_InitializedViewModels, pApp);
        }
    }

    /// <summary>
    /// An edit box offering the values of a list as suggestions.
    /// </summary>
    public class EDREditLstViewModel : EDREditViewModel
    {
        private static readonly Dictionary<IATVApp, Dictionary<string, EDREditLstViewModel>> _InitializedViewModels = new Dictionary<IATVApp, Dictionary<string, EDREditLstViewModel>>();

        private EDREditLstViewModel(IATVApp pApp, EDRPropertyBag propertyBag)
            : base(pApp, propertyBag)
        {
            SuggestionList = EDRSuggestionList.Load(pApp, propertyBag.ReadProperty<string>("List", string.Empty));
        }

        public ObservableCollection<string> SuggestionList { get; private set; }

        public static EDREditLstViewModel GetEDREditLstViewModel(IATVApp pApp, EDRPropertyBag bag)
        {
            return EDREditViewModelCache.Get(_InitializedViewModels, pApp, bag, () => new EDREditLstViewModel(pApp, bag));
        }

        public static void ClearEDREditLstViewModels(IATVApp pApp)
        {
            EDREditViewModelCache.Clear(_InitializedViewModels, pApp);
        }
    }

    internal static class EDRSuggestionList
    {
        /// <summary>
        /// The texts of the engine's list, in list order.
        /// </summary>
        public static ObservableCollection<string> Load(IATVApp pApp, string listName)
        {
            ObservableCollection<string> suggestions = new ObservableCollection<string>();
            IATVService service = pApp == null ? null : pApp.ATVService as IATVService;
            if (service == null || string.IsNullOrEmpty(listName))
            {
                return suggestions;
            }

            IATVList list = EDRControlHelper.GetList(service, pApp, listName, pApp.Language);
            if (list != null)
            {
                foreach (IATVListItem item in list)
                {
                    suggestions.Add(item.Item);
                }
            }

            return suggestions;
        }
    }
}
