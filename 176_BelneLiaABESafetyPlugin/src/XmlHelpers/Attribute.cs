namespace BelneLia.ABE.SafetyPlugin.XmlHelpers
{
    /// <summary>
    /// One named value of an object, as sent to the server in a datashare transfer.
    /// </summary>
    public class Attribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
