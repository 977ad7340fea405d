using BelneLia.InContextGuidance.CfsNet;
using System.Windows;

namespace BelneLia.InContextGuidance.Widgets.Primitive
{
    /// <summary>
    /// Encapsulates CFS context properties being sent to the Exchange EXE.
    /// </summary>
    public class InContextGuidancePropertiesRequestedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The product name header for the Exchange messages.
        /// </summary>
        public CfsProductName ProductName { get; set; }

        /// <summary>
        /// The product version header for the Exchange messages.
        /// </summary>
        public CfsProductVersion ProductVersion { get; set; }

        /// <summary>
        /// The context id header for the Exchange messages.
        /// </summary>
        public string ContextId { get; set; }

        /// <summary>
        /// The visibility to apply to the button.
        /// </summary>
        public Visibility Visibility { get; set; }
    }
}
