using BelneLia.InContextGuidance.ExchangeIntegration;
using BelneLia.InContextGuidance.Widgets.Primitive;
using System;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.InContextGuidance.Widgets
{
    /// <summary>
    /// Button that sends CFS context properties to the Exchange EXE.
    /// </summary>
    public class InContextGuidanceRelayActionButton : InContextGuidanceButton
    {
        /// <summary>
        /// Backs the <see cref="InContextGuidancePropertiesGenerator"/> <see cref="DependencyProperty"/> instance.
        /// </summary>
        public static readonly DependencyProperty InContextGuidancePropertiesGeneratorProperty = DependencyProperty.Register(nameof(InContextGuidancePropertiesGenerator), typeof(Func<InContextGuidanceRelayActionButton, InContextGuidancePropertiesRequestedEventArgs>), typeof(InContextGuidanceRelayActionButton));

        /// <summary>
        /// Backs the <see cref="InContextGuidancePropertiesRequested"/> event.
        /// </summary>
        public static readonly RoutedEvent InContextGuidancePropertiesRequestedEvent = EventManager.RegisterRoutedEvent(nameof(InContextGuidancePropertiesRequested), RoutingStrategy.Bubble, typeof(EventHandler<InContextGuidancePropertiesRequestedEventArgs>), typeof(InContextGuidanceRelayActionButton));

        /// <summary>
        /// <see cref="Delegate"/> to invoke for obtaining any custom CFS context properties (such as <see cref="InContextGuidanceButton.ProductName"/>, <see cref="InContextGuidanceButton.ProductVersion"/> and <see cref="InContextGuidanceButton.ContextId"/>) to send to the Exchange EXE.
        /// </summary>
        public Func<InContextGuidanceRelayActionButton, InContextGuidancePropertiesRequestedEventArgs> InContextGuidancePropertiesGenerator
        {
            // A generator that returns null is allowed; the button then falls back to its own
            // current property values.
            get => (Func<InContextGuidanceRelayActionButton, InContextGuidancePropertiesRequestedEventArgs>)GetValue(InContextGuidancePropertiesGeneratorProperty);
            set => SetValue(InContextGuidancePropertiesGeneratorProperty, value);
        }

        /// <summary>
        /// Occurs when the CFS context properties are being obtained. Event handlers should add or overwrite CFS context properties (such as <see cref="InContextGuidancePropertiesRequestedEventArgs.ProductName"/>, <see cref="InContextGuidancePropertiesRequestedEventArgs.ProductVersion"/> and <see cref="InContextGuidancePropertiesRequestedEventArgs.ContextId"/>) to send to the Exchange EXE.
        /// </summary>
        public event EventHandler<InContextGuidancePropertiesRequestedEventArgs> InContextGuidancePropertiesRequested
        {
            add => AddHandler(InContextGuidancePropertiesRequestedEvent, value);
            remove => RemoveHandler(InContextGuidancePropertiesRequestedEvent, value);
        }

        private readonly EventHandler _requerySuggestedHandler;

        /// <summary>
        /// Creates a new instance of <see cref="InContextGuidanceRelayActionButton"/>.
        /// </summary>
        public InContextGuidanceRelayActionButton() : base()
        {
            Loaded += InContextGuidanceRelayActionButton_Loaded;
            // This handler is added on the static RequerySuggested event and is never removed in
            // the shown code; the event holds handlers only weakly, so a field keeps it alive with the button.
            _requerySuggestedHandler = (sender, e) => OnCommandManagerRequerySuggested();
            CommandManager.RequerySuggested += _requerySuggestedHandler;
        }

        /// <summary>
        /// Called when the CFS context properties are being obtained. Event handlers should add or overwrite CFS context properties (such as <see cref="InContextGuidancePropertiesRequestedEventArgs.ProductName"/>, <see cref="InContextGuidancePropertiesRequestedEventArgs.ProductVersion"/> and <see cref="InContextGuidancePropertiesRequestedEventArgs.ContextId"/>) to send to the Exchange EXE.
        /// </summary>
        /// <param name="args">The <see cref="InContextGuidancePropertiesRequestedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnInContextGuidancePropertiesRequested(InContextGuidancePropertiesRequestedEventArgs args)
        {
            // The routed event and source are set here so that args built by a generator, which
            // cannot set them, still bubble from this button.
            args.RoutedEvent = InContextGuidancePropertiesRequestedEvent;
            args.Source = this;
            RaiseEvent(args);
        }

        /// <summary>
        /// Called when <see cref="CommandManager.RequerySuggested"/> is being raised.
        /// </summary>
        protected virtual void OnCommandManagerRequerySuggested()
        {
            // RequerySuggested fires often, so anything added to this path runs repeatedly; the
            // guard in TryRequeryContextProperties keeps it a no-op until the button is loaded and
            // the exchange is initialized.
            TryRequeryContextProperties();
        }

        private void InContextGuidanceRelayActionButton_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded is needed as a trigger because RequerySuggested calls made before the button
            // loads are skipped by the IsLoaded check.
            TryRequeryContextProperties();
        }

        /// <summary>
        /// Tries to obtains any custom CFS context properties (such as <see cref="InContextGuidanceButton.ProductName"/>, <see cref="InContextGuidanceButton.ProductVersion"/> and <see cref="InContextGuidanceButton.ContextId"/>) to send to the Exchange EXE.
        /// </summary>
        public void TryRequeryContextProperties()
        {
            // Both conditions must hold; before load, or after failed initialization, the current
            // properties and visibility stay untouched.
            if (ExchangeAdapter.Default.SuccessfullyInitialized && IsLoaded)
            {
                RequestAndUpdateInContextGuidanceProperties();
            }
        }

        private void RequestAndUpdateInContextGuidanceProperties()
        {
            // If a generator exists, its result replaces the defaults entirely, so any field it
            // leaves unset overwrites the button's value after the event.
            var args = InContextGuidancePropertiesGenerator?.Invoke(this);
            if (args == null)
            {
                args = new InContextGuidancePropertiesRequestedEventArgs
                {
                    ProductName = ProductName,
                    ProductVersion = ProductVersion,
                    ContextId = ContextId,
                    Visibility = Visibility
                };
            }

            // Handlers run after the generator, so values they set win over both the generator and
            // the defaults.
            OnInContextGuidancePropertiesRequested(args);

            // Each property is written only when it differs, so repeated requeries with unchanged
            // values trigger no property-change work.
            if (ProductName != args.ProductName)
            {
                ProductName = args.ProductName;
            }
            if (ProductVersion != args.ProductVersion)
            {
                ProductVersion = args.ProductVersion;
            }
            if (ContextId != args.ContextId)
            {
                ContextId = args.ContextId;
            }
            if (Visibility != args.Visibility)
            {
                Visibility = args.Visibility;
            }

        }
    }
}
