/*
 * Holds the data for one row of pure-component parameter results: four plain string properties
 * plus a list of nullable doubles. Callers fill the row by setting the strings and adding to the
 * list.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_Components
{
    /// <summary>
    /// One row of the pure component parameter results.
    /// </summary>
    public class GridRowItemDataSource
    {
        private string _itemComponent;
        private string _itemTemperatureUnites;
        private string _itemSource;
        private string _itemPropertyUnits;
        /// <summary>
        /// Created with each row and exposed without a setter, so callers add values to this same
        /// list in place. Null entries are allowed by the element type.
        /// </summary>
        private List<double?> _itemElement = new List<double?>();

        public string itemComponent
        {
            get { return _itemComponent; }
            set { _itemComponent = value; }
        }

        public string itemTemperatureUnites
        {
            get { return _itemTemperatureUnites; }
            set { _itemTemperatureUnites = value; }
        }

        public string itemSource
        {
            get { return _itemSource; }
            set { _itemSource = value; }
        }

        public string itemPropertyUnits
        {
            get { return _itemPropertyUnits; }
            set { _itemPropertyUnits = value; }
        }

        public List<double?> itemElement
        {
            get { return _itemElement; }
        }
    }
}
