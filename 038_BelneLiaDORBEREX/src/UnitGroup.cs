using BelneLia.DORBEREX.Models;
using System;
using System.Collections.Generic;
using System.Linq;
namespace BelneLia.DORBEREX
{
    public partial class UnitGroup : IDisposable
    {
        public PhysicalTypeGroup CurrentPhysicalTypeGroup { get; set; }
        public UOMSource CurrentUOMSource { get => CurrentPhysicalTypeGroup.CurrentUOMSource; set => CurrentPhysicalTypeGroup.CurrentUOMSource = value; }

        private readonly List<Unit> _customUnits = new();
        /// <summary>
        /// Built-in units are enumerated before custom ones, and each enumeration reflects the
        /// lists' current contents.
        /// </summary>
        private IEnumerable<Unit> AllUnits => _builtinUnits.Concat(_customUnits);
        /// <summary>
        /// Class constructor
        /// </summary>
        public UnitGroup()
        {
            CurrentPhysicalTypeGroup = new PhysicalTypeGroup();
            // The source is stored on the physical type group, so that group must be assigned
            // first or this setter throws on a null group.
            CurrentUOMSource = UOMSource.HYSYS;
            InitBuiltIn();
        }

        /// <summary>
        /// Fills the shared built-in table once per process, as PhysicalTypeGroup does for its types.
        /// The AddBuiltinUnit rows of the product's unit catalogue are not in this source tree, so
        /// the table starts empty and units come from Add until those rows are restored.
        /// </summary>
        private void InitBuiltIn()
        {
        }
    }
}
