/*
 * Contract for an editor of a custom section: it is initialized with an adapter control, a service
 * and the section, validates and saves edits, and raises change events.
 */
using System;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public interface ICustomEditor
    {
        string Text { get; set; }
        void Initialize(Belnelia.EnterpriseConnect.MelneLio.Interfaces.IMelneLioControl Adapter, Belnelia.EnterpriseConnect.MelneLio.IServiceBase Service, CustomSection CustomSection);        
        void Save();
        bool ValidateEdits();
        event EventHandler Change;
        event EventHandler AdapterChange;
    }
}
