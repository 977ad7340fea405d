/*
 * Contract for a configurable, validatable service: its name, description, type, template and
 * parent; flags for copy, edit, delete, save, visibility and enabled state; its properties and
 * custom sections; a log4net logger with its key; and Overwrite, which copies another service's
 * settings into it.
 */
using log4net;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public interface IServiceBase : IValidate
    {
        string Name { get; }
        StringProperty Description { get; }
        Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType ServiceType { get; }
        string TemplateName { get; }
        IServiceBase Template { get; }
        IServiceBase Parent { get; }
        bool AllowCopy { get; }
        bool AllowEdit { get; }
        bool AllowDelete { get; }
        bool AllowSave { get; }
        bool Visible { get; }
        bool Enabled { get; set; }
        bool ExportService { get; set; }
        void Overwrite(IServiceBase Service);
        PropertyCollection Properties { get; }
        CustomSectionCollection CustomConfiguration { get; }
        ILog Log { get; }
        string GetLogKey();
        ServiceCollectionsCollection Collections { get; }
    }
}
