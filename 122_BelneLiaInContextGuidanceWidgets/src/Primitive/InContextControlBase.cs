using BelneLia.InContextGuidance.CfsNet;
using BelneLia.InContextGuidance.ExchangeIntegration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.InContextGuidance.Widgets.Primitive
{
    /// <summary>
    /// Base of the on-screen in-context guidance objects: resolves the CFS content of the current
    /// product, version and context id, and follows the exchange initialization.
    /// </summary>
    public abstract class InContextControlBase : Control
    {
        public static readonly DependencyProperty ProductNameProperty = DependencyProperty.Register(nameof(ProductName), typeof(CfsProductName), typeof(InContextControlBase), new PropertyMetadata(CfsProductName.LanroVex, OnContextPropertyChanged));

        public static readonly DependencyProperty ProductVersionProperty = DependencyProperty.Register(nameof(ProductVersion), typeof(CfsProductVersion), typeof(InContextControlBase), new PropertyMetadata(CfsProductVersion.V12, OnContextPropertyChanged));

        public static readonly DependencyProperty ContextIdProperty = DependencyProperty.Register(nameof(ContextId), typeof(string), typeof(InContextControlBase), new PropertyMetadata(null, OnContextPropertyChanged));

        public static readonly DependencyProperty IsInContextGuidanceFeatureClosedProperty = DependencyProperty.Register(nameof(IsInContextGuidanceFeatureClosed), typeof(bool), typeof(InContextControlBase), new PropertyMetadata(false));

        public static readonly DependencyProperty IsExchangeInitializedSuccessfullyProperty = DependencyProperty.Register(nameof(IsExchangeInitializedSuccessfully), typeof(bool), typeof(InContextControlBase), new PropertyMetadata(false));

        private static readonly DependencyPropertyKey ContextPropertyKey = DependencyProperty.RegisterReadOnly(nameof(Context), typeof(IndexedContent), typeof(InContextControlBase), new PropertyMetadata(null));

        public static readonly DependencyProperty ContextProperty = ContextPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey IsCfsAvailablePropertyKey = DependencyProperty.RegisterReadOnly(nameof(IsCfsAvailable), typeof(bool?), typeof(InContextControlBase), new PropertyMetadata(null));

        public static readonly DependencyProperty IsCfsAvailableProperty = IsCfsAvailablePropertyKey.DependencyProperty;

        public CfsProductName ProductName
        {
            get => (CfsProductName)GetValue(ProductNameProperty);
            set => SetValue(ProductNameProperty, value);
        }

        public CfsProductVersion ProductVersion
        {
            get => (CfsProductVersion)GetValue(ProductVersionProperty);
            set => SetValue(ProductVersionProperty, value);
        }

        /// <summary>
        /// The id of the screen's context in the CFS.
        /// </summary>
        public string ContextId
        {
            get => (string)GetValue(ContextIdProperty);
            set => SetValue(ContextIdProperty, value);
        }

        public bool IsInContextGuidanceFeatureClosed
        {
            get => (bool)GetValue(IsInContextGuidanceFeatureClosedProperty);
            set => SetValue(IsInContextGuidanceFeatureClosedProperty, value);
        }

        /// <summary>
        /// Follows <see cref="ExchangeAdapter.SuccessfullyInitialized"/> of the shared adapter.
        /// </summary>
        public bool IsExchangeInitializedSuccessfully
        {
            get => (bool)GetValue(IsExchangeInitializedSuccessfullyProperty);
            set => SetValue(IsExchangeInitializedSuccessfullyProperty, value);
        }

        /// <summary>
        /// The content found for <see cref="ContextId"/>; null while none is found.
        /// </summary>
        public IndexedContent Context
        {
            get => (IndexedContent)GetValue(ContextProperty);
            private set => SetValue(ContextPropertyKey, value);
        }

        /// <summary>
        /// Whether the last CFS request succeeded; null before any request.
        /// </summary>
        public bool? IsCfsAvailable
        {
            get => (bool?)GetValue(IsCfsAvailableProperty);
            private set => SetValue(IsCfsAvailablePropertyKey, value);
        }

        public InContextControlCommands Commands { get; }

        protected InContextControlBase()
        {
            Commands = new InContextControlCommands(this);
            SetBinding(IsExchangeInitializedSuccessfullyProperty, new Binding(nameof(ExchangeAdapter.SuccessfullyInitialized)) { Source = ExchangeAdapter.Default, Mode = BindingMode.OneWay });
        }

        /// <summary>
        /// Asks the CFS for the content of the current context id; an answer for an id that has
        /// changed meanwhile is dropped.
        /// </summary>
        protected async void RefreshContext()
        {
            var contextId = ContextId;
            if (string.IsNullOrWhiteSpace(contextId))
            {
                Context = null;
                return;
            }

            var result = await CfsClient.GetIndexedContentAsync(ProductName, ProductVersion, contextId);
            if (contextId == ContextId)
            {
                IsCfsAvailable = result.Succeeded;
                Context = result.Data;
            }
        }

        private static void OnContextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as InContextControlBase).RefreshContext();
        }
    }
}
