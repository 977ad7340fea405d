namespace BelneLia.CydaRa {
    /// <summary>
    /// The CxsConverter conversions written as extensions of a server value, e.g. provider.BatchGet(...).ValueToDouble().
    /// </summary>
    public static class CxsValueExtensions {
        public static double? ValueToDouble(this object value) { return CxsConverter.ValueToDouble(value); }

        public static bool? ValueToBoolean(this object value) { return CxsConverter.ValueToBoolean(value); }
    }
}
