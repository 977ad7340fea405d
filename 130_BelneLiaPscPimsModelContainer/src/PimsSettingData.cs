/*
 * Name/value setting tagged with a PimsSettingType, set through the constructor; the public fields
 * stay writable afterwards.
 */
namespace BelneLia.Psc.PimsModelContainer
{
    public class PimsSettingData
    {
        public string Name;
        public string Value;
        public PimsSettingType Type;

        public PimsSettingData(string name, string value, PimsSettingType type)
        {
            Name = name;
            Value = value;
            Type = type;
        }
    }
}
