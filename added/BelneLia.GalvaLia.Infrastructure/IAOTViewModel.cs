using System;
using System.Collections.ObjectModel;

namespace BelneLia.GalvaLia.Infrastructure
{
    /// <summary>
    /// A node of the GalvaLia view-model tree (session manager, sessions, case documents); other
    /// parts talk to a node only through named commands.
    /// </summary>
    public interface IAOTViewModel
    {
        string Name { get; set; }
        string Type { get; set; }
        Guid DataId { get; }
        bool IsDirty { get; }
        IAOTViewModel Parent { get; set; }
        ObservableCollection<IAOTViewModel> Children { get; }

        void RunCommand(string commandname, object args);
        object GetDataObject(string key);
    }
}
