/*
 * Reads sites, process materials and cases from three database tables and adds each row to the
 * connector's item cache. The constructor builds the database helper from the configuration text
 * and registers the type and sub-type pairs. LoadData opens one connection and runs one SELECT for
 * each requested pair. ReadFromTable turns each row into an item. Every query must return id, tag
 * and description in columns 0 to 2. Any further columns are mapped by index to the
 * GeographicalLocation attributes declared in classDef. With no configuration, adoUtil stays null
 * and LoadData reads nothing.
 */
using Belnelia.Enterprise;
using System.Collections.Generic;
using System.Data;
using System;
using Belnelia.BELRELIO.Services;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Material;

namespace Belnelia.BELRELIO.AppConnector
{
  public class DPOConnector : AppConnectorBase
  {
    /// <summary>
    /// The attribute keys Region, Latitude and Longitude must match the "GeographicalLocation.X"
    /// names that LoadData maps to columns 3 to 5.
    /// </summary>
    const string classDef =
    @"
    <ClassDefinition Key=""GeographicalLocation"" Required=""false"" Description=""Geographical Location"">
      <ClassAttributeDefinitions>
        <ClassAttributeDefinition Key=""Region"" Description=""Region information"" ReadOnly=""false"" ValueType=""string"" IsArray=""false"" Required=""false""/>
        <ClassAttributeDefinition Key=""Latitude"" Description=""Latitude value of Geographical Location"" ReadOnly=""false"" ValueType=""double"" IsArray=""false"" Required=""false""/>
        <ClassAttributeDefinition Key=""Longitude"" Description=""Longitude value of Geographical Location"" ReadOnly=""false"" ValueType=""double"" IsArray=""false"" Required=""false""/>
      </ClassAttributeDefinitions>
    </ClassDefinition>";

    /// <summary>
    /// Stays null unless configuration text was given, and LoadData returns without reading while
    /// it is null.
    /// </summary>
    AdoUtilities adoUtil;

    /// <summary>
    /// Leaves adoUtil null and registers no sub-types, so this instance loads no data.
    /// </summary>
    public DPOConnector()
    {
    }

    public DPOConnector(IComponentServices componentServices, string appDomainType, string appDomainName, string configInfo)
      : base(componentServices, appDomainType, appDomainName, configInfo)
    {
      if (!string.IsNullOrEmpty(configInfo))
      {
        // Reads the base class's configInfo field, which the base constructor has already set.
        adoUtil = AdoUtilities.GetAdoUtility(this.configInfo);

        // Must have the same sub-types as shown in the config file
        AddObjectTypeSubType(typeof(IEquipmentDefinition), new string[] { "Site" });
        AddObjectTypeSubType(typeof(IGenericItem), new string[] { "DPO Case" });
        AddObjectTypeSubType(typeof(IMaterialDefinition), new string[] { "Process Material" });
      }
      else
      {
        // No sub-types are registered here either, so the connector exposes no object types until
        // it is configured.
        AddErrorMessage("Connector not yet configured.  Skipping data retrieval.");
      }
    }

    protected override ConfigurationType ConfigType
    {
      get { return ConfigurationType.Database; }
    }

    protected override string GetRequiredClassDefinitions()
    {
      return classDef;
    }

    /// <summary>
    /// A null objectType with an empty sub-type runs all three queries in turn on one connection.
    /// For example, typeof(IMaterialDefinition) with a null sub-type runs only the DPI_MATERIALS
    /// query.
    /// </summary>
    protected override void LoadData(Type objectType, string objectSubType)
    {
      if (adoUtil != null)
      {

        try
        {
          using (IDbConnection conn = adoUtil.OpenDbConnection())
          if (conn != null)
          {
            // One command is shared by every query, with CommandText replaced before each run; the
            // finally block disposes it even if a read throws.
            IDbCommand command = conn.CreateCommand();
            try
            {
            if ((objectType == null || objectType == typeof(IEquipmentDefinition))) // Node is implemented with an EquipmentDefiniton object
            {
              if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Site")
              {
                // Read all the name-value pairs for this application domain item
                ItemValuesInfo itemValuesInfo = new ItemValuesInfo();
                // These indexes are column positions in the SELECT below: REGION_TAG is 3,
                // LATITUDE is 4 and LONGITUDE is 5. Reordering that column list means updating
                // these numbers.
                itemValuesInfo.AddItemValueInfo(3, "GeographicalLocation.Region");
                itemValuesInfo.AddItemValueInfo(4, "GeographicalLocation.Latitude");
                itemValuesInfo.AddItemValueInfo(5, "GeographicalLocation.Longitude");

                // The constant 0 fills the id column, so every item read here gets id 0.
                command.CommandText = "SELECT 0, NODE_TAG, DESCRIPTION, REGION_TAG, LATITUDE, LONGITUDE FROM DPI_NODES";
                ReadFromTable(typeof(IEquipmentDefinition), "Site", ref command, itemValuesInfo);
              }
            }
            if ((objectType == null || objectType == typeof(IMaterialDefinition))) // Applied Material is implemented with an MaterialDefiniton object
            {
              if (string.IsNullOrEmpty(objectSubType) || objectSubType == "Process Material")
              {
                command.CommandText = "SELECT 0, MATERIAL_TAG, DESCRIPTION FROM DPI_MATERIALS";
                // Passing null gives each material an empty attribute array.
                ReadFromTable(typeof(IMaterialDefinition), "Process Material", ref command, null);
              }
            }
            if ((objectType == null || objectType == typeof(IGenericItem))) // Cases is implemented with an GenericItem object
              if (string.IsNullOrEmpty(objectSubType) || objectSubType == "DPO Case")
              {
                command.CommandText = "SELECT 0, CASE_TAG, DESCRIPTION FROM DPI_CASES";
                ReadFromTable(typeof(IGenericItem), "DPO Case", ref command, null);
              }
            }
            finally
            {
              command.Dispose();
            }
          }
        }
        catch (Exception)
        {
          // message is logged in the CacheRefresh method, don't log message here again
        }
      }
    }

    protected override void OnCacheCleared()
    {
    }

    protected override bool ConnectionStringTest(string connectionString)
    {
      // The test query checks that DPI_NODES exists with the same first three columns that the
      // Site query reads.
      return base.ConnectionStringTest(connectionString, "SELECT 0, NODE_TAG, DESCRIPTION FROM DPI_NODES");
    }

    void ReadFromTable(Type type, string subType, ref IDbCommand cmd, ItemValuesInfo itemValuesInfo)
    {
      // Each row becomes one cached item. A null id becomes 0 and a null tag or description
      // becomes an empty string.
      IDataReader rdr = cmd.ExecuteReader();
      int itemId;
      string itemTag;
      string itemDesc;
      // The list is reused across rows and cleared before each row that has attributes. ToArray
      // hands each item its own copy, so clearing it later does not change items already added.
      var itemValueList = new List<ItemValue>();
      while (rdr.Read())
      {
        itemId = rdr.IsDBNull(0) ? 0 : adoUtil.ReadInt32(rdr, 0);
        itemTag = rdr.IsDBNull(1) ? "" : adoUtil.ReadString(rdr, 1);
        itemDesc = rdr.IsDBNull(2) ? "" : adoUtil.ReadString(rdr, 2);

        // append AppItem Attributes if it's there (always assume it's a string)
        IAppItemInfo appItemInfo;
        if (itemValuesInfo != null)
        {
          itemValueList.Clear();
          foreach (ItemValueInfo vnInfo in itemValuesInfo.ItemValuesList)
          {
            // Latitude and longitude are read as strings even though classDef declares them
            // double, and a null value becomes "".
            string itemValue = rdr.IsDBNull(vnInfo.Index) ? "" : adoUtil.ReadString(rdr, vnInfo.Index);
            itemValueList.Add(new ItemValue(vnInfo.Name, itemValue));
          }
        }
        appItemInfo = new AppItemInfo(type, subType, itemId, itemTag, itemDesc, itemValueList.ToArray());
        // add AppItem to internal cache
        AddAppItem(appItemInfo);
      }
      rdr.Close();
    }
  }
}
