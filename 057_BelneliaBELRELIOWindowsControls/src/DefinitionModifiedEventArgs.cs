/*
 * Carries a modified public definition and a flag saying whether its item type changed; unlike
 * most argument types here, it does not derive from EventArgs. The one-argument constructor leaves
 * ItemTypeModified false.
 */
using Belnelia.BELRELIO.Services;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Windows.Controls
{
    /// <summary>
    /// Summary description for DefinitionModifiedEventArgs.
    /// </summary>
    public class DefinitionModifiedEventArgs
    {
        public bool ItemTypeModified;
        public IPublicDefinition Definition;

        public DefinitionModifiedEventArgs(IPublicDefinition definition)
        {
            this.Definition = definition;
        }

        public DefinitionModifiedEventArgs(IPublicDefinition definition, bool itemTypeModified) : this(definition) 
        {
            this.ItemTypeModified = itemTypeModified;
        }
    }
}
