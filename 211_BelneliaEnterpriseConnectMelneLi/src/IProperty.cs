/*
 * Contract for one named, validatable configuration property: raw and effective values, a string
 * form, an allowed-values list, a default it can fall back on, and nested properties.
 */
namespace Belnelia.EnterpriseConnect.MelneLio
{
    public interface IProperty : IValidate
    {
        string Name { get; }
        bool AllowEdit { get; }
        string ValueString { get; }
        string[] GetValidValuesList();
        object RawValue { get; set; }  
        object Value { get; set; }
        IProperty DefaultProperty { get;  }
        bool UseDefault { get; set; }
        PropertyCollection Properties { get; }
        void SetValidListSource(IServiceBaseCollection Collection);
    }
}
