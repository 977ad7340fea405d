namespace BelneLia.Engineering.GridControls.Bindings
{
    /// <summary>
    /// Property names of a cell and of the bound variable, for bindings set on an <see cref="IDataCell"/>.
    /// </summary>
    public static class BindableIDataCell
    {
        public const string ValuePropertyName = "Value";
        public const string IsEnabledPropertyName = "IsEnabled";
        public const string ValueProperty = ValuePropertyName;
    }
}
