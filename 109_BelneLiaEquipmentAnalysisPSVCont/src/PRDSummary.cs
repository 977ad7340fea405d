using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The summary screen of a PRD: the PRD data tab shows the rating of the PRD and its scenarios
    /// (PRDSummaryViewModel), the line sizing tab the line sizing of its sizing case. The view model
    /// is set up when the screen is loaded, from NodeKey, PSVkey and PSVName.
    /// </summary>
    public class PRDSummary : BaseUserControl
    {
        private readonly TabItem tabItemPRDData = new TabItem { Name = "tabItemPRDData" };
        private readonly TabItem TabItemLineSizing = new TabItem { Name = "TabItemLineSizing" };
        private readonly Rating _rating;
        private PRDSummaryViewModel _vm;

        public PRDSummary(IUnityContainer unityContainer) : base(unityContainer)
        {
            _rating = unityContainer.Resolve<Rating>();
            tabItemPRDData.Content = _rating;
            var tabs = new TabControl();
            tabs.Items.Add(tabItemPRDData);
            tabs.Items.Add(TabItemLineSizing);
            Content = tabs;
            Loaded += (s, e) => InitializeViewModel();
        }

        public string NodeKey { get; set; }

        public PsvKey PSVkey { get; set; }

        public string PSVName { get; set; }

        public PRDSummaryViewModel ViewModel => _vm;

        private void InitializeViewModel()
        {
            if (_vm != null || m_PSVCase == null)
                return;
            _vm = uContainer.Resolve<PRDSummaryViewModel>();
            _vm.Initialize(NodeKey, PSVkey, PSVName, m_PSVCase);
            _rating.PRDSummaryVM = _vm;
            _rating.PSVCase = m_PSVCase;
            DataContext = _vm;
        }

        /// <summary>The PRD moved in the simulation: the screen follows its new node key.</summary>
        public void UpdateNodeKey(string nodeKey)
        {
            NodeKey = nodeKey;
            if (_vm != null)
                _vm.NodeKey = nodeKey;
        }

        public void UpdateRatingTabSelOriCombo()
        {
            _rating.UpdateSelOriCombo();
        }

        public void ValveNameChanged()
        {
            RefreshForm();
        }

        public override void RefreshForm()
        {
            base.RefreshForm();
            _rating.RefreshForm();
        }
    }
}
