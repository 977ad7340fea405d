using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMControls.Ads.ViewModelProperties
{
    /// <summary>
    /// A view model property whose value is a variable of the application database, found by <see cref="DataPath"/>.
    /// </summary>
    public class AdsVariableProperty : CxvPropertyBase
    {
        public string DataPath { get; set; }

        /// <summary>The unit row of the variable, where the element does not carry one.</summary>
        public int? UnitRow { get; set; }

        /// <summary>The path, relative to the view model, of the units the value is shown in.</summary>
        public string SelectedUnitPropertyPath { get; set; }

        /// <summary>The path of the element that holds the unit row, where it varies by item.</summary>
        public string UnitRowPath { get; set; }

        /// <summary>The attribute of the element that names the unit the value is shown in.</summary>
        public string UnitAttribute { get; set; }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            return new AdsVariableData(DataPath, dataContainer.AdbGetElement(DataPath));
        }
    }
}
