namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Helpers the fired heater screens share.
    /// </summary>
    public static class AppUtility
    {
        /// <summary>
        /// The name under which a tab view model keeps the unit view model of a result ("Uom" and the result's name).
        /// </summary>
        public static string GetUOMPropertyName(string propertyName)
        {
            return "Uom" + propertyName;
        }
    }
}
