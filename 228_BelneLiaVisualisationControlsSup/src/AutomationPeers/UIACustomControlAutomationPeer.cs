namespace BelneLia.Visualisation.Controls.Support.AutomationPeers
{
    using System;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;

    /// <summary>
    /// Automation peer for custom controls: the owner sets the class name reported to UI Automation, how the
    /// automation name is read, and a command processor (such as a UIABaseCommandProcessor) that wraps the
    /// value pattern so test tools can send UIA commands.
    /// </summary>
    public class UIACustomControlAutomationPeer : FrameworkElementAutomationPeer
    {
        public UIACustomControlAutomationPeer(FrameworkElement owner)
            : base(owner)
        {
        }

        public string ClassName { get; set; }

        public Func<FrameworkElement, string> GetNameFunction { get; set; }

        public Func<FrameworkElement, IValueProvider, IValueProvider> CreateCustomCommandProcessorFunction { get; set; }

        protected override string GetClassNameCore()
        {
            return ClassName ?? base.GetClassNameCore();
        }

        protected override string GetNameCore()
        {
            // Without a name function, or when it gives nothing, the usual automation name is used.
            string name = GetNameFunction != null ? GetNameFunction((FrameworkElement)Owner) : null;
            return string.IsNullOrEmpty(name) ? base.GetNameCore() : name;
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Value && CreateCustomCommandProcessorFunction != null)
            {
                return CreateCustomCommandProcessorFunction((FrameworkElement)Owner, base.GetPattern(patternInterface) as IValueProvider);
            }

            return base.GetPattern(patternInterface);
        }
    }
}
