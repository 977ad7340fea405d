namespace BelneLia.CydaRa {
    /// <summary>
    /// The CxsConverter conversions written as extensions of a server value, e.g. provider.BatchGet(...).ValueToDouble().
    /// </summary>
    public static class CxsValueExtensions {
        public static double? ValueToDouble(this object value) { return CxsConverter.ValueToDouble(value); }

        public static bool? ValueToBoolean(this object value) { return CxsConverter.ValueToBoolean(value); }

        public static string ValueToString(this object value) { return CxsConverter.ValueToString(value); }

        public static int? ValueToInt32(this object value) { return CxsConverter.ValueToInt32(value); }

        public static System.Collections.ObjectModel.Collection<string> ValueToStringCollection(this object value) { return CxsConverter.ValueToStringCollection(value); }
    }
}
