// Stand-in for BelneLia.Enterprise.Integration.MasterData.Service.MasterDataService, the client of the
// master data server. No server runs here: it holds no definitions, and converts a value only between
// a unit and itself.
using System;
using BelneLia.Enterprise.Integration.MasterData.Contracts;

namespace BelneLia.Enterprise.Integration.MasterData.Service
{
    public class MasterDataService : IDefinitionService, IUomConversionService
    {
        public Definitions GetDefinitions(DefinitionTypeEnum definitionType) { return new Definitions(); }
        public Definitions GetDefinitions(DefinitionTypeEnum definitionType, String hierarchyName) { return new Definitions(); }
        public DefinitionsByGuid GetDefinitionsByGuid(DefinitionTypeEnum definitionType) { return new DefinitionsByGuid(); }
        public DefinitionsByGuid GetDefinitionsByGuid(DefinitionTypeEnum definitionType, String hierarchyName) { return new DefinitionsByGuid(); }
        public DefinitionsByName GetDefinitionsByName(DefinitionTypeEnum definitionType) { return new DefinitionsByName(); }
        public DefinitionsByName GetDefinitionsByName(DefinitionTypeEnum definitionType, String hierarchyName) { return new DefinitionsByName(); }
        public DefinitionsById GetDefinitionsById(DefinitionTypeEnum definitionType) { return new DefinitionsById(); }
        public DefinitionsById GetDefinitionsById(DefinitionTypeEnum definitionType, String hierarchyName) { return new DefinitionsById(); }
        public DefinitionsByType GetHierarchyDefinitionsByType() { return new DefinitionsByType(); }

        public Boolean IsValidUomName(String uomName) { return false; }
        public Boolean IsValidUomName(String fromDomainName, String uomName) { return false; }

        public UomResponseItem ConvertUomItem(UomRequestItem uomRequestItem)
        {
            if (uomRequestItem.SourceName != uomRequestItem.TargetName)
            {
                throw new InvalidOperationException("No conversion from " + uomRequestItem.SourceName + " to " + uomRequestItem.TargetName);
            }
            return new UomResponseItem(uomRequestItem.SourceValue, uomRequestItem.SourceName, uomRequestItem.TargetName, uomRequestItem.SourceValue);
        }

        public UomResponseItem ConvertUomItem(String fromDomainName, UomRequestItem uomRequestItem) { return ConvertUomItem(uomRequestItem); }

        public UomResponse ConvertUoms(UomRequest uomRequest) { throw new NotSupportedException("No master data server"); }
        public UomResponse ConvertUoms(String fromDomainName, UomRequest uomRequest) { throw new NotSupportedException("No master data server"); }

        public void Dispose() { }
    }
}
