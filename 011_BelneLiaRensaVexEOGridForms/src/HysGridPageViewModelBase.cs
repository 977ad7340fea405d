using System;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.UnityExtensions;
using BelneLia.LanroVex.MMControls;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.RensaVex.Infrastructure.Events;

namespace BelneLia.RensaVex.EOGridForms
{
    /// <summary>
    /// Base of the RensaVex grid page view models: the page's node, its wrapper manager and the
    /// page parameters. Application UI updates reach the pages through OnUpdateDataRequiredByApp,
    /// and a newly opened case through OnSimulationReinitialized.
    /// </summary>
    public abstract class HysGridPageViewModelBase : MMTabPageViewModel
    {
        private BasePageWrapperManager _baseWrapperManager;

        /// <summary>
        /// The node the page shows; the pages resolve it from their parameters.
        /// </summary>
        public virtual IHysysViewable MainNode
        {
            get { return null; }
        }

        /// <summary>
        /// Fills the manager with the view range, data type and main node once, on the first read
        /// after MainNode becomes available. The enums are passed as decimal strings.
        /// </summary>
        public BasePageWrapperManager BaseWrapperManager
        {
            get
            {
                if (_baseWrapperManager != null && _baseWrapperManager.MainNode == null && MainNode != null)
                {
                    if (DataViewRange != null)
                        _baseWrapperManager.ViewRange = DataViewRange.Value.ToString("D");
                    if (DataType != null)
                        _baseWrapperManager.DataType = DataType.Value.ToString("D");
                    _baseWrapperManager.MainNode = MainNode;
                }
                return _baseWrapperManager;
            }
            protected set { _baseWrapperManager = value; }
        }

        public DataViewRange? DataViewRange
        {
            get
            {
                var viewRange = ResolveParameter("BrowseType") as int?;
                return viewRange != null ? (DataViewRange?)viewRange.Value : null;
            }
        }

        public DataType? DataType
        {
            get
            {
                var eoRange = ResolveParameter("EOType") as int?;
                return eoRange != null ? (DataType?)eoRange.Value : null;
            }
        }

        public bool? OpenModalDialog(Window dialog)
        {
            if (dialog == null)
                throw new ArgumentNullException("dialog");
            dialog.Owner = Window.GetWindow(View as DependencyObject);
            return dialog.ShowDialog();
        }

        public void PostStausMessage(string message)
        {
            var gridView = View as IGridPageView;
            if (gridView != null)
                gridView.PostStausMessage(message);
        }

        protected override void OnViewChanged()
        {
            var gridView = View as IGridPageView;
            if (gridView != null)
                gridView.InitializeView();
            base.OnViewChanged();
        }

        protected override void OnUnityContainerChanged()
        {
            var aggregator = UnityContainer != null ? UnityContainer.TryResolve<IEventAggregator>() : null;
            if (aggregator != null)
            {
                aggregator.GetEvent<UpdateUIEvent>().Subscribe(OnUpdateUIEvent);
                aggregator.GetEvent<ActiveDocumentChangedEvent>().Subscribe(OnActiveDocumentChangedEvent);
            }
            base.OnUnityContainerChanged();
        }

        public override void OnViewClosed()
        {
            var aggregator = UnityContainer != null ? UnityContainer.TryResolve<IEventAggregator>() : null;
            if (aggregator != null)
            {
                aggregator.GetEvent<UpdateUIEvent>().Unsubscribe(OnUpdateUIEvent);
                aggregator.GetEvent<ActiveDocumentChangedEvent>().Unsubscribe(OnActiveDocumentChangedEvent);
            }
            base.OnViewClosed();
        }

        private void OnUpdateUIEvent(UpdateUIEventArgs e)
        {
            if (!IsUnloaded)
                OnUpdateDataRequiredByApp(UpdateOption.None);
        }

        private void OnActiveDocumentChangedEvent(ActiveDocumentChangedEventArgs e)
        {
            OnSimulationReinitialized();
        }

        protected virtual void OnSimulationReinitialized()
        {
        }

        protected virtual void OnUpdateDataRequiredByApp(UpdateOption option)
        {
        }
    }
}
