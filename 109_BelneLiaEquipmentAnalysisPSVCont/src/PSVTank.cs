using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The screen of a storage tank: its view model (PSVTankViewModel) is set up when the screen is loaded,
    /// from NodeKey and TankKey.
    /// </summary>
    public class PSVTank : BaseUserControl
    {
        private PSVTankViewModel _vm;

        public PSVTank(IUnityContainer unityContainer) : base(unityContainer)
        {
            Loaded += (s, e) => InitializeViewModel();
        }

        public string NodeKey { get; set; }

        public PsvKey TankKey { get; set; }

        private void InitializeViewModel()
        {
            if (_vm != null || m_PSVCase == null)
                return;
            _vm = uContainer.Resolve<PSVTankViewModel>();
            _vm.Initialize(NodeKey, TankKey ?? ModelKey, m_PSVCase);
            DataContext = _vm;
        }
    }
}
