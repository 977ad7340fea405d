using System;
using System.Collections.Generic;
using System.Xml.Linq;
using BelneLia.Enterprise.Integration.MasterData.Contracts;
using BelneLia.Enterprise.Integration.MasterData.Service;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents
{
	/// <summary>
	/// Maps PIMS names to the ids of the common data model (the master data definitions of one
	/// hierarchy) and back, and converts values between units of measure. A PIMS name is one of the
	/// aliases a definition holds for the domain alias asked for.
	/// </summary>
	public class AtCDMWrapper
	{
		private readonly string m_hierarchyName;
		private readonly string m_workspaceName;
		private readonly IDefinitionService m_definitionService;
		private readonly IUomConversionService m_uomService;

		public AtCDMWrapper(string HierarchyName, string WorkspaceName)
			: this(HierarchyName, WorkspaceName, new MasterDataService())
		{
		}

		private AtCDMWrapper(string HierarchyName, string WorkspaceName, MasterDataService Service)
			: this(HierarchyName, WorkspaceName, Service, Service)
		{
		}

		public AtCDMWrapper(string HierarchyName, string WorkspaceName, IDefinitionService DefinitionService, IUomConversionService UomService)
		{
			m_hierarchyName = HierarchyName;
			m_workspaceName = WorkspaceName;
			m_definitionService = DefinitionService;
			m_uomService = UomService;
		}

		/// <summary>
		/// The id of the definition whose aliases for DomainAlias hold AppName.
		/// </summary>
		public int getCDMIDFromAppName(string AppName, string Component, string DomainAlias)
		{
			foreach (Definition definition in GetDefinitions(Component))
			{
				IList<string> names;
				if (definition.Aliases != null && definition.Aliases.TryGetValue(DomainAlias, out names) && names.Contains(AppName))
				{
					return definition.Id;
				}
			}
			throw Missing("getCDMIDFromAppName", Component + " \"" + AppName + "\" has no id for alias " + DomainAlias);
		}

		/// <summary>
		/// The first PIMS name of the definition for DomainAlias.
		/// </summary>
		public string getAppNameFromCDMID(int CdmId, string Component, string DomainAlias)
		{
			List<string> names = getAppNameListFromCdmId(CdmId, Component, DomainAlias, true);
			return names[0];
		}

		/// <summary>
		/// All PIMS names of the definition for DomainAlias; empty when there are none, unless
		/// MustExist asks for an error.
		/// </summary>
		public List<string> getAppNameListFromCdmId(int CdmId, string Component, string DomainAlias, bool MustExist)
		{
			List<string> names = new List<string>();
			Definition definition = Find(CdmId, Component, MustExist);
			IList<string> aliases;
			if (definition != null && definition.Aliases != null && definition.Aliases.TryGetValue(DomainAlias, out aliases))
			{
				names.AddRange(aliases);
			}
			if (MustExist && names.Count == 0)
			{
				throw Missing("getAppNameListFromCdmId", Component + " " + CdmId + " has no name for alias " + DomainAlias);
			}
			return names;
		}

		/// <summary>
		/// The master data name of the definition.
		/// </summary>
		public string getNameFromCDMID(int CdmId, string Component)
		{
			return Find(CdmId, Component, true).Name;
		}

		/// <summary>
		/// Converts Value from one unit of measure to another, both given by id.
		/// </summary>
		public double getConvertedValueFromIDs(int FromUomId, int ToUomId, double Value)
		{
			if (FromUomId == ToUomId)
			{
				return Value;
			}
			string fromName = getNameFromCDMID(FromUomId, "UOM");
			string toName = getNameFromCDMID(ToUomId, "UOM");
			return m_uomService.ConvertUomItem(new UomRequestItem(Value, fromName, toName)).TargetValue;
		}

		/// <summary>
		/// The definitions of a component as a data set XML: one element per definition, named after
		/// the definition type, with ID, Name and Description.
		/// </summary>
		public string getList(string Component)
		{
			DefinitionTypeEnum type = ToDefinitionType(Component);
			XElement list = new XElement("NewDataSet");
			foreach (Definition definition in m_definitionService.GetDefinitions(type, m_hierarchyName))
			{
				list.Add(new XElement(type.ToString(),
					new XElement("ID", definition.Id),
					new XElement("Name", definition.Name),
					new XElement("Description", definition.Description)));
			}
			return list.ToString(SaveOptions.DisableFormatting);
		}

		private Definitions GetDefinitions(string Component)
		{
			return m_definitionService.GetDefinitions(ToDefinitionType(Component), m_hierarchyName);
		}

		private Definition Find(int CdmId, string Component, bool MustExist)
		{
			foreach (Definition definition in GetDefinitions(Component))
			{
				if (definition.Id == CdmId)
				{
					return definition;
				}
			}
			if (MustExist)
			{
				throw Missing("Find", Component + " " + CdmId + " is not defined");
			}
			return null;
		}

		private AtPeException Missing(string Method, string Text)
		{
			return new AtPeException("ATPIMSADP_ERR3", "1", "ALARM", "AtCDMWrapper", "AtCDMWrapper", Method,
				Text + " (hierarchy " + m_hierarchyName + ", workspace " + m_workspaceName + ")", DateTime.Now);
		}

		/// <summary>
		/// The adapter names components after the ODM: UOM stands for the units of measure, the plan
		/// types are generic definitions, and the version is the domain namespace.
		/// </summary>
		private static DefinitionTypeEnum ToDefinitionType(string Component)
		{
			switch (Component)
			{
				case "UOM":
					return DefinitionTypeEnum.UnitOfMeasure;
				case "PlanType":
					return DefinitionTypeEnum.Generic;
				case "Version":
					return DefinitionTypeEnum.DomainNamespace;
				default:
					return (DefinitionTypeEnum)Enum.Parse(typeof(DefinitionTypeEnum), Component);
			}
		}
	}
}
