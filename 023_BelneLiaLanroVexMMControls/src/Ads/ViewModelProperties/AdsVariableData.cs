using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMControls.Ads.ViewModelProperties
{
    /// <summary>
    /// The view data of a variable read from the application database (ADS) by its data path.
    /// </summary>
    public class AdsVariableData : CxvObservableObject
    {
        public AdsVariableData(string dataPath, AccessorElement element)
        {
            DataPath = dataPath;
            Element = element;
        }

        public string DataPath { get; private set; }

        public AccessorElement Element { get; private set; }

        /// <summary>The value of the element; null when the path led nowhere or holds the "missing" sentinel.</summary>
        public object Value
        {
            get { return Element == null ? null : (object)Element.GetDoubleValue() ?? Element.GetValue(); }
        }

        /// <summary>The unit row of the element (its unit of measure in the unit table).</summary>
        public string Units
        {
            get { return Element?.GetUnitRow()?.ToString(); }
        }
    }
}
