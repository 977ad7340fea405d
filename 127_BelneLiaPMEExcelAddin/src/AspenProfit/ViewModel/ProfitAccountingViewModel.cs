/*
 * Writes one plant's accounting settings from a ProfitAccountingModel to its Config record in two
 * stages. First, five attributes are queued as Tag requests on the shared manager and written in a
 * single call: the profit target, the valid-until date, the fixed costs, a current-time
 * verification stamp and the currency symbol. Each attribute's result is then checked. Second, a
 * SQLplus UPDATE sets the price and price unit on each material row, matched by material name.
 * Failures are logged and folded into the returned flag rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using BelneLia.PME.ProcessData;

using BelneLia.SQLplus;

using BelneLia.PME.ExcelAddin.AspenProfit.Model;

namespace BelneLia.PME.ExcelAddin.AspenProfit.ViewModel
{
    public class ProfitAccountingViewModel
    {
        /// <summary>
        /// Shared by every instance and every call. Its Tags collection is cleared at the start of
        /// each update, so it holds only the tags of the current write.
        /// </summary>
        static Manager m_manager = new Manager();

        // **********************************************************************
        // ProfitAccountingViewModel()
        // **********************************************************************
        public ProfitAccountingViewModel()
        {
        }

        // **********************************************************************
        // EscapeSqlText()
        // **********************************************************************
        private static string EscapeSqlText(string sValue, string sQuote)
        {
            // Null is returned unchanged. Otherwise each quote character is doubled, so with a
            // single quote A'B becomes A''B and the value stays inside its quoted SQL text.
            if (sValue == null)
                return sValue;

            return sValue.Replace(sQuote, sQuote + sQuote);
        }

        // **********************************************************************
        // UpdateAccountingProfit()
        // **********************************************************************
        public bool UpdateAccountingProfit(SQLplusConnection connection,
                                           string sDataSource,
                                           ProfitAccountingModel model)
        {
            DateTime methodStartTime = AddinLogging.Logging.OutputMethodStart("UpdateAccountingProfit");
            bool bSuccess = true;

            try
            {
                // Example: PlantName P1 gives P1.Config. All five attribute tags and the table
                // name in the SQL below use this same name.
                string sConfigTagName = model.PlantName + ".Config";

                m_manager.Tags.Clear();

                // ProfitTarget
                Tag ProfitTargetTag = new Tag(sConfigTagName, sDataSource);
                // Each attribute gets its own Tag object for the same record. The Tag is
                // registered in the manager under its Handle before its request is filled in.
                m_manager.Tags.Add(ProfitTargetTag.Handle, ProfitTargetTag);
                ProfitTargetTag.AttributeRequest.AttributeName = "ProfitTarget";
                ProfitTargetTag.AttributeRequest.Data.Value = model.ProfitTarget;

                Tag ActgValidUntilTag = new Tag(sConfigTagName, sDataSource);
                m_manager.Tags.Add(ActgValidUntilTag.Handle, ActgValidUntilTag);
                ActgValidUntilTag.AttributeRequest.AttributeName = "ActgValidUntil";
                // Only this attribute sets a Date format type. Its value is converted to UTC
                // first, as is the LastVerifiedActg stamp below.
                ActgValidUntilTag.AttributeRequest.FormatType = FormatTypeEnum.Date;
                ActgValidUntilTag.AttributeRequest.Data.Value = model.ValidateThroughDate.ToUniversalTime();

                Tag FixedCostsTag = new Tag(sConfigTagName, sDataSource);
                m_manager.Tags.Add(FixedCostsTag.Handle, FixedCostsTag);
                FixedCostsTag.AttributeRequest.AttributeName = "FixedCosts";
                FixedCostsTag.AttributeRequest.Data.Value = model.DailyFixedCost;

                Tag LastVerifiedActgTag = new Tag(sConfigTagName, sDataSource);
                m_manager.Tags.Add(LastVerifiedActgTag.Handle, LastVerifiedActgTag);
                LastVerifiedActgTag.AttributeRequest.AttributeName = "LastVerifiedActg";
                LastVerifiedActgTag.AttributeRequest.Data.Value = DateTime.Now.ToUniversalTime();

                Tag CurrencySymbolTag = new Tag(sConfigTagName, sDataSource);
                m_manager.Tags.Add(CurrencySymbolTag.Handle, CurrencySymbolTag);
                CurrencySymbolTag.AttributeRequest.AttributeName = "CurrencySymbol";
                CurrencySymbolTag.AttributeRequest.Data.Value = model.CurrencySymbol;

                // One call writes every registered attribute; the checks below then read each
                // tag's QueryResult.
                m_manager.Tags.WriteAttributes();

                // A failed attribute is logged and clears bSuccess, but no check stops the method,
                // so the price updates below still run.
                if (ProfitTargetTag.AttributeRequest.QueryResult.Status != QueryStatusEnum.Success)
                {
                    bSuccess = false;
                    AddinLogging.Logging.OutputError("Error write ProfitTarget: " + ProfitTargetTag.AttributeRequest.QueryResult.Text);
                }

                if (ActgValidUntilTag.AttributeRequest.QueryResult.Status != QueryStatusEnum.Success)
                {
                    bSuccess = false;
                    AddinLogging.Logging.OutputError("Error write ActgValidUntil: " + ActgValidUntilTag.AttributeRequest.QueryResult.Text);
                }

                if (FixedCostsTag.AttributeRequest.QueryResult.Status != QueryStatusEnum.Success)
                {
                    bSuccess = false;
                    AddinLogging.Logging.OutputError("Error write FixedCosts: " + FixedCostsTag.AttributeRequest.QueryResult.Text);
                }

                if (LastVerifiedActgTag.AttributeRequest.QueryResult.Status != QueryStatusEnum.Success)
                {
                    bSuccess = false;
                    AddinLogging.Logging.OutputError("Error write LastVerifiedActg: " + LastVerifiedActgTag.AttributeRequest.QueryResult.Text);
                }

                if (CurrencySymbolTag.AttributeRequest.QueryResult.Status != QueryStatusEnum.Success)
                {
                    bSuccess = false;
                    AddinLogging.Logging.OutputError("Error write Currency: " + CurrencySymbolTag.AttributeRequest.QueryResult.Text);
                }

                using (SQLplusCommand sqlPlusCmd = new SQLplusCommand())
                {
                    // One command object is reused for every material; only its CommandText
                    // changes on each pass.
                    sqlPlusCmd.Connection = connection;

                    // Update the Profit Edit all-inclusive table material prices
                    foreach (KeyValuePair<String, ProfitMaterial> pair in model.m_listMaterials)
                    {
                        ProfitMaterial objMaterial = pair.Value;

                        // Locate the name in the list of tags, and set the price in the profit edit table
                        string strSQLcmd = "Update \"" + EscapeSqlText(sConfigTagName, "\"") + "\" set MaterialPrice = '" + objMaterial.MaterialPrice
                                            + "', MaterialPriceUom = '" + EscapeSqlText(objMaterial.MaterialPriceUnit, "'") + "' where Material = '"
                                            + EscapeSqlText(objMaterial.Name, "'") + "'";

                        sqlPlusCmd.CommandText = strSQLcmd;

                        AddinLogging.Logging.OutputCall("SQLplus:" + sqlPlusCmd.CommandText);

                        int nRowsAffected = sqlPlusCmd.ExecuteNonQuery();
                        // Only a negative count counts as a failure. Zero rows, as for a name that
                        // matches no row, passes without an error.
                        if (nRowsAffected < 0)
                        {
                            bSuccess = false;
                            AddinLogging.Logging.OutputError("Failed to update material prices for material " + objMaterial.Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged, and the update is reported as failed.
                bSuccess = false;
                AddinLogging.Logging.OutputError("ProfitAccountingViewModel.cs::UpdateAccountingProfit: " + ex.Message);
            }

            AddinLogging.Logging.OutputMethodEnd(methodStartTime, "UpdateAccountingProfit");
            // True only if all five attribute writes succeeded, no update returned a negative
            // count and no exception was thrown. An empty material map skips the SQL loop
            // entirely.
            return bSuccess;
        }
    }
}
