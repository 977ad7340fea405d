/*
 * Holds one source's synchronization settings on a target and is stored as XML through the .NET
 * application settings system. The constructor starts every instance disabled, in the Ready state
 * and with a default rule for each collection name. Properties marked XmlIgnore are runtime state
 * that is not saved, so after loading they hold only what the constructor or the caller sets.
 * ClearError uses the runtime Folder to remove a leftover Error.txt from that folder.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Belnelia.BELRELIO.VersionPublish
{
    /// <summary>
    /// Represents user defined settings for a Target synchronization source.
    /// </summary>
    [Serializable, System.Configuration.SettingsSerializeAs(System.Configuration.SettingsSerializeAs.Xml)]
    public class SynchTargetForSource
    {
        /// <summary>
        /// Set any initial default settings
        /// </summary>
        public SynchTargetForSource()
        {
            // Enabled is serialized, so this false stays only when no stored value overwrites it.
            Enabled = false;
            // Status is XmlIgnore, so every new instance, including one the serializer builds
            // while loading settings, starts as Ready.
            Status = TargetForSourceState.Ready;

            // Apply the default processing rules
            ProcessingRules = new ProcessingRule[] {
                new ProcessingRule(){CollectionName="AliasDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="DomainNamespaceTypes", Rule="Exclude"},
                new ProcessingRule(){CollectionName="DomainNamespaces", Rule="Exclude"},
                new ProcessingRule(){CollectionName="AllocationDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="AttributeDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="BusinessProcessDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="GlobalDataDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="LocaleDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="BusinessPartyDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="BusinessPartyTypeDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="CalculationDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="ClassDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="HostDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="ProcessorDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="ServiceDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="DynamicDataSourceDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="SqlQueryDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="EquipmentDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="EquipmentTypes", Rule="No"},
                new ProcessingRule(){CollectionName="GenericItems", Rule="Yes"},
                new ProcessingRule(){CollectionName="GenericItemTypes", Rule="No"},
                new ProcessingRule(){CollectionName="HierarchyDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="HierarchyLevelDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="LocationDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="LocationTypes", Rule="No"},
                new ProcessingRule(){CollectionName="MaterialDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="MaterialTypes", Rule="No"},
                new ProcessingRule(){CollectionName="MaterialLotDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="MaterialSubLotDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="PersonnelDefinitions", Rule="Yes"},
                new ProcessingRule(){CollectionName="PropertyDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="BenchDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="BookDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="ChainDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="CommodityPriceDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="CommodityTypeDefinitions", Rule="Exclude"},
                new ProcessingRule(){CollectionName="PriceValues", Rule="Exclude"},
                new ProcessingRule(){CollectionName="PriceEquations", Rule="Exclude"},
                new ProcessingRule(){CollectionName="TemporalTypes", Rule="Exclude"},
                new ProcessingRule(){CollectionName="QuantityTypeDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="UnitOfMeasureSetDefinitions", Rule="No"},
                new ProcessingRule(){CollectionName="UnitOfMeasureDefinitions", Rule="No"}
			};
        }

        /// <summary>
        /// If true, automatically process this source
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// The folder we saved this source definition file to (ignored on save)
        /// </summary>
        [XmlIgnore]
        public string Folder { get; set; }

        /// <summary>
        /// Error message from last file import
        /// </summary>
        [XmlIgnore]
        public string LastError { get; set; }

        /// <summary>
        /// The time of last synch
        /// </summary>
        [XmlIgnore]
        public DateTime LastSynch { get; set; }

        /// <summary>
        /// Technical name of synchronization source
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Namespace of synchronization source
        /// </summary>
        public string Namespace { get; set; }

        /// <summary>
        /// Processing rules
        /// </summary>
        public ProcessingRule[] ProcessingRules { get; set; }

        /// <summary>
        /// Busy status
        /// </summary>
        [XmlIgnore]
        public TargetForSourceState Status { get; set; }

        /// <summary>
        /// HTTP URL to the appropriate source version publish service
        /// </summary>
        public string WebServiceUrl { get; set; }

        /// <summary>
        /// Clear any error from the previous process
        /// </summary>
        public void ClearError()
        {
            // Every exception is swallowed, so a missing folder, a file in use or denied access
            // leaves the file in place and tells the caller nothing.
            try
            {
                // Folder is not saved with the settings; until the caller sets it, this method
                // does nothing.
                if (!string.IsNullOrEmpty(Folder))
                {
                    // Import in SynchTargetService appends its failure messages to a file of this
                    // name next to the file it imports.
                    string errorPath = Path.Combine(Folder, "Error.txt");
                    if (File.Exists(errorPath))
                    {
                        FileAttributes attributes = File.GetAttributes(errorPath);
                        // File.Delete throws on a read-only file, so the ReadOnly flag is cleared
                        // first while every other attribute is kept.
                        if((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            File.SetAttributes(errorPath, attributes & ~FileAttributes.ReadOnly);
                        }
                        File.Delete(errorPath);
                    }
                }
            } catch
            {
            }
        }
    }

    /// <summary>
    /// One entry of the rule table. CollectionName names a collection, and Rule holds text such as
    /// the "Yes", "No" and "Exclude" used in the defaults. Nothing here checks either value, and
    /// assigning ProcessingRules replaces the whole default array. XmlSerializer writes public
    /// fields like these just as it does properties.
    /// </summary>
    public class ProcessingRule
    {
        public string CollectionName;
        public string Rule;
    }

}
