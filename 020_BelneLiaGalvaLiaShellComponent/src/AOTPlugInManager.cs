/*
 * Keeps a private plug-in list, created empty in the constructor, together with a container and an
 * event aggregator that Unity supplies.
 */
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using IS.Core;
using IS.Helper;
using BelneLia.GalvaLia.Localization;

namespace BelneLia.GalvaLia.ShellComponent
{
    public class AOTPlugInManager
    {
        
        public AOTPlugInManager()
        {
            Plugins = new List<IPlugin>();
        }
        private List<IPlugin> Plugins
        {
            get;
            set;
        }
        
        /// <summary>
        /// Unity sets properties marked Dependency after construction, so they are still null
        /// inside the constructor.
        /// </summary>
        [Dependency]
        public IUnityContainer UnityContainer
        {
            get;
            set;
        }

        [Dependency]
        public IEventAggregator EventAggregator
        {
            get;
            set;
        }
    }
}
