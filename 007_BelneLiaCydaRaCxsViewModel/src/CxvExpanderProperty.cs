/*
 * A state property holding three lists of data paths, named complete, accessible and entered. Each
 * value request hands out a new expander view data object built from the container and this
 * property.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvExpanderProperty : CxvStatePropertyBase
    {
        /// <summary>
        /// The three collections are exposed through getters only, so callers fill them in place.
        /// The Content setting makes designer serialization write their items rather than the
        /// collection object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> CompleteDataPaths
        {
            get
            {
                return _completeDataPaths;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> AccessibleDataPaths
        {
            get
            {
                return _accessibleDataPaths;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> EnteredDataPaths
        {
            get
            {
                return _enteredDataPaths;
            }
        }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            return new CxvExpanderPropertyData(dataContainer, this);
        }

        /// <summary>
        /// These are created with the instance and never reassigned, so the getters never return
        /// null.
        /// </summary>
        private readonly Collection<string> _completeDataPaths = new Collection<string>();
        private readonly Collection<string> _accessibleDataPaths = new Collection<string>();
        private readonly Collection<string> _enteredDataPaths = new Collection<string>();
    }
}
