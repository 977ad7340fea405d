using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.GalvaLia.Infrastructure
{
    /// <summary>
    /// Common state of the GalvaLia view models; a derived model answers its own commands.
    /// </summary>
    public class AOTBasicViewModel : IAOTViewModel
    {
        private readonly ObservableCollection<IAOTViewModel> _children = new ObservableCollection<IAOTViewModel>();
        private readonly Dictionary<string, object> _dataObjects = new Dictionary<string, object>();

        public AOTBasicViewModel()
        {
            DataId = Guid.NewGuid();
        }

        public IEventAggregator EventAggregator { get; set; }
        public IUnityContainer UnityContainer { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public Guid DataId { get; protected set; }
        public virtual bool IsDirty { get; set; }
        public IAOTViewModel Parent { get; set; }

        public ObservableCollection<IAOTViewModel> Children
        {
            get { return _children; }
        }

        /// <summary>
        /// Named data the model carries, e.g. "ParentSyncVMID" for a child project.
        /// </summary>
        public IDictionary<string, object> DataObjects
        {
            get { return _dataObjects; }
        }

        public virtual void RunCommand(string commandname, object args)
        {
        }

        public object GetDataObject(string key)
        {
            object value;
            return _dataObjects.TryGetValue(key, out value) ? value : null;
        }
    }
}
