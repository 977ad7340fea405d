namespace BelneLia.Visualisation.Controls.Support
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Attached properties that describe a contextual ribbon: which ribbons a screen brings (ContextualRibbons),
    /// the context id and caption that group their tabs, the context colour and how a tab is chosen when the
    /// context shows again (RibbonFocusStrategy).
    /// </summary>
    public static class ContextualRibbon
    {
        public static readonly DependencyProperty ContextualRibbonsProperty =
            DependencyProperty.RegisterAttached("ContextualRibbons", typeof(IEnumerable<object>), typeof(ContextualRibbon), new PropertyMetadata(null));

        public static readonly DependencyProperty RibbonContextIdProperty =
            DependencyProperty.RegisterAttached("RibbonContextId", typeof(string), typeof(ContextualRibbon), new PropertyMetadata(null));

        public static readonly DependencyProperty RibbonContextCaptionProperty =
            DependencyProperty.RegisterAttached("RibbonContextCaption", typeof(string), typeof(ContextualRibbon), new PropertyMetadata(null));

        public static readonly DependencyProperty RibbonContextColorProperty =
            DependencyProperty.RegisterAttached("RibbonContextColor", typeof(Color?), typeof(ContextualRibbon), new PropertyMetadata(null));

        public static readonly DependencyProperty RibbonFocusStrategyProperty =
            DependencyProperty.RegisterAttached("RibbonFocusStrategy", typeof(ContextualRibbonFocusStrategy), typeof(ContextualRibbon), new PropertyMetadata(ContextualRibbonFocusStrategy.FirstActivation));

        public static IEnumerable<object> GetContextualRibbons(DependencyObject element) => (IEnumerable<object>)element.GetValue(ContextualRibbonsProperty);

        public static void SetContextualRibbons(DependencyObject element, IEnumerable<object> value) => element.SetValue(ContextualRibbonsProperty, value);

        public static string GetRibbonContextId(DependencyObject element) => (string)element.GetValue(RibbonContextIdProperty);

        public static void SetRibbonContextId(DependencyObject element, string value) => element.SetValue(RibbonContextIdProperty, value);

        public static string GetRibbonContextCaption(DependencyObject element) => (string)element.GetValue(RibbonContextCaptionProperty);

        public static void SetRibbonContextCaption(DependencyObject element, string value) => element.SetValue(RibbonContextCaptionProperty, value);

        public static Color? GetRibbonContextColor(DependencyObject element) => (Color?)element.GetValue(RibbonContextColorProperty);

        public static void SetRibbonContextColor(DependencyObject element, Color? value) => element.SetValue(RibbonContextColorProperty, value);

        public static ContextualRibbonFocusStrategy GetRibbonFocusStrategy(DependencyObject element) => (ContextualRibbonFocusStrategy)element.GetValue(RibbonFocusStrategyProperty);

        public static void SetRibbonFocusStrategy(DependencyObject element, ContextualRibbonFocusStrategy value) => element.SetValue(RibbonFocusStrategyProperty, value);
    }
}
