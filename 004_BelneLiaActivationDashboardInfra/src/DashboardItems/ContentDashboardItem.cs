using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;

namespace BelneLia.ActivationDashboard.Infrastructure.DashboardItems
{
    /// <summary>
    /// Base of the items shown on the activation dashboard: readiness re-queried with the command manager,
    /// clicks, simulator callbacks and the saved state, each with an override hook.
    /// </summary>
    public class ContentDashboardItem : ContentControl, IDashboardItem
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(ContentDashboardItem), new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty IsReadyProperty = DependencyProperty.Register("IsReady", typeof(bool), typeof(ContentDashboardItem), new FrameworkPropertyMetadata(false, OnIsReadyPropertyChanged));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        public bool IsReady
        {
            get { return (bool)GetValue(IsReadyProperty); }
            set { SetValue(IsReadyProperty, value); }
        }

        /// <summary>
        /// The converters that upgrade saved states of older versions.
        /// </summary>
        public IEnumerable<IDashboardItemStateConverter> Converters
        {
            get { return GetStateConverters() ?? Enumerable.Empty<IDashboardItemStateConverter>(); }
        }

        public string SaveState()
        {
            return SaveStateOverride();
        }

        public void RestoreState(string state)
        {
            RestoreStateOverride(state);
        }

        void IDashboardItem.OnSimulatorInputChanged() { OnSimulatorInputChanged(); }
        void IDashboardItem.OnSimulatorRunCompleted() { OnSimulatorRunCompleted(); }
        void IDashboardItem.OnSimulatorCaseOpened() { OnSimulatorCaseOpened(); }
        void IDashboardItem.OnSimulatorCaseClosed() { OnSimulatorCaseClosed(); }
        void IDashboardItem.OnCommandManagerRequerySuggested() { OnCommandManagerRequerySuggested(); }

        protected virtual void OnSimulatorInputChanged() { }
        protected virtual void OnSimulatorRunCompleted() { }
        protected virtual void OnSimulatorCaseOpened() { }
        protected virtual void OnSimulatorCaseClosed() { }

        /// <summary>
        /// Updates IsReady from IsReady_RequerySuggested.
        /// </summary>
        protected virtual void OnCommandManagerRequerySuggested()
        {
            IsReady = IsReady_RequerySuggested();
        }

        /// <summary>
        /// Without an override the item keeps its readiness.
        /// </summary>
        protected virtual bool IsReady_RequerySuggested()
        {
            return IsReady;
        }

        protected virtual void OnIsReadyChanged(bool oldValue, bool newValue) { }

        /// <summary>
        /// Raised when the item has been clicked, with the element the click started on.
        /// </summary>
        protected virtual void OnClicked(object originalSource) { }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            OnClicked(e.OriginalSource);
        }

        protected virtual string SaveStateOverride()
        {
            return null;
        }

        protected virtual void RestoreStateOverride(string state) { }

        protected virtual IEnumerable<IDashboardItemStateConverter> GetStateConverters()
        {
            return null;
        }

        static void OnIsReadyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ContentDashboardItem).OnIsReadyChanged((bool)e.OldValue, (bool)e.NewValue);
        }
    }
}
