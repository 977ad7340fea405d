/*
 * Declares a boolean state property bound either to a named parameter or to a data path, and
 * builds the data object for the view. The data path can also be read and replaced as a parametric
 * value, with "@" references expanded against the container.
 */
using System.ComponentModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvBooleanProperty : CxvStatePropertyBase
    {
        [DefaultValue(null)]
        public string Parameter { get; set; }

        [DefaultValue(null)]
        public string DataPath { get; set; }

        [DefaultValue(null)]
        public object TrueValue { get; set; }

        [DefaultValue(null)]
        public object FalseValue { get; set; }

        [DefaultValue(null)]
        public bool? DefaultValue { get; set; }

        [DefaultValue(null)]
        public bool? ReadOnlyIfProxy { get; set; }

        [DefaultValue(null)]
        public bool? CanClear { get; set; }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            if (dataContainer == null)
            {
                return null;
            }

            // A non-empty Parameter takes precedence; DataPath is then ignored and null is passed
            // in its place.
            if (!string.IsNullOrEmpty(this.Parameter))
            {
                return new CxvBooleanPropertyData(dataContainer, this, null, this.Parameter);
            }
            else
            {
                // Here the path is always expanded, whereas GetParametricValue expands only paths
                // that contain "@".
                string dp = dataContainer.ExpandDataPath(this.DataPath, dependencies);
                return new CxvBooleanPropertyData(dataContainer, this, dp, null);
            }
        }

        public override object GetParametricValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            if (dataContainer == null)
            {
                return null;
            }
            string dp = DataPath;
            // Paths without "@" come back as written, and a null or empty DataPath comes back
            // unchanged.
            if (!string.IsNullOrEmpty(dp) && dp.Contains("@"))
            {
                dp = dataContainer.ExpandDataPath(dp, dependencies);
            }
            return dp;
        }

        public override void SetParametricValue(ICxvViewDataContainer dataContainer, object value)
        {
            // A null value stores an empty string, so DataPath is never null afterwards. A set
            // Parameter still takes precedence over it in InternalGetPropertyValue.
            DataPath = value == null ? "" : value.ToString();
        }
    }
}
