/*
 * Contract for objects that validate themselves and report warnings and errors.
 */
namespace Belnelia.EnterpriseConnect.MelneLio
{
    public interface IValidate
    {
        ValidationItemCollection Validate();
        bool Valid {get;}
        ValidationItemCollection ValidationErrors { get; }
    }
}
