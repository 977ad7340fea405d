/*
 * Saves a plant's profit configuration through a SQLplus connection, then makes sure the analog
 * and accounting records built from it exist. SaveProfitConfiguration is the entry point. It
 * creates the '<plant>.Config' record in ProfitConfigDef or trims its stale materials, writes four
 * general attributes and then the Flows count through the shared static Manager, and inserts or
 * updates one occurrence per material. It then calls CreateProfitTotalTags,
 * CreateProfitMaterialTags and CreateProfitAccoutingTag in that order. Most steps report failure
 * by clearing a success flag, passed by ref to the three creation methods, so one failed statement
 * does not block the rest. SQL text is built by concatenation, with SqlText and SqlName doubling
 * the quote characters in the text values placed into statements here.
 */
using BelneLia.PME.ExcelAddin.AspenProfit.Model;
using BelneLia.PME.ExcelAddin.AspenProfit.View;
using BelneLia.PME.ProcessData;
using BelneLia.SQLplus;
using System;
using System.Collections.Generic;
using System.Data;

namespace BelneLia.PME.ExcelAddin.AspenProfit.ViewModel
{
    /// <summary>
    /// Apart from the static m_manager this class keeps no state, and the constructor does nothing,
    /// so any instance behaves the same.
    /// </summary>
    public class ProfitConfigureViewModel
    {
        /// <summary>
        /// Shared by all instances of this class and kept for the life of the process; each batch
        /// of attribute writes starts with Tags.Clear() so that only the tags added for that batch
        /// are in the collection when WriteAttributes runs.
        /// </summary>
        private static PME.ProcessData.Manager m_manager = new PME.ProcessData.Manager();

        // Status reported by a successful attribute write
        private const PME.ProcessData.QueryStatusEnum QueryStatusOk = (PME.ProcessData.QueryStatusEnum)5;

        public ProfitConfigureViewModel()
        {
        }

        /// <summary>
        /// Returns false if any insert, delete or attribute write reports failure. An early return
        /// happens only when the configuration record cannot be created or a stale material cannot
        /// be removed. If an exception is caught, the result is false.
        /// </summary>
        public bool SaveProfitConfiguration(SQLplusConnection connection, string sDataSource, ProfitConfigureModel model)
        {
            // Starts true and is only ever set to false, so the method reports success only if no
            // step below cleared it.
            bool bResult = true;

            try
            {
                // Name of the configuration record; for PlantName "P1" it is "P1.Config". The same
                // name is used as the table in the material SELECT, UPDATE and INSERT statements
                // below.
                string sName = model.PlantName + ".Config";

                // Prepare command
                using (SQLplus.SQLplusCommand _odbcCommand = new SQLplus.SQLplusCommand())
                {

                    // ------ Update the Material List for selected tag ------ //
                    // 1. If the tag does not exists in ProfitConfig, create it
                    // 2. Otherwise remove the materials which are not in the new list
                    // 3. Update the general fields and the list size
                    // 4. Update each material

                    // Configure the command object
                    _odbcCommand.Connection = connection;

                    // A newly created record has no materials to remove, so the delete pass only
                    // runs when the record already existed.
                    if (!ProfitUtils.IsRecordExist(_odbcCommand, sName, "ProfitConfigDef"))
                    {
                        _odbcCommand.CommandType = CommandType.Text;
                        _odbcCommand.CommandText = "INSERT INTO ProfitConfigDef (Name) VALUES('" + SqlText(sName) + "')";
                        AddinLogging.Logging.OutputCall("SQLplus: " + _odbcCommand.CommandText);
                        int num = _odbcCommand.ExecuteNonQuery();
                        // A negative count is the failure case; the method returns at once, so no
                        // attributes, materials or derived tags are written for a record that
                        // could not be created. This path reports through
                        // Utils.DisplayErrorMessage rather than the log.
                        if (num < 0)
                        {
                            Utils.DisplayErrorMessage("Failed to insert record " + sName + " into ProfitConfigDef");
                            bResult = false;
                            return bResult;
                        }
                    }
                    else
                    {
                        // Remove the material which does not exist in the new list
                        List<string> currentMaterialList = GetSQLplusResultList(_odbcCommand, "select material width 256 from \"" + SqlName(sName) + "\" where material is not null", "material");
                        // Walks from the last row to the first and deletes occurrence i+1
                        // (1-based), so removing one entry never shifts the positions of rows
                        // still to be visited. Example: stored list [A, B, C] with only A kept:
                        // i=2 deletes occurrence 3 (C), then i=1 deletes occurrence 2 (B), leaving
                        // A as occurrence 1. If the query failed, GetSQLplusResultList returns an
                        // empty list and nothing is removed.
                        for (int i = currentMaterialList.Count - 1; i >= 0; i--)
                        {
                            // A stored material is kept only if the model's dictionary has it as a
                            // key, so the keys, not ProfitMaterial.Name, are what is compared with
                            // the Material column.
                            if (!model.m_listMaterials.ContainsKey(currentMaterialList[i]))
                            {
                                _odbcCommand.CommandType = CommandType.Text;
                                _odbcCommand.CommandText = "DELOCCS ('" + SqlText(sName) + " 1 Material', " + (i + 1) + ", 1)";
                                AddinLogging.Logging.OutputCall("SQLplus: " + _odbcCommand.CommandText);
                                int num = _odbcCommand.ExecuteNonQuery();
                                if (num < 0)
                                {
                                    // A failed delete logs and returns false at once, keeping any
                                    // deletions already made and skipping all later steps.
                                    AddinLogging.Logging.OutputError("Failed to remove record " + _odbcCommand.CommandText);
                                    bResult = false;
                                    return bResult;
                                }
                            }
                        }
                    }

                    // =========== Update the general field =========== //

                    m_manager.Tags.Clear();
                    // Four Tag objects address the same record with one attribute each; they are
                    // queued together and sent by one WriteAttributes call, then each result is
                    // checked on its own so every failing attribute gets its own log line.
                    Tag pTagConfig = new Tag(sName, sDataSource);
                    m_manager.Tags.Add(pTagConfig.Handle, pTagConfig);
                    pTagConfig.AttributeRequest.AttributeName = "AccountantEmail";
                    pTagConfig.AttributeRequest.Data.Value = (object)model.AccountantEmail;

                    Tag pTagConfig1 = new Tag(sName, sDataSource);
                    m_manager.Tags.Add(pTagConfig1.Handle, pTagConfig1);
                    pTagConfig1.AttributeRequest.AttributeName = "FlowValidatorEmail";
                    pTagConfig1.AttributeRequest.Data.Value = (object)model.ValidatorEmail;

                    Tag pTagConfig2 = new Tag(sName, sDataSource);
                    m_manager.Tags.Add(pTagConfig2.Handle, pTagConfig2);
                    pTagConfig2.AttributeRequest.AttributeName = "ExecutiveEmail";
                    pTagConfig2.AttributeRequest.Data.Value = (object)model.ExecutiveEmail;

                    Tag pTagConfig3 = new Tag(sName, sDataSource);
                    m_manager.Tags.Add(pTagConfig3.Handle, pTagConfig3);
                    pTagConfig3.AttributeRequest.AttributeName = "EnableCalculations";

                    // Any value other than true is written as "NO".
                    if (model.EnableCalculations == true)
                        pTagConfig3.AttributeRequest.Data.Value = (object)"YES";
                    else
                        pTagConfig3.AttributeRequest.Data.Value = (object)"NO";
                    
                    // Attribute failures clear the result but do not stop the save; the Flows
                    // attribute and the material rows are still written.
                    m_manager.Tags.WriteAttributes();
                    if (pTagConfig.AttributeRequest.QueryResult.Status != QueryStatusOk)
                    {
                        bResult = false;
                        AddinLogging.Logging.OutputError("Failed to update AccountantEmail for record " + sName + ":" + pTagConfig.AttributeRequest.QueryResult.Text);
                    }

                    if (pTagConfig1.AttributeRequest.QueryResult.Status != QueryStatusOk)
                    {
                        bResult = false;
                        AddinLogging.Logging.OutputError("Failed to update ValidatorEmail for record " + sName + ":" + pTagConfig1.AttributeRequest.QueryResult.Text);
                    }

                    if (pTagConfig2.AttributeRequest.QueryResult.Status != QueryStatusOk)
                    {
                        bResult = false;
                        AddinLogging.Logging.OutputError("Failed to update ExecutiveEmail for record " + sName + ":" + pTagConfig2.AttributeRequest.QueryResult.Text);
                    }

                    if (pTagConfig3.AttributeRequest.QueryResult.Status != QueryStatusOk)
                    {
                        bResult = false;
                        AddinLogging.Logging.OutputError("Failed to update EnableCalculations for record " + sName + ":" + pTagConfig3.AttributeRequest.QueryResult.Text);
                    }

                    // Changed the "Flows" attribute
                    m_manager.Tags.Clear();
                    // Flows is written in its own batch after the Clear above, so only this tag is
                    // in the collection for the second WriteAttributes call.
                    Tag pTagFlows = new Tag(sName, sDataSource);
                    m_manager.Tags.Add(pTagFlows.Handle, pTagFlows);
                    pTagFlows.AttributeRequest.AttributeName = "Flows";
                    // The size of the new material list, e.g. 3 entries write 3, not the number of
                    // occurrences the record held before stale ones were removed.
                    pTagFlows.AttributeRequest.Data.Value = (object)model.m_listMaterials.Count;
                    pTagFlows.AttributeRequest.Data.Valid = true;
                    m_manager.Tags.WriteAttributes();
                    if (pTagFlows.AttributeRequest.QueryResult.Status != QueryStatusOk)
                    {
                        bResult = false;
                        AddinLogging.Logging.OutputError("Failed to change flows for record " + sName + ":" + pTagFlows.AttributeRequest.QueryResult.Text);
                    }


                    // ======== Update the "ProfitConfigMaterial" List =========== //   
                    foreach (KeyValuePair<string, ProfitMaterial> pairMaterial in model.m_listMaterials)
                    {
                        // Each material first gets Material, FlowType and Description through an
                        // UPDATE when it already exists or an INSERT otherwise, then a second
                        // UPDATE, run in both cases, sets tag, data source, unit, time basis and
                        // IncludeInProfit. That second UPDATE finds the row by material name, so
                        // it relies on the first step having created it.
                        ProfitMaterial material = pairMaterial.Value;

                        // Update each field in the material
                        if (ProfitUtils.IsMaterialExist(_odbcCommand, material.Name, sName) == true)
                        {
                            // Update existing material fields
                            string sQuery = "Update \"" + SqlName(sName) + "\" set FlowType = '" + SqlText(material.FlowType) + "', Description = '" + SqlText(material.Description) +
                                        "' where material = '" + SqlText(material.Name) + "'";
                            _odbcCommand.CommandText = sQuery;
                            // ExecuteNonQuery runs before the query is logged, so if it throws,
                            // the OutputCall line is not written and only the exception message
                            // reaches the log; a count of 0 is not treated as a failure.
                            int num = _odbcCommand.ExecuteNonQuery();
                            AddinLogging.Logging.OutputCall("SQLplus:" + sQuery);
                            if (num < 0)
                            {
                                bResult = false;
                                AddinLogging.Logging.OutputError("Failed to update material " + material.Name +
                                                                 " in record " + sName);
                            }

                        }
                        else
                        {
                            // Add new materials
                            string sQuery = "Insert into \"" + SqlName(sName) + "\" (Material, FlowType, Description) Values ('" +
                                            SqlText(material.Name) + "', '" + SqlText(material.FlowType) + "', '" + SqlText(material.Description) + "')";

                            _odbcCommand.CommandText = sQuery;
                            int num = _odbcCommand.ExecuteNonQuery();
                            AddinLogging.Logging.OutputCall("SQLplus:" + sQuery);
                            // A failed insert is logged and the loop still goes on to the
                            // bookkeeping update and the next material.
                            if (num < 0)
                            {
                                bResult = false;
                                AddinLogging.Logging.OutputError("Failed to insert material " + material.Name + " into record " + sName);
                            }
                        }

                        // Update the bookeeping fields separately to avoid copy error due to material fields
                        string sQuery1 = "Update \"" + SqlName(sName) + "\" set FlowTag = '" + SqlText(material.Tag) +
                                        "', FlowDataSource = '" + SqlText(material.DataSource) +
                                        "', FlowRateUom = '" + SqlText(material.EngUnit) +
                                        "', TimeBasis = '" + SqlText(material.TimeBasis) +
                                        "', IncludeInProfit = '" + SqlText(material.IncludeInProfit) +
                                        "' where material = '" + SqlText(material.Name) + "'";

                        // Runs for new and existing materials alike; null material properties
                        // become empty strings through SqlText.
                        _odbcCommand.CommandText = sQuery1;
                        int num1 = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus:" + sQuery1);
                        if (num1 < 0)
                        {
                            bResult = false;
                            AddinLogging.Logging.OutputError("Failed to update fields for material " + material.Name + " in record " + sName);
                        }
                    }


                    // ======== Create the profit total tags for the plant ========= //
                    CreateProfitTotalTags(connection, model.PlantName, ref bResult);


                    // ======== Create the profit material tags =========== //
                    CreateProfitMaterialTags(connection, model.PlantName, model.m_listMaterials, ref bResult);

                    // ======== Create the accountant tags =========== //
                    CreateProfitAccoutingTag(connection, model.PlantName, model.m_listMaterials, ref bResult);

                }
            }
            catch (Exception exception)
            {
                // Only exceptions thrown directly in this method end here; the three creation
                // methods catch their own, so an exception inside them does not reach this
                // handler.
                AddinLogging.Logging.OutputError("ProfitConfigureViewModel.cs::SaveProfitConfiguration: " + exception.Message);
                bResult = false;
            }

            return bResult;
        }

        #region ======== Create Tag ============= //
        // Create the total cost, revenue and profit tags
        private void CreateProfitTotalTags(SQLplusConnection connection, string sPlantName, ref bool bSuccess)
        {
            // Creates up to eight analog tags named
            // <plant>.<Cost|Revenue|Profit|Target>.<Total|Daily>, for plant "P1" e.g.
            // "P1.Cost.Total" and "P1.Target.Daily", all with the same format, repository, trend
            // count and archiving values. Each is inserted only when IsRecordExist reports it
            // missing, so rerunning the save skips tags already there and leaves their settings as
            // they are.
            try
            {
                // Prepare command
                using (SQLplus.SQLplusCommand _odbcCommand = new SQLplus.SQLplusCommand())
                {
                    string sQuery;

                    // Configure the command object
                    _odbcCommand.Connection = connection;

                    // Create the accumulative cost total tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Cost.Total", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Cost.Total', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        // A negative count clears bSuccess, and the next tag is still tried.
                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Cost.Total");
                        }
                    }

                    // Create the accumulative revenue total tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Revenue.Total", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Revenue.Total', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Revenue.Total");
                        }
                    }

                    // Create the accumulative profit tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Profit.Total", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Profit.Total', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Profit.Total");
                        }
                    }

                    // Create the accumulative target tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Target.Total", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Target.Total', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Target.Total");
                        }
                    }

                    // Create the daily cost tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Cost.Daily", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Cost.Daily', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Cost.Daily");
                        }
                    }

                    // Create the daily revenue tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Revenue.Daily", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Revenue.Daily', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Revenue.Daily");
                        }
                    }

                    // Create the daily profit tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Profit.Daily", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Profit.Daily', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Profit.Daily");
                        }
                    }

                    // Create the daily target tag
                    if (ProfitUtils.IsRecordExist(_odbcCommand, sPlantName + ".Target.Daily", "ip_analogdef") == false)
                    {
                        sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sPlantName) + ".Target.Daily', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                        _odbcCommand.CommandText = sQuery;

                        int num = _odbcCommand.ExecuteNonQuery();
                        AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                        if (num < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to create tag:" + sPlantName + ".Target.Daily");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception skips the remaining tags, shows the message through
                // Utils.DisplayErrorMessage and leaves bSuccess as it was.
                Utils.DisplayErrorMessage("ProfitConfigureViewModel.CreateProfitTags:" + ex.Message);
            }
        }

        // Create the material accounting tags
        private void CreateProfitMaterialTags(SQLplusConnection connection, string sPlantName, Dictionary<string, ProfitMaterial> listMaterials, ref bool bSuccess)
        {
            // For each material, creates up to four analog tags that do not yet exist. The insert
            // statements use the same template as the plant totals.
            try
            {
                // Prepare command
                using (SQLplus.SQLplusCommand _odbcCommand = new SQLplus.SQLplusCommand())
                {
                    string sQuery;

                    // Configure the command object
                    _odbcCommand.Connection = connection;

                    // Get each material
                    foreach (KeyValuePair<string, ProfitMaterial> material in listMaterials)
                    {
                        ProfitMaterial profitMaterial = material.Value;

                        // For plant "P1" and material "Steam" this is "P1.Steam", giving
                        // P1.Steam.FlowRate, P1.Steam.Price, P1.Steam.DailyFlow and
                        // P1.Steam.DailyCashFlow. The name comes from ProfitMaterial.Name, not the
                        // dictionary key.
                        string sMaterialTag = sPlantName + "." + profitMaterial.Name;

                        // If not exists, create new material flow rate analog tag
                        if (ProfitUtils.IsRecordExist(_odbcCommand, sMaterialTag + ".FlowRate", "ip_analogdef") == false)
                        {
                            // Create the flow rate tag                         
                            sQuery = "INSERT INTO ip_analogdef(Name, IP_ENG_UNITS, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sMaterialTag) + ".FlowRate', '" + SqlText(profitMaterial.EngUnit) + "','F10.3', 'TSK_DHIS', 1, 'ON')";
                            _odbcCommand.CommandText = sQuery;

                            int num = _odbcCommand.ExecuteNonQuery();
                            AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                            if (num < 0)
                            {
                                bSuccess = false;
                                AddinLogging.Logging.OutputError("Failed to create tag:" + sMaterialTag + ".FlowRate");
                            }
                        }


                        // If not exists, create new material price tag
                        if (ProfitUtils.IsRecordExist(_odbcCommand, sMaterialTag + ".Price", "ip_analogdef") == false)
                        {
                            // Create the price tag                         
                            sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sMaterialTag) + ".Price', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                            _odbcCommand.CommandText = sQuery;

                            int num = _odbcCommand.ExecuteNonQuery();
                            AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                            if (num < 0)
                            {
                                bSuccess = false;
                                AddinLogging.Logging.OutputError("Failed to create tag:" + sMaterialTag + ".Price");
                            }
                        }

                        // If not exists, create new material daily value tag
                        if (ProfitUtils.IsRecordExist(_odbcCommand, sMaterialTag + ".DailyFlow", "ip_analogdef") == false)
                        {
                            // Create the daily tag                         
                            sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sMaterialTag) + ".DailyFlow', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                            _odbcCommand.CommandText = sQuery;

                            int num = _odbcCommand.ExecuteNonQuery();
                            AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                            if (num < 0)
                            {
                                bSuccess = false;
                                AddinLogging.Logging.OutputError("Failed to create tag:" + sMaterialTag + ".DailyFlow");
                            }
                        }

                        // If not exists, create new material daily cash flow tag
                        if (ProfitUtils.IsRecordExist(_odbcCommand, sMaterialTag + ".DailyCashFlow", "ip_analogdef") == false)
                        {
                            // Create the daily tag                         
                            sQuery = "INSERT INTO ip_analogdef(Name, IP_VALUE_FORMAT, IP_REPOSITORY, IP_#_OF_TREND_VALUES, IP_ARCHIVING) VALUES('" +
                                      SqlText(sMaterialTag) + ".DailyCashFlow', 'F10.3', 'TSK_DHIS', 1, 'ON')";
                            _odbcCommand.CommandText = sQuery;

                            int num = _odbcCommand.ExecuteNonQuery();
                            AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                            if (num < 0)
                            {
                                bSuccess = false;
                                AddinLogging.Logging.OutputError("Failed to create tag:" + sMaterialTag + ".DailyCashFlow");
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // As in CreateProfitTotalTags, an exception skips the remaining materials and
                // leaves bSuccess as it was.
                Utils.DisplayErrorMessage("ProfitConfigureViewModel.CreateProfitMaterialTags:" + ex.Message);
            }
        }

        // Create the material accounting tags
        public void CreateProfitAccoutingTag(SQLplusConnection connection, string sPlantName, Dictionary<string, ProfitMaterial> listMaterials, ref bool bSuccess)
        {
            // Public, unlike the other two creation methods. It creates one AccountingDef record
            // per material whose trend value, time and quality fields name that material's
            // FlowRate analog tag, which CreateProfitMaterialTags creates when it runs first, as
            // it does in SaveProfitConfiguration.
            try
            {
                // Prepare command
                using (SQLplus.SQLplusCommand _odbcCommand = new SQLplus.SQLplusCommand())
                {
                    string sQuery;

                    // Configure the command object
                    _odbcCommand.Connection = connection;

                    // Get each material
                    foreach (KeyValuePair<string, ProfitMaterial> material in listMaterials)
                    {
                        ProfitMaterial profitMaterial = material.Value;

                        // Setup the accounting tag name
                        string sAccTag = sPlantName + "." + profitMaterial.Name + ".DailyRollup";

                        // Stays 0 when TimeBasis matches none of the five names below or is null,
                        // and 0 is then written as the divisor.
                        int nNormalizePeriod = 0;

                        // Matching ignores case. The values scale with the length of the basis,
                        // with Second as 10: Minute 600 (60 × 10), Hour 36,000, Day 864,000. Month
                        // is the days in the current month times 864,000, e.g. 30 days give
                        // 25,920,000 and 31 give 26,784,000, all well inside int range. Month is
                        // read from the local clock when the save runs, so saving in different
                        // months gives different divisors.
                        if (String.Compare(profitMaterial.TimeBasis, "Month", true) == 0)
                            nNormalizePeriod = (int)DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month) * 24 * 60 * 600;
                        else if (String.Compare(profitMaterial.TimeBasis, "Day", true) == 0)
                            nNormalizePeriod = 24 * 60 * 600;
                        else if (String.Compare(profitMaterial.TimeBasis, "Hour", true) == 0)
                            nNormalizePeriod = 60 * 600;
                        else if (String.Compare(profitMaterial.TimeBasis, "Minute", true) == 0)
                            nNormalizePeriod = 600;
                        else if (String.Compare(profitMaterial.TimeBasis, "Second", true) == 0)
                            nNormalizePeriod = 10;

                        // If not exists, create new accouting tag
                        if (ProfitUtils.IsRecordExist(_odbcCommand, sAccTag, "AccountingDef") == false)
                        {

                            // nNormalizePeriod becomes the divisor. It is computed for every
                            // material but only used when the record is inserted, so an existing
                            // record keeps the divisor it was created with.
                            sQuery = "insert into accountingdef(name, description, engunits, \"group\",update_period, actg_rollup_period, valueformat, actg_total_format, actg_std_dev_format, Trend_value_field, trend_time_field, trend_quality_field, divisor,\"#actg_trend_rollups\", IP_Repository, ip_archiving, \"active sw.\", \"Any_Demands?\") Values ('" + SqlText(sAccTag) + "', '" +
                                       SqlText(profitMaterial.Description) + "', '" + SqlText(profitMaterial.EngUnit) + "', 'Up group', '1 Hour', 'Daily', 'F10.3', 'F15.8', 'F6.1', '" + SqlText(sPlantName) + "." + SqlText(profitMaterial.Name) + ".FlowRate 1  ip_trend_value', '" +
                                       SqlText(sPlantName) + "." + SqlText(profitMaterial.Name) + ".FlowRate 1  ip_trend_time', '" + SqlText(sPlantName) + "." + SqlText(profitMaterial.Name) + ".FlowRate 1  ip_trend_qstatus', " + nNormalizePeriod + ", 1, 'TSK_DHIS', 'On', 'on', 'Initialize')";

                            _odbcCommand.CommandText = sQuery;
                            int num = _odbcCommand.ExecuteNonQuery();
                            AddinLogging.Logging.OutputCall("SQLplus query:" + sQuery);

                            if (num < 0)
                            {
                                bSuccess = false;
                                AddinLogging.Logging.OutputError("Failed to create tag:" + sAccTag);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception skips the remaining materials, shows the message and leaves
                // bSuccess as it was.
                Utils.DisplayErrorMessage("ProfitConfigureViewModel.CreateProfitAccoutingTag:" + ex.Message);
            }
        }

        #endregion

        #region ==== Helper functions ====

        /// <summary>
        /// Runs sQuery on the caller's command, replacing its CommandType and CommandText, and
        /// returns the sFieldName column of each row as a string in reader order. Any error is
        /// logged and the rows read before it are returned, so callers get a possibly empty list
        /// instead of an exception; the reader is closed in finally either way.
        /// </summary>
        private List<string> GetSQLplusResultList(SQLplusCommand _odbcCommand, string sQuery, string sFieldName)
        {
            List<string> listResult = new List<string>();
            SQLplus.SQLplusDataReader _odbcDataReader = null;

            try
            {
                _odbcCommand.CommandType = CommandType.Text;
                _odbcCommand.CommandText = sQuery;
                AddinLogging.Logging.OutputCall("SQLplus: " + _odbcCommand.CommandText);
                _odbcDataReader = (SQLplus.SQLplusDataReader)_odbcCommand.ExecuteReader();

                if (_odbcDataReader.HasRows)
                {
                    while (_odbcDataReader.Read())
                    {
                        listResult.Add(_odbcDataReader[sFieldName].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                AddinLogging.Logging.OutputError("ProfitConfigureViewModel::GetSQLplusResultList:" + ex.Message);
            }
            finally
            {
                if (_odbcDataReader != null)
                    _odbcDataReader.Close();
            }
            return listResult;
        }

        // Escape a value placed inside a single quoted SQL literal
        private static string SqlText(object value)
        {
            // Doubling each single quote keeps the value inside the literal, e.g. it's becomes
            // it''s. Non-string values go through ToString, and null gives an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        // Escape a name placed inside a double quoted SQL identifier
        private static string SqlName(string name)
        {
            // Doubles each double quote, e.g. a"b becomes a""b; null gives an empty string.
            return name == null ? string.Empty : name.Replace("\"", "\"\"");
        }

        #endregion
    }
}
