using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Office.Interop.Excel;


namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// Hanles importing crude events from Excel 
    /// </summary>
    public sealed class CrudeEventProcessor : EventProcessor
    {
        private String m_compositionType;

        /// <summary>
        /// The valid-tank list is also passed as the source-tank list. "QUANTITY" names both the
        /// time-window column and the numbered destination amount columns ("QUANTITY 1", ...),
        /// which are separate headers.
        /// </summary>
        public CrudeEventProcessor(Worksheet sheet, string[] validCrudes, string[] validTanks, string[] validShipVia, ExcelIntegrationUtilities.PublicResources.PLValidator plValidator, string compositionType, string rateUnit)
            : base(sheet, new string[] { "CRUDE", "BATCH", "DESCRIPTION", "COMMENTS", "RECEIVE VIA", "PIPELINE", "ROUTE", "LABEL", "PREP", "POST", "TYPE", "DISPLACEMENT SEGMENT", "DISPLACEMENT TANK", "MAX FORWARD RATE" }, new KeyValuePair<string, string>("CODE", "COMPOSITION"), new KeyValuePair<string, string>("DESTINATION TANK", "QUANTITY"), validCrudes, validTanks, validShipVia, plValidator, validTanks)
        {
            m_compositionType = compositionType;
            m_rateUnit = rateUnit;
        }

        protected override bool ProcessEventItem(EventItem eventItem, int rowIndex, double rate, int rateFactor)
        {
            if (!base.ProcessEventItem(eventItem, rowIndex, rate, rateFactor))
                return false;

            /*Model choices
            0. Dependency - no constraint
            1. FXW - Rates fixed; Qty to dependent on Start and Stop; Changes in Start and/or Stop <==> Changes in Qty
            2. FXQ - Qty is fixed; Start is dependent on Stop and Rates; Changes in Stop and/or Rates <==> Changes in Start
            3. FXD - Qty is fixed; Stop is dependent on Start and Rates Changes in Start and/or Rates <==> Changes in Stop
            */

            if (m_compositionType == "Q")
            {
                // In "Q" mode the compositions are volumes, so their total replaces the event
                // quantity unless quantity is the derived value. That total then re-derives the
                // dependent start or stop using the row's rate.
                double qty = eventItem.Properties.Sum(p => p.Val);

                // The tolerance of 0.001 keeps rounding in the sheet from triggering a
                // recalculation.
                if (Math.Abs(qty - eventItem.Quantity) > 0.001 && eventItem.Dependent != 1)
                {
                    eventItem.SetQuantity(qty);
                    if (eventItem.Dependent == 2)
                        eventItem.SetStart(AddDaysWithDelta(eventItem.Stop, -eventItem.Quantity / (rate * rateFactor)));
                    else if (eventItem.Dependent == 3)
                        eventItem.SetStop(AddDaysWithDelta(eventItem.Start, eventItem.Quantity / (rate * rateFactor)));
                }
            }
            else if (m_compositionType == "R")  //in this case rate is NOT necessarily the selectedRate from UI as Fixed Window option rate may be set by a user in Excel
            {
                // In "R" mode the compositions are rates. When their sum differs from the row
                // rate, the dependent value is recomputed from the summed rate with the same
                // daylight adjustment as the base class.
                double totalCrudeRate = eventItem.Properties.Sum(p => p.Val);

                if (eventItem.Dependent != 0 && Math.Abs(totalCrudeRate - rate) > 0.001)//0 is no constraint
                {
                    if (eventItem.Dependent == 1) // changes in Start or Stop affect Qty
                    {
                        if (!eventItem.Stop.IsDaylightSavingTime() && eventItem.Start.IsDaylightSavingTime())//start is in DST, delta is positive
                        {
                            eventItem.SetQuantity(totalCrudeRate * rateFactor * (eventItem.Stop - eventItem.Start).Add(TimeZone.CurrentTimeZone.GetDaylightChanges(eventItem.Start.Year).Delta).TotalDays);
                        }
                        else if (eventItem.Stop.IsDaylightSavingTime() && !eventItem.Start.IsDaylightSavingTime()) //stop is in DST, delta is negative
                        {
                            eventItem.SetQuantity(totalCrudeRate * rateFactor * (eventItem.Stop - eventItem.Start).Add(-TimeZone.CurrentTimeZone.GetDaylightChanges(eventItem.Start.Year).Delta).TotalDays);
                        }
                        else
                        {
                            eventItem.SetQuantity(totalCrudeRate * rateFactor * (eventItem.Stop - eventItem.Start).TotalDays);
                        }

                    }
                    else if (eventItem.Dependent == 2) //changes in Stop or Rate affect StartTime
                        eventItem.SetStart(AddDaysWithDelta(eventItem.Stop, -eventItem.Quantity / (totalCrudeRate * rateFactor)));
                    else if (eventItem.Dependent == 3)//changes in Start or Rate affect StopTime
                        eventItem.SetStop(AddDaysWithDelta(eventItem.Start, eventItem.Quantity / (totalCrudeRate * rateFactor)));
                }
            }

            // A zero quantity or a zero-length window is rejected after any recalculation, because
            // the percent conversion needs a nonzero total.
            if (eventItem.Quantity == 0 || (eventItem.Stop - eventItem.Start).TotalDays == 0)
            {
                m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_INVALID_EVENT, rowIndex, m_sheetName));
                return false;
            }

            // The conversion to percent must come last, since the steps above read the raw
            // composition values. Shipments then move their compositions over to sources.
            eventItem.NormalizePropertiesToPercent(m_compositionType, m_rateUnit);	//convert as percent
            if (eventItem.Type == Types.Shipment_Data)
                eventItem.TransferPropertiesToSourcs();

            return true;
        }

        protected override bool ValidateEventItem(EventItem eventItem, int rowIndex)
        {
            // The type is decided here: "Shipment", otherwise product when a route is present, or
            // grade when there is none.
            if (eventItem.TypeString.Equals("Shipment", StringComparison.OrdinalIgnoreCase))
            {
                eventItem.Type = Types.Shipment_Data;
            }
            else
            {
                eventItem.Type = string.IsNullOrWhiteSpace(eventItem.Route) ? Types.Grade_Data : Types.Product_Data;
            }

            // ensure that a crude was selected
            if (eventItem.Properties.Count == 0)
            {
                m_warningMsg.Add(String.Format(eventItem.Type == Types.Shipment_Data ? Properties.Resources.WARN_EVENT_TOO_FEW_CRUDESOURCE : Properties.Resources.WARN_EVENT_TOO_FEW_CRUDE, rowIndex, m_sheetName));
                return false;
            }

            // ensure that a destination was selected
            if (eventItem.Destinations.Count == 0)
            {
                m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_TOO_FEW_DEST, rowIndex, m_sheetName));
                return false;
            }

            if (m_compositionType == "Q" || m_compositionType == "R")
            {
                // In "Q" and "R" modes at least one composition must be nonzero, or the event's
                // total would be zero.
                if (eventItem.Properties.Count(p => p.Val != 0) == 0)
                {
                    m_warningMsg.Add(String.Format(eventItem.Type == Types.Shipment_Data ? Properties.Resources.WARN_EVENT_SOURCE_ZERO : Properties.Resources.WARN_EVENT_CRUDE_ZERO, rowIndex, m_sheetName));
                    return false;
                }
            }

            return true;
        }
    }
}
