using System;
using System.Linq;
using BelneLia.GalvaLia.Infrastructure;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.GalvaLia.ShellComponent
{
    /// <summary>
    /// A session of the session manager; its children are the open case documents.
    /// </summary>
    public class AOTSession : AOTBasicViewModel
    {
        public AOTSession(IUnityContainer container, IEventAggregator eventAggregator)
        {
            EventAggregator = eventAggregator;
            UnityContainer = container;
            Type = "AOTSession";
        }

        public override void RunCommand(string commandname, object args)
        {
            switch (commandname)
            {
                case "GetRightName":
                    GetRightName(args as CommandGeneralParameter);
                    break;
            }
        }

        /// <summary>
        /// Answers the name a new document gets in this session: its own name, or the name with the
        /// first free number appended when a document already has it.
        /// </summary>
        private void GetRightName(CommandGeneralParameter param)
        {
            if (param == null || param.Parameter == null) return;
            string name = param.Parameter.ToString();
            string rightName = name;
            for (int i = 1; Children.Any(d => string.Equals(d.Name, rightName, StringComparison.OrdinalIgnoreCase)); i++)
            {
                rightName = name + i;
            }
            param.Result = rightName;
        }
    }

    /// <summary>
    /// View model of the configuration screen.
    /// </summary>
    public class AOTConfigurationViewModel : AOTBasicViewModel
    {
        public AOTConfigurationViewModel(IUnityContainer container, IEventAggregator eventAggregator)
        {
            EventAggregator = eventAggregator;
            UnityContainer = container;
            Type = "AOTConfigurationViewModel";
        }
    }
}
