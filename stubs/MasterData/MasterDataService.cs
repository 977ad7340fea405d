// Stand-in for BelneLia.Enterprise.Integration.MasterData.Service.MasterDataService, the client of the
// master data server. No server runs here: it answers from a master data file it is given (the
// constructor's path, or the appSetting "MasterDataFile"), whose definitions and units look like
//   <MasterData>
//     <Definition Type="Equipment" Id="7" Guid="..." Name="Tank 101" Description="Crude tank" Hierarchy="Site">
//       <Alias Domain="PIMS">TK-101</Alias>
//     </Definition>
//     <Unit Name="m3" QuantityType="Volume" Factor="1" Offset="0"><Alias Domain="PIMS">M3</Alias></Unit>
//   </MasterData>
// A unit's value in its quantity type's base unit is value * Factor + Offset.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using BelneLia.Enterprise.Integration.MasterData.Contracts;

namespace BelneLia.Enterprise.Integration.MasterData.Service
{
    public class MasterDataService : IDefinitionService, IUomConversionService
    {
        private sealed class Unit
        {
            public string Name;
            public string QuantityType;
            public double Factor;
            public double Offset;
            public Dictionary<string, List<string>> Aliases = new Dictionary<string, List<string>>();
        }

        private readonly List<KeyValuePair<DefinitionTypeEnum, Definition>> definitions = new List<KeyValuePair<DefinitionTypeEnum, Definition>>();
        private readonly Dictionary<Definition, string> hierarchies = new Dictionary<Definition, string>();
        private readonly List<Unit> units = new List<Unit>();

        public MasterDataService() : this(ConfigurationManager.AppSettings["MasterDataFile"]) { }

        public MasterDataService(String fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                return;
            }
            XElement root = XDocument.Load(fileName).Root;
            foreach (XElement d in root.Elements("Definition"))
            {
                XElement p = d.Element("Parent");
                DefinitionParent parent = p == null ? null : new DefinitionParent((int)p.Attribute("Id"), Guid((string)p.Attribute("Guid")), (string)p.Attribute("Name"), (string)p.Attribute("Description"));
                Definition definition = new Definition((int)d.Attribute("Id"), Guid((string)d.Attribute("Guid")), (string)d.Attribute("Name"), (string)d.Attribute("Description"), parent);
                foreach (KeyValuePair<string, List<string>> alias in Aliases(d))
                {
                    definition.Aliases.Add(alias.Key, alias.Value);
                }
                definitions.Add(new KeyValuePair<DefinitionTypeEnum, Definition>((DefinitionTypeEnum)Enum.Parse(typeof(DefinitionTypeEnum), (string)d.Attribute("Type")), definition));
                hierarchies[definition] = (string)d.Attribute("Hierarchy");
            }
            foreach (XElement u in root.Elements("Unit"))
            {
                units.Add(new Unit
                {
                    Name = (string)u.Attribute("Name"),
                    QuantityType = (string)u.Attribute("QuantityType"),
                    Factor = u.Attribute("Factor") == null ? 1.0 : Double.Parse((string)u.Attribute("Factor"), CultureInfo.InvariantCulture),
                    Offset = u.Attribute("Offset") == null ? 0.0 : Double.Parse((string)u.Attribute("Offset"), CultureInfo.InvariantCulture),
                    Aliases = Aliases(u)
                });
            }
        }

        private static Guid Guid(string text)
        {
            return String.IsNullOrEmpty(text) ? System.Guid.Empty : new Guid(text);
        }

        private static Dictionary<string, List<string>> Aliases(XElement element)
        {
            Dictionary<string, List<string>> aliases = new Dictionary<string, List<string>>();
            foreach (XElement a in element.Elements("Alias"))
            {
                string domain = (string)a.Attribute("Domain");
                if (!aliases.ContainsKey(domain))
                {
                    aliases.Add(domain, new List<string>());
                }
                aliases[domain].Add(a.Value);
            }
            return aliases;
        }

        private IEnumerable<Definition> Find(DefinitionTypeEnum definitionType, String hierarchyName)
        {
            return definitions.Where(d => d.Key == definitionType && (hierarchyName == null || hierarchies[d.Value] == hierarchyName)).Select(d => d.Value);
        }

        public Definitions GetDefinitions(DefinitionTypeEnum definitionType) { return GetDefinitions(definitionType, null); }
        public Definitions GetDefinitions(DefinitionTypeEnum definitionType, String hierarchyName) { return new Definitions(Find(definitionType, hierarchyName)); }
        public DefinitionsByGuid GetDefinitionsByGuid(DefinitionTypeEnum definitionType) { return GetDefinitionsByGuid(definitionType, null); }
        public DefinitionsByGuid GetDefinitionsByGuid(DefinitionTypeEnum definitionType, String hierarchyName) { return new DefinitionsByGuid(Find(definitionType, hierarchyName).ToDictionary(d => d.Guid)); }
        public DefinitionsByName GetDefinitionsByName(DefinitionTypeEnum definitionType) { return GetDefinitionsByName(definitionType, null); }

        public DefinitionsByName GetDefinitionsByName(DefinitionTypeEnum definitionType, String hierarchyName)
        {
            DefinitionsByName byName = new DefinitionsByName();
            foreach (Definition d in Find(definitionType, hierarchyName)) byName[d.Name] = d;
            return byName;
        }

        public DefinitionsById GetDefinitionsById(DefinitionTypeEnum definitionType) { return GetDefinitionsById(definitionType, null); }

        public DefinitionsById GetDefinitionsById(DefinitionTypeEnum definitionType, String hierarchyName)
        {
            DefinitionsById byId = new DefinitionsById();
            foreach (Definition d in Find(definitionType, hierarchyName)) byId[d.Id] = d;
            return byId;
        }

        public DefinitionsByType GetHierarchyDefinitionsByType()
        {
            DefinitionsByType byType = new DefinitionsByType();
            foreach (KeyValuePair<DefinitionTypeEnum, Definition> d in definitions.Where(d => hierarchies[d.Value] != null))
            {
                if (!byType.ContainsKey(d.Key)) byType.Add(d.Key, new Definitions());
                byType[d.Key].Add(d.Value);
            }
            return byType;
        }

        // A unit by its name, or, given a domain, by its alias there.
        private Unit FindUnit(String fromDomainName, String uomName)
        {
            return units.FirstOrDefault(u => fromDomainName == null ? u.Name == uomName
                : u.Aliases.ContainsKey(fromDomainName) && u.Aliases[fromDomainName].Contains(uomName));
        }

        public Boolean IsValidUomName(String uomName) { return FindUnit(null, uomName) != null; }
        public Boolean IsValidUomName(String fromDomainName, String uomName) { return FindUnit(fromDomainName, uomName) != null; }

        public UomResponseItem ConvertUomItem(UomRequestItem uomRequestItem) { return ConvertUomItem(null, uomRequestItem); }

        public UomResponseItem ConvertUomItem(String fromDomainName, UomRequestItem uomRequestItem)
        {
            Unit source = FindUnit(fromDomainName, uomRequestItem.SourceName);
            Unit target = FindUnit(fromDomainName, uomRequestItem.TargetName);
            if (source == null || target == null || source.QuantityType != target.QuantityType)
            {
                throw new InvalidOperationException("No conversion from " + uomRequestItem.SourceName + " to " + uomRequestItem.TargetName);
            }
            double value = (uomRequestItem.SourceValue * source.Factor + source.Offset - target.Offset) / target.Factor;
            return new UomResponseItem(uomRequestItem.SourceValue, uomRequestItem.SourceName, uomRequestItem.TargetName, value);
        }

        public UomResponse ConvertUoms(UomRequest uomRequest) { return ConvertUoms(null, uomRequest); }

        // Keyed by source unit, then target unit, then the item's position in the request.
        public UomResponse ConvertUoms(String fromDomainName, UomRequest uomRequest)
        {
            UomResponse response = new UomResponse();
            for (int i = 0; i < uomRequest.Count; i++)
            {
                UomRequestItem item = uomRequest[i];
                if (!response.ContainsKey(item.SourceName)) response.Add(item.SourceName, new UomResponseSource());
                if (!response[item.SourceName].ContainsKey(item.TargetName)) response[item.SourceName].Add(item.TargetName, new UomResponseTarget());
                response[item.SourceName][item.TargetName][i] = ConvertUomItem(fromDomainName, item);
            }
            return response;
        }

        public void Dispose() { }
    }
}
