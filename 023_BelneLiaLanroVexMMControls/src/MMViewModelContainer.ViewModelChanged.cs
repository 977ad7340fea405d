using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMViewModelContainer
    {
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == DataContextProperty)
            {
                OnViewModelChanged(e.OldValue as CxvViewModel, e.NewValue as CxvViewModel);
            }
            else if (e.Property == UnityContainerProperty)
            {
                // The form follows the engine's display updates through its own container's event aggregator.
                (e.OldValue as IUnityContainer)?.TryResolve<IEventAggregator>()?.GetEvent<UpdateDisplayEvent>().Unsubscribe(OnUpdateDisplayEvent);
                (e.NewValue as IUnityContainer)?.TryResolve<IEventAggregator>()?.GetEvent<UpdateDisplayEvent>().Subscribe(OnUpdateDisplayEvent);
            }
        }

        /// <summary>Called when the form's view model (its data context) is replaced.</summary>
        protected virtual void OnViewModelChanged(CxvViewModel oldValue, CxvViewModel newValue)
        {
        }

        private void OnUpdateDisplayEvent(UpdateDisplayEventArgs args)
        {
            OnUpdateDisplay();
        }

        /// <summary>Called when the engine asks the forms to show its current values again.</summary>
        protected virtual void OnUpdateDisplay()
        {
        }
    }
}
