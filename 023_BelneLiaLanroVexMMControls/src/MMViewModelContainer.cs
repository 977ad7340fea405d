using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Hosts a form's content with its view model: the view model comes from the parent's data context
    /// unless one is set, and the unity container flows to the content.
    /// </summary>
    public partial class MMViewModelContainer : ContentControl
    {
        public static readonly DependencyProperty UnityContainerProperty =
            DependencyProperty.Register("UnityContainer", typeof(IUnityContainer), typeof(MMViewModelContainer),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnUnityContainerPropertyChanged));

        public MMViewModelContainer()
        {
            AddDefaultParentViewModelBinding();
        }

        public IUnityContainer UnityContainer
        {
            get { return (IUnityContainer)GetValue(UnityContainerProperty); }
            set { SetValue(UnityContainerProperty, value); }
        }

        /// <summary>The view model of the hosted form (the data context).</summary>
        public CxvViewModel ViewModel
        {
            get { return DataContext as CxvViewModel; }
            set { DataContext = value; }
        }

        private static void OnUnityContainerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MMViewModelContainer)d).AttachOwnViewModel();
            ((MMViewModelContainer)d).OnUnityContainerChanged((IUnityContainer)e.OldValue, (IUnityContainer)e.NewValue);
        }

        protected virtual void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
        {
        }

        /// <summary>Binds the data context to the parent's data context, so the form shares its parent's view model.</summary>
        protected virtual void AddDefaultParentViewModelBinding()
        {
            SetBinding(DataContextProperty, new Binding("DataContext")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(FrameworkElement), 1)
            });
        }

        /// <summary>The shell asks whether the form may close; a form that must stay open sets StopClosing.</summary>
        public virtual void OnRequestingClosingEvent(CompositeEvents.RequestingClosingEventArgs args)
        {
        }

        /// <summary>Called before the form closes; false keeps it open.</summary>
        public virtual bool OnClosing()
        {
            var args = new System.ComponentModel.CancelEventArgs();
            OnClosing(this, args);
            return !args.Cancel;
        }

        public virtual void OnClosed()
        {
            DisposeViewModel();
        }

        /// <summary>Disposes the view model this container owns and lets go of it.</summary>
        protected virtual void DisposeViewModel()
        {
            if (ReadLocalValue(DataContextProperty) is CxvViewModel owned)
            {
                (owned as System.IDisposable)?.Dispose();
                ClearValue(DataContextProperty);
            }
        }
    }
}
