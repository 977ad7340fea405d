using System.Windows;
using System.Windows.Automation.Provider;

namespace BelneLia.Visualisation.CommonShell.AutomationPeers
{
    /// <summary>
    /// ScreenContentControl UIA command processor
    /// </summary>
    public class ScreenContentControlUIACommandProcessor : BelneLia.Visualisation.Controls.Support.AutomationPeers.UIABaseCommandProcessor
    {
        /// <summary>
        /// New instance of ScreenContentControlUIACommandProcessor
        /// </summary>
        /// <param name="owner">ScreenContentControl we are processing commands for</param>
        /// <param name="baseImplementation">Other command provider implemenatation that is being augmented</param>
        public ScreenContentControlUIACommandProcessor(ScreenContentControl owner, IValueProvider baseImplementation)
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
    /// Automation peer class for ScreenContentControl - used to set UIA specific configuration for this control
    /// </summary>
    public class ScreenContentControlAutomationPeer : BelneLia.Visualisation.Controls.Support.AutomationPeers.UIACustomControlAutomationPeer
    {
        /// <summary>
        /// New instance of ScreenContentControlAutomationPeer
        /// </summary>
        /// <param name="owner">ScreenContentControl we are processing commands for</param>
        public ScreenContentControlAutomationPeer(ScreenContentControl owner)
            : base(owner)
        {
            // Class name reported to UI Automation clients such as test tools.
            ClassName = "ScreenContentControl";
            // Prefers the screen Header and falls back to the element Name when Header is null or
            // empty. For example, Header "Pump 1" gives "Pump 1"; an empty Header with Name
            // "screen1" gives "screen1".
            GetNameFunction = (control) =>
                                  {
                                      string returnValue = (control as ScreenContentControl).Header;
                                      if(string.IsNullOrEmpty(returnValue) == true)
                                      {
                                          returnValue = (control as ScreenContentControl).Name;
                                      }
                                      return returnValue;
                                  };
            CreateCustomCommandProcessorFunction = (control, baseValueProvider) =>
                                              {
                                                  // The processor is bound to the peer's owner rather
                                                  // than the control argument.
                                                  return new ScreenContentControlUIACommandProcessor(owner, baseValueProvider);
                                              };
        }
    }
}
