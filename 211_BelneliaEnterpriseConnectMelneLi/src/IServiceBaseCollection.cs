/*
 * Contract for a validatable, named collection of services of one service type, owned by an
 * adapter. Services can be looked up by position or key, copied under a new name, added, or
 * removed by key or index. The collection also exposes its keys, values, template collection,
 * enabled flag and sub-collections.
 */
using System;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public interface IServiceBaseCollection : IValidate
    {
        Adapter Adapter { get; }
        string Description { get; }
        string Name { get; }
        Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType ServiceType { get; }
        IServiceBase this[int index] { get; }
        IServiceBase this[string key] { get; }
        ServiceCollectionsCollection Collections { get; }

        #region Standard Collection members
        IServiceBaseCollection TemplateCollection { get; }
        bool Enabled { get; set; }
        string[] AllKeys { get; }
        System.Array AllValues { get; }
        bool HasKeys { get; }
        bool Contains(string key);
        int Count { get; }
        IServiceBase Copy(IServiceBase CopyThis, string NewName);
        IServiceBase Add(IServiceBase value, string Name);
        void Remove(string key);
        void Remove(int index);
        #endregion
    }
}
