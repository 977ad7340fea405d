using System.Windows;
using System.Windows.Automation.Provider;

namespace BelneLia.Visualisation.CommonShell.AutomationPeers
{
    /// <summary>
    /// NavigatorView UIA command processor
    /// </summary>
    public class NavigatorViewUIACommandProcessor : BelneLia.Visualisation.Controls.Support.AutomationPeers.UIABaseCommandProcessor
    {
        /// <summary>
        /// New instance of NavigatorViewUIACommandProcessor
        /// </summary>
        /// <param name="owner">NavigatorView we are processing commands for</param>
        /// <param name="baseImplementation">Other command provider implemenatation that is being augmented</param>
        public NavigatorViewUIACommandProcessor(NavigatorView owner, IValueProvider baseImplementation)
            : base(owner, baseImplementation)
        {
        }

        /// <summary>
        /// Process UIA commands
        /// </summary>
        /// <param name="commandKey">Command to process</param>
        /// <param name="commandData">Data associated with command</param>
        /// <returns>Any response to the command, or null</returns>
        protected override string ProcessUIACommand(string commandKey, string commandData)
        {
            // Every command, named or not, yields null, so this processor adds no responses of its
            // own.
            if (string.IsNullOrEmpty(commandKey))
            {
                return null;
            }

            return null;
        }
    }

    /// <summary>
    /// Automation peer class for NavigatorView - used to set UIA specific configuration for this control
    /// </summary>
    public class NavigatorViewAutomationPeer : BelneLia.Visualisation.Controls.Support.AutomationPeers.UIACustomControlAutomationPeer
    {
        /// <summary>
        /// New instance of NavigatorViewAutomationPeer
        /// </summary>
        /// <param name="owner">NavigatorView we are processing commands for</param>
        public NavigatorViewAutomationPeer(NavigatorView owner)
            : base(owner)
        {
            // Class name reported to UI Automation clients such as test tools.
            ClassName = "NavigatorView";
            // The automation name is the control's Name, so test tools find the navigator by its
            // element name.
            GetNameFunction = (control) =>
                                  {
                                      NavigatorView trend = control as NavigatorView;
                                      return trend.Name;
                                  };
            CreateCustomCommandProcessorFunction = (control, baseValueProvider) =>
                                              {
                                                  // The processor is bound to the peer's owner rather
                                                  // than the control argument.
                                                  return new NavigatorViewUIACommandProcessor(owner, baseValueProvider);
                                              };
        }
    }
}
