using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;
using BelneLia.ActivationDashboard.Infrastructure.Compatibility;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.Infrastructure.DashboardItems
{
    /// <summary>
    /// The activation bar of the shell: shows the registered dashboard items, hands them the simulator's
    /// events and keeps their states in the workspace ("DashboardPanel" with one "Item" per item type).
    /// </summary>
    public class DashboardPanel : ItemsControl, IWorkspacePersist
    {
        private readonly IDashboardPanelAgent _agent;
        // CommandManager keeps only a weak reference to the handler.
        private readonly EventHandler _requerySuggested;

        public DashboardPanel(IUnityContainer container)
        {
            foreach (IDashboardItem item in container.Resolve<IDashboardItemFactory>().CreateItems())
            {
                Items.Add(item);
            }
            _agent = container.TryResolve<IDashboardPanelAgent>();
            if (_agent != null)
            {
                _agent.SimulatorInputChanged += (s, e) => ForEachItem(i => i.OnSimulatorInputChanged());
                _agent.SimulatorRunCompleted += (s, e) => ForEachItem(i => i.OnSimulatorRunCompleted());
                _agent.SimulatorCaseOpened += (s, e) => ForEachItem(i => i.OnSimulatorCaseOpened());
                _agent.SimulatorCaseClosed += (s, e) => ForEachItem(i => i.OnSimulatorCaseClosed());
            }
            _requerySuggested = OnRequerySuggested;
            CommandManager.RequerySuggested += _requerySuggested;
        }

        void OnRequerySuggested(object sender, EventArgs e)
        {
            ForEachItem(i => i.OnCommandManagerRequerySuggested());
        }

        void ForEachItem(Action<IDashboardItem> action)
        {
            foreach (IDashboardItem item in Items.OfType<IDashboardItem>())
            {
                action(item);
            }
        }

        public object Save()
        {
            if (_agent != null && !_agent.ShouldPersistState)
            {
                return null;
            }
            XElement panel = new XElement("DashboardPanel");
            if (_agent != null && _agent.CurrentApplicationVersion.HasValue)
            {
                panel.SetAttributeValue("Version", _agent.CurrentApplicationVersion.Value);
            }
            ForEachItem(i => panel.Add(new XElement("Item", new XAttribute("Type", i.GetType().FullName), i.SaveState() ?? string.Empty)));
            return panel.ToString();
        }

        /// <summary>
        /// Each saved item state goes, upgraded from the saved version, to the item of its type.
        /// </summary>
        public void Restore(object obj)
        {
            string text = obj as string;
            if (string.IsNullOrEmpty(text) || (_agent != null && !_agent.ShouldPersistState))
            {
                return;
            }
            XElement panel = XElement.Parse(text);
            int version = (int?)panel.Attribute("Version") ?? 0;
            foreach (XElement saved in panel.Elements("Item"))
            {
                IDashboardItem item = Items.OfType<IDashboardItem>().FirstOrDefault(i => i.GetType().FullName == (string)saved.Attribute("Type"));
                string state = item == null ? null : DashboardItemStateManager.Convert(item, saved.Value, version);
                if (state != null)
                {
                    item.RestoreState(state);
                }
            }
        }
    }
}
