using BelneLia.InContextGuidance.ExchangeIntegration;
using System;
using System.Windows;

namespace BelneLia.InContextGuidance.Widgets.Primitive
{
    /// <summary>
    /// Encapsulates negative-behavior settings for <see cref="InContextGuidanceButton"/> implementations.
    /// </summary>
    public class InContextGuidanceButtonNegativeBehaviors : DependencyObject
    {
        /// <summary>
        /// Backs the <see cref="WhenInContxtGuidanceFeatureIsClosed"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty WhenInContxtGuidanceFeatureIsClosedProperty = DependencyProperty.Register(nameof(WhenInContxtGuidanceFeatureIsClosed), typeof(NegativeBehavior), typeof(InContextGuidanceButtonNegativeBehaviors), new PropertyMetadata(NegativeBehavior.Disabled, OnSettingPropertyChanged));

        /// <summary>
        /// Backs the <see cref="WhenExchangeInitializationFailed"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty WhenExchangeInitializationFailedProperty = DependencyProperty.Register(nameof(WhenExchangeInitializationFailed), typeof(NegativeBehavior), typeof(InContextGuidanceButtonNegativeBehaviors), new PropertyMetadata(NegativeBehavior.Invisible, OnSettingPropertyChanged));

        /// <summary>
        /// Backs the <see cref="WhenCfsIsUnavailable"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty WhenCfsIsUnavailableProperty = DependencyProperty.Register(nameof(WhenCfsIsUnavailable), typeof(NegativeBehavior), typeof(InContextGuidanceButtonNegativeBehaviors), new PropertyMetadata(NegativeBehavior.Disabled, OnSettingPropertyChanged));

        /// <summary>
        /// Backs the <see cref="WhenContextIdIsNullOrEmpty"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty WhenContextIdIsNullOrEmptyProperty = DependencyProperty.Register(nameof(WhenContextIdIsNullOrEmpty), typeof(NegativeBehavior), typeof(InContextGuidanceButtonNegativeBehaviors), new PropertyMetadata(NegativeBehavior.Invisible, OnSettingPropertyChanged));

        /// <summary>
        /// Backs the <see cref="WhenContextIsNotFound"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty WhenContextIsNotFoundProperty = DependencyProperty.Register(nameof(WhenContextIsNotFound), typeof(NegativeBehavior), typeof(InContextGuidanceButtonNegativeBehaviors), new PropertyMetadata(NegativeBehavior.Invisible, OnSettingPropertyChanged));

        /// <summary>
        /// Backs the <see cref="ResolvedVisiblity"/> <see cref="DependencyProperty"/>.
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedVisiblityPropertyKey = DependencyProperty.RegisterReadOnly(nameof(ResolvedVisiblity), typeof(Visibility), typeof(InContextGuidanceButtonNegativeBehaviors), new PropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// Backs the <see cref="ResolvedVisiblity"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty ResolvedVisiblityProperty = ResolvedVisiblityPropertyKey.DependencyProperty;

        /// <summary>
        /// Backs the <see cref="ResolvedIsEnabled"/> <see cref="DependencyProperty"/>.
        /// </summary>
        private static readonly DependencyPropertyKey ResolvedIsEnabledPropertyKey = DependencyProperty.RegisterReadOnly(nameof(ResolvedIsEnabled), typeof(bool), typeof(InContextGuidanceButtonNegativeBehaviors), new PropertyMetadata(false));

        /// <summary>
        /// Backs the <see cref="ResolvedIsEnabled"/> <see cref="DependencyProperty"/>.
        /// </summary>
        public static readonly DependencyProperty ResolvedIsEnabledProperty = ResolvedIsEnabledPropertyKey.DependencyProperty;

        /// <summary>
        /// The owner is read on every recalculation; this instance keeps no copy of its state.
        /// </summary>
        private readonly InContextGuidanceButton _owner;

        /// <summary>
        /// The desired visibility setting when the Context Guidance feature is closed.
        /// </summary>
        public NegativeBehavior WhenInContxtGuidanceFeatureIsClosed
        {
            get => (NegativeBehavior)GetValue(WhenInContxtGuidanceFeatureIsClosedProperty);
            set => SetValue(WhenInContxtGuidanceFeatureIsClosedProperty, value);
        }

        /// <summary>
        /// The desired visibility setting when the Exchange initialization was failed.
        /// </summary>
        public NegativeBehavior WhenExchangeInitializationFailed
        {
            get => (NegativeBehavior)GetValue(WhenExchangeInitializationFailedProperty);
            set => SetValue(WhenExchangeInitializationFailedProperty, value);
        }

        /// <summary>
        /// The desired visibility setting when the CFS properties source is unavailable.
        /// </summary>
        public NegativeBehavior WhenCfsIsUnavailable
        {
            get => (NegativeBehavior)GetValue(WhenCfsIsUnavailableProperty);
            set => SetValue(WhenCfsIsUnavailableProperty, value);
        }

        /// <summary>
        /// The desired visibility setting when the <see cref="InContextGuidanceButton.ContextId"/> is null or empty.
        /// </summary>
        public NegativeBehavior WhenContextIdIsNullOrEmpty
        {
            get => (NegativeBehavior)GetValue(WhenContextIdIsNullOrEmptyProperty);
            set => SetValue(WhenContextIdIsNullOrEmptyProperty, value);
        }

        /// <summary>
        /// The desired visibility setting when the Context denoted by <see cref="InContextGuidanceButton.ContextId"/> is not found.
        /// </summary>
        public NegativeBehavior WhenContextIsNotFound
        {
            get => (NegativeBehavior)GetValue(WhenContextIsNotFoundProperty);
            set => SetValue(WhenContextIsNotFoundProperty, value);
        }

        /// <summary>
        /// The resolved <see cref="Visibility"/> setting based on the current values and negative behaviors.
        /// </summary>
        public Visibility ResolvedVisiblity
        {
            get => (Visibility)GetValue(ResolvedVisiblityProperty);
            private set => SetValue(ResolvedVisiblityPropertyKey, value);
        }

        /// <summary>
        /// The resolved <see cref="UIElement.IsEnabled"/> setting based on the current values and negative behaviors.
        /// </summary>
        public bool ResolvedIsEnabled
        {
            get => (bool)GetValue(ResolvedIsEnabledProperty);
            private set => SetValue(ResolvedIsEnabledPropertyKey, value);
        }

        /// <summary>
        /// Create a new instance of <see cref="InContextGuidanceButtonNegativeBehaviors"/>.
        /// </summary>
        /// <param name="owner">The <see cref="InContextGuidanceButton"/> that owns the current instance.</param>
        public InContextGuidanceButtonNegativeBehaviors(InContextGuidanceButton owner)
        {
            _owner = owner ?? throw new ArgumentNullException(nameof(owner));
            // Compute the resolved values at once, so their defaults (collapsed, disabled) are
            // replaced even if no setting changes.
            UpdateUsability();
        }

        /// <summary>
        /// Updates the <see cref="ResolvedVisiblity"/> and <see cref="ResolvedIsEnabled"/> properties.
        /// </summary>
        public void UpdateUsability()
        {
            // Enablement does not depend on the negative-behavior settings: the button is disabled
            // whenever the feature is closed, the exchange is uninitialized, or no context was
            // resolved.
            ResolvedIsEnabled = CalculateEnablement();
            ResolvedVisiblity = CalculateVisibility();
        }

        private Visibility CalculateVisibility()
        {
            // The checks run in a fixed order, and the first matching Invisible rule wins; a
            // condition whose setting is not Invisible falls through and leaves the button
            // visible.
            if (!_owner.IsExchangeInitializedSuccessfully && WhenExchangeInitializationFailed == NegativeBehavior.Invisible)
            {
                return Visibility.Collapsed;
            }

            if (string.IsNullOrWhiteSpace(_owner.ContextId) && WhenContextIdIsNullOrEmpty == NegativeBehavior.Invisible)
            {
                return Visibility.Collapsed;
            }

            if (_owner.IsInContextGuidanceFeatureClosed && WhenInContxtGuidanceFeatureIsClosed == NegativeBehavior.Invisible)
            {
                return Visibility.Collapsed;
            }

            // The CFS and context checks apply only when all the earlier conditions pass and the
            // owner is itself visible; otherwise a missing context is not judged.
            if (ShouldCheckContextNegativeBehaviors)
            {
                // A null IsCfsAvailable counts as unavailable.
                if (!_owner.IsCfsAvailable.GetValueOrDefault() && WhenCfsIsUnavailable == NegativeBehavior.Invisible)
                {
                    return Visibility.Collapsed;
                }

                // This check applies only when CFS is known to be available, so an unavailable CFS
                // is not reported as a missing context.
                if (_owner.IsCfsAvailable.GetValueOrDefault() && _owner.Context == null && WhenContextIsNotFound == NegativeBehavior.Invisible)
                {
                    return Visibility.Collapsed;
                }
            }

            return Visibility.Visible;
        }

        private bool CalculateEnablement()
        {
            return !_owner.IsInContextGuidanceFeatureClosed && _owner.IsExchangeInitializedSuccessfully && _owner.Context != null;
        }

        private static void OnSettingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as InContextGuidanceButtonNegativeBehaviors).UpdateUsability();
        }

        /// <summary>
        /// Reads the owner's own Visibility, so the result depends on what was last applied to the
        /// owner.
        /// </summary>
        private bool ShouldCheckContextNegativeBehaviors => _owner.Visibility == Visibility.Visible && !string.IsNullOrWhiteSpace(_owner.ContextId) && !_owner.IsInContextGuidanceFeatureClosed && _owner.IsExchangeInitializedSuccessfully;
    }
}
