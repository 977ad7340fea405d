using System;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    /// <summary>
    /// Published when the functional groups of a structure change, so other views of the same
    /// structure and method reload.
    /// </summary>
    public class FunctionalGroupDataUpdatedEvent : CompositePresentationEvent<FunctionalGroupDataUpdatedEventArgs>
    {
    }

    public class FunctionalGroupDataUpdatedEventArgs
    {
        public FunctionalGroupDataUpdatedEventArgs(string mainPath, string method)
        {
            this.MainPath = mainPath;
            this.Method = method;
        }

        public string MainPath { get; }

        public string Method { get; }
    }

    /// <summary>
    /// A group type as the engine names it (Value) and as the form shows it (LocalizedValue).
    /// </summary>
    public class GroupTypeOption
    {
        public GroupTypeOption(string value)
        {
            this.Value = value;
            // Looked up as a combo item, as the other option lists are; the engine's name stands
            // when no text is found.
            this.LocalizedValue = ResourceProvider.TryResolveResource(value, "ComboItem") as string ?? value;
        }

        private static readonly LanroVexDefaultResourceProvider ResourceProvider = new LanroVexDefaultResourceProvider();

        public string Value { get; }

        public string LocalizedValue { get; }
    }

    public class GroupTypeOptionsCollection
    {
        public Collection<GroupTypeOption> Collection { get; } = new Collection<GroupTypeOption>();

        public bool TryGetValueByLocalizedValue(string localizedValue, out string value)
        {
            GroupTypeOption option = this.Collection.FirstOrDefault(o => string.Equals(o.LocalizedValue, localizedValue, StringComparison.CurrentCulture));
            value = option?.Value;
            return option != null;
        }
    }
}
