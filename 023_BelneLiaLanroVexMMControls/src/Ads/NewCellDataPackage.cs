namespace BelneLia.LanroVex.MMControls.Ads
{
    /// <summary>
    /// What an ADS grid cell keeps besides its shown value: the unit kind (or raw value), the CXS path and the stored SI value.
    /// </summary>
    public class NewCellDataPackage
    {
        public NewCellDataPackage(object unitValue, string cxsPath, object value)
        {
            UnitValue = unitValue;
            CxsPath = cxsPath;
            Value = value;
        }

        public object UnitValue { get; private set; }

        public string CxsPath { get; private set; }

        public object Value { get; set; }
    }
}
