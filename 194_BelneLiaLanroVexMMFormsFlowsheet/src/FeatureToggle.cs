namespace BelneLia.FeatureToggle
{
    /// <summary>
    /// Feature toggles by name. No toggle is switched on here, so each answers the default its caller gives.
    /// </summary>
    public class FeatureToggle
    {
        private static readonly FeatureToggle instance = new FeatureToggle();

        public static FeatureToggle Instance
        {
            get { return instance; }
        }

        public bool IsEnabled(string name, bool defaultValue)
        {
            return defaultValue;
        }
    }
}
