namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public partial class EDRPropertyBag
    {
        public const string TabViewModel = "TabViewModel";
        public const string Variable = "Variable";
        public const string ElementInArray = "ElementInArray";
        public const string CaptionWidth = "CaptionWidth";
        public const string CaptionVisibility = "CaptionVisibility";
        public const string ImageWidth = "ImageWidth";
        public const string ImageHeight = "ImageHeight";

        /// <summary>The stored value, or null when the key is missing.</summary>
        public object ReadProperty(string key)
        {
            return m_sdProperties.ContainsKey(key) ? m_sdProperties[key] : null;
        }

        public T ReadProperty<T>(string key)
        {
            return ReadProperty<T>(key, (object)default(T));
        }
    }
}
