using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// The tab-state path lists that the RadFrac efficiency forms declare on a variable, as on a tab item.
    /// </summary>
    public partial class CxvVariableProperty
    {
        private readonly Collection<string> _completeDataPaths = new Collection<string>();
        private readonly Collection<string> _accessibleDataPaths = new Collection<string>();
        private readonly Collection<string> _enteredDataPaths = new Collection<string>();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> CompleteDataPaths => _completeDataPaths;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> AccessibleDataPaths => _accessibleDataPaths;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<string> EnteredDataPaths => _enteredDataPaths;
    }
}
