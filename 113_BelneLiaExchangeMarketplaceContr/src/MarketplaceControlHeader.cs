using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Header above the marketplace results (found in SelfScrollViewer's template as "marketHeader"); keeps its view state.
    /// </summary>
    public class MarketplaceControlHeader : UserControl, IUserControlViewState
    {
        private Dictionary<string, object> _ViewState = new Dictionary<string, object>();

        public Dictionary<string, object> InitializedViewState
        {
            set { _ViewState = value ?? new Dictionary<string, object>(); }
        }

        public Dictionary<string, object> CollectCurrentViewState()
        {
            return new Dictionary<string, object>(_ViewState);
        }
    }
}
