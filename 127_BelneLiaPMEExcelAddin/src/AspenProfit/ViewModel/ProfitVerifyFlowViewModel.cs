/*
 * Records that a plant's flows were verified. It writes the current UTC time to the
 * LastVerifiedFlows attribute of the '<plant>.Config' record through the shared static Manager,
 * then sets the FlowOverride column of each material occurrence in that record with one UPDATE per
 * model entry. A failure in either step clears the result but does not stop later statements; only
 * an exception ends the method early.
 */
using BelneLia.PME.ExcelAddin.AspenProfit.Model;
using BelneLia.PME.ExcelAddin.AspenProfit.View;
using BelneLia.PME.ProcessData;
using BelneLia.SQLplus;
using System;
using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.AspenProfit.ViewModel
{
    public class ProfitVerifyFlowViewModel
    {
        /// <summary>
        /// Shared by all instances; it is cleared before the single attribute write so that no tag
        /// left from an earlier call is written with it.
        /// </summary>
        private static PME.ProcessData.Manager m_manager = new PME.ProcessData.Manager();

        // Status reported by a successful attribute write
        private const PME.ProcessData.QueryStatusEnum QueryStatusOk = (PME.ProcessData.QueryStatusEnum)5;

        public ProfitVerifyFlowViewModel()
        {
        }

        public bool UpdateAspenProfit(SQLplusConnection connection, string sDataSource, ProfitVerifyModel model)
        {
            bool bResult = true;

            try
            {
                string sName = model.PlantName + ".Config";
                // Update the "LastVerifiedFlows" attribute
                m_manager.Tags.Clear();

                Tag pTagConfig = new Tag(sName, sDataSource);
                m_manager.Tags.Add(pTagConfig.Handle, pTagConfig);
                pTagConfig.AttributeRequest.AttributeName = "LastVerifiedFlows";
                // The local time is converted to UTC, so the stored value is the same whatever the
                // machine's time zone.
                pTagConfig.AttributeRequest.Data.Value = (object)DateTime.Now.ToUniversalTime();

                m_manager.Tags.WriteAttributes();

                // A failed timestamp write is logged, but the overrides below are still written.
                if (pTagConfig.AttributeRequest.QueryResult.Status != QueryStatusOk)
                {
                    bResult = false;
                    AddinLogging.Logging.OutputError("Error write LastVerifiedFlow: " + pTagConfig.AttributeRequest.QueryResult.Text);
                }

                // Prepare command
                using (SQLplus.SQLplusCommand _odbcCommand = new SQLplus.SQLplusCommand())
                {
                    // ---- Update the flow override ---//
                    _odbcCommand.Connection = connection;

                    // Loop the material list
                    foreach (KeyValuePair<string, ProfitMaterial> pair in model.m_listMaterials)
                    {
                        // Rows are matched on ProfitMaterial.Name; a null FlowOverride is written
                        // as an empty string by SqlText.
                        string sQuery = "Update \"" + SqlName(sName) + "\" set FlowOverride = '" + SqlText(pair.Value.FlowOverride) + "' where Material = '" + SqlText(pair.Value.Name) + "'";

                        _odbcCommand.CommandText = sQuery;
                        AddinLogging.Logging.OutputCall("SQLplus:" + _odbcCommand.CommandText);
                        int res = _odbcCommand.ExecuteNonQuery();

                        // Only a negative count is a failure, so an UPDATE that affects 0 rows,
                        // e.g. for a material not yet saved, still leaves the result true.
                        if (res < 0)
                        {
                            bResult = false;
                            AddinLogging.Logging.OutputError("Failed to override material " + pair.Value.Name + " for record " + sName);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception is logged, and the result is reported as a failure.
                bResult = false;
                AddinLogging.Logging.OutputError("ProfitVerifyViewModel.cs::UpdateAccountingProfit: " + exception.Message);
            }

            return bResult;
        }

        // Escape a value placed inside a single quoted SQL literal
        private static string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        // Escape a name placed inside a double quoted SQL identifier
        private static string SqlName(string name)
        {
            return name == null ? string.Empty : name.Replace("\"", "\"\"");
        }
    }
}
