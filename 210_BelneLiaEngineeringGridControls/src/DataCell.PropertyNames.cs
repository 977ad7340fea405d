namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Names of the bindable cell properties, for <see cref="IDataCell.SetBinding(string, System.Windows.Data.BindingBase)"/>.
    /// </summary>
    public static class DataCell
    {
        public const string BackgroundProperty = "Background";
        public const string ForegroundProperty = "Foreground";
        public const string FontStyleProperty = "FontStyle";
        public const string FontWeightProperty = "FontWeight";
        public const string PrefixImageProperty = "PrefixImage";
        public const string ItemsSourceProperty = "ItemsSource";
        public const string IsReadOnlyProperty = "IsReadOnly";
    }
}
