/*
 * Configures the EventProcessor base for product movements and adds product-specific checks to
 * each parsed event. The constructor gives the base the expected header columns, the PROP/VALUE
 * and DESTINATION TANK/QUANTITY column pairs, and the validation lists. ValidateEventItem then
 * classifies each item as a shipment or a receipt and rejects it with a row warning when required
 * data is missing.
 */
using System;
using System.Collections.Generic;
using ExcelIntegrationUtilities.PublicResources;
using Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
    public sealed class ProductEventProcessor : EventProcessor
    {
        #region Public Interface

        public ProductEventProcessor(Worksheet sheet,
                                     string[] validProps,
                                     string[] validTanks,
                                     string[] validShipVia,
                                     PLValidator plValidator,
                                     string[] validSoureTanks,
                                     string rateUnit)
                 : base(sheet,
                        new string[] {"PRODUCT", "BATCH",  "DESCRIPTION",  "COMMENTS", "TYPE", "SHIP VIA", "PRODUCT PIPELINE", "ROUTE", "SOURCE TANK", "LABEL", "PREP",  "POST", "DISPLACEMENT SEGMENT", "DISPLACEMENT TANK", "MAX FORWARD RATE"},
                        new KeyValuePair<string, string>("PROP", "VALUE"), 
                        new KeyValuePair<string, string>("DESTINATION TANK", "QUANTITY"),
                        validProps,
                        validTanks,
                        validShipVia,
                        plValidator,
                        validSoureTanks)
        {
            // Stored in the inherited m_rateUnit field; every other constructor argument goes to
            // the base constructor.
            m_rateUnit = rateUnit;
        }

        #endregion

        #region Protected Interface

        protected override bool ValidateEventItem(EventItem eventItem, int rowIndex)
        {
            // Event/EventElements Validation and correction
            if (string.IsNullOrEmpty(eventItem.TypeString) ||
                !eventItem.TypeString.Equals("Shipment", StringComparison.OrdinalIgnoreCase) &&
                !eventItem.TypeString.StartsWith("Receipt", StringComparison.OrdinalIgnoreCase))
            {
                // Because && binds tighter than ||, only an empty type, or one that is neither
                // "Shipment" nor starts with "Receipt" in any case, reaches here. For example,
                // "Receipt from pipeline" passes.
                m_warningMsg.Add(string.Format(Properties.Resources.WARN_EVENT_TYPE, rowIndex, m_sheetName));
                return false;
            }

            // "Shipment" maps to SpShipment. Any receipt becomes SpReceiptSrcPipe when Route has
            // text and SpReceipt otherwise. The type is stored even if the checks below reject the
            // item.
            eventItem.Type = eventItem.TypeString.Equals("Shipment", StringComparison.OrdinalIgnoreCase) ? (int)SP_SCHED_EVENT.SpShipment :
                (string.IsNullOrWhiteSpace(eventItem.Route) ? (int)SP_SCHED_EVENT.SpReceipt : (int)SP_SCHED_EVENT.SpReceiptSrcPipe);
            if (eventItem.Type == (int)SP_SCHED_EVENT.SpShipment)
            {
                // A shipment needs a source tank, while a receipt of either kind needs at least
                // one destination tank instead.
                if (string.IsNullOrWhiteSpace(eventItem.Source))
                {
                    m_warningMsg.Add(string.Format(Properties.Resources.WARN_EVENT_TOO_FEW_SOURCE, rowIndex, m_sheetName));
                    return false;
                }
            }
            else if (eventItem.Destinations.Count == 0)
            {
                m_warningMsg.Add(string.Format(Properties.Resources.WARN_EVENT_TOO_FEW_DEST, rowIndex, m_sheetName));
                return false;
            }

            return true;
        }

        #endregion
    }
}
