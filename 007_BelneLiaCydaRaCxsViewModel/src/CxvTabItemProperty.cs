/*
 * Describes a tab item tied to three lists of data paths (complete, accessible and entered), and
 * inherits the enabled and visible conditions from CxvStatePropertyBase. Its value is a new
 * CxvTabItemPropertyData built from the container and this object.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvTabItemProperty : CxvStatePropertyBase
    {
        /// <summary>
        /// These lists are created once and never replaced, so callers may keep references to them.
        /// </summary>
        private readonly Collection<string> _completeDataPaths = new Collection<string>();
        private readonly Collection<string> _accessibleDataPaths = new Collection<string>();
        private readonly Collection<string> _enteredDataPaths = new Collection<string>();

        /// <summary>
        /// Content visibility makes the designer serializer write the list's items rather than the
        /// list object; since there is no setter, markup fills the existing instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> CompleteDataPaths => _completeDataPaths;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> AccessibleDataPaths => _accessibleDataPaths;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> EnteredDataPaths => _enteredDataPaths;

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer,
            CxvPropertyWatch dependencies)
        {
            return new ViewData.CxvTabItemPropertyData(dataContainer, this);
        }
    }
}
