/*
 * A state property carrying a data path and optional read-only, calculated and line-limit
 * settings. Each value request builds a new description view data object from the container, this
 * property and the dependency watch.
 */
using System.ComponentModel;
using BelneLia.CydaRa.CxsViewModel.ViewDataV2;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvDescriptionProperty : CxvStatePropertyBase
    {
        public string DataPath { get; set; }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            return new ViewData.CxvDescriptionPropertyData(dataContainer, this, dependencies);
        }

        [DefaultValue(null)]
        public bool? IsReadOnly { get; set; }

        [DefaultValue(null)]
        public bool? IsCalculated { get; set; }

        [DefaultValue(null)]
        public int? LineLimit { get; set; }
    }
}
