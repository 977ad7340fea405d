using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMControls.Ads.ViewModelProperties
{
    /// <summary>
    /// A view model property whose value is a variable of the application database, found by <see cref="DataPath"/>.
    /// </summary>
    public class AdsVariableProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            return new AdsVariableData(DataPath, dataContainer.AdbGetElement(DataPath));
        }
    }
}
