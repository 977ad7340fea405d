/*
 * Reads event rows from an Excel worksheet into EventItem objects, warning about and skipping rows
 * that fail checks. Process first lets the base class locate the header row, then maps header
 * names to columns, treats every column from a "TANKS" marker in the row above onward as a
 * destination tank, and works out which one of rate, quantity, start and stop is absent so it can
 * be derived. Each data row is parsed, filled from optional, numbered property and destination
 * columns, and passed through the virtual hooks ValidateEventItem and ProcessEventItem, then
 * ValidatePLEvent when it has a route, before joining Events. Subclasses such as
 * CrudeEventProcessor supply the header lists and override the hooks.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// Hanles importing events from Excel 
    /// </summary>
    public class EventProcessor : HeaderSheetProcessor
    {
        /// <summary>
        /// Both columns must exist; if either is absent Process sets m_errorMsg, naming the missing
        /// headers, and returns false before any row is read.
        /// </summary>
        protected string[] m_basicRequiredHeaders = new string[] { "APPLICATION ID", "MOVEMENT ID" };
        protected string[] m_optionalHeaders;
        /// <summary>
        /// At most one of these four may be absent; the absent one is derived per row from the
        /// other three.
        /// </summary>
        protected string[] m_timeWindowHeaders = new string[] { "RATE", "QUANTITY", "START DATE/TIME", "STOP DATE/TIME" };
        /// <summary>
        /// Maps a column index in the tank section to its upper-cased tank name; only names found
        /// in m_validTanks are stored.
        /// </summary>
        private Dictionary<int, string> m_tankHeaders;
        /// <summary>
        /// Upper-cased header name to column index for every non-tank, non-starred header; all
        /// later column lookups go through this map.
        /// </summary>
        protected Dictionary<string, int> m_headerColumnIndexs;
        /// <summary>
        /// Set by the subclass constructor; a unit ending in "/hr" makes rates per hour, which
        /// Process scales to per day.
        /// </summary>
        protected string m_rateUnit;
        /// <summary>
        /// Base names of numbered column pairs, e.g. "CODE"/"COMPOSITION" gives "CODE
        /// 1"/"COMPOSITION 1", "CODE 2"/"COMPOSITION 2" and so on; an empty Key turns the pairs
        /// off.
        /// </summary>
        KeyValuePair<string, string> m_propertyHeaders;
        /// <summary>
        /// Same numbering scheme for destination name and amount columns.
        /// </summary>
        KeyValuePair<string, string> m_destinationHeaders;

        private List<EventItem> m_events;
        public List<EventItem> Events
        {
            get { return m_events; }
        }

        /// <summary>
        /// Allowed property names for rows whose type is not "Shipment"; shipment rows check their
        /// property names against m_validTanks instead.
        /// </summary>
        private string[] m_validProps;
        private string[] m_validTanks;
        private string[] m_validShipVia;
        private ExcelIntegrationUtilities.PublicResources.PLValidator m_plValidator;
        /// <summary>
        /// Allowed values for the SOURCE TANK column; null skips that check.
        /// </summary>
        private string[] m_validSourceTanks;

        /// <summary>
        /// Subclasses pass the header names and validation lists here; m_rateUnit is not set by
        /// this constructor and is left to the subclass.
        /// </summary>
        public EventProcessor(Worksheet sheet, string[] optionalHeaders, KeyValuePair<string, string> propertyHeaders, KeyValuePair<string, string> destinationHeader, string[] validProps, string[] validTanks, string[] validShipVia, ExcelIntegrationUtilities.PublicResources.PLValidator plValidator, string[] validSourceTanks)
            : base(sheet)
        {
            m_optionalHeaders = optionalHeaders;
            m_propertyHeaders = propertyHeaders;
            m_destinationHeaders = destinationHeader;
            m_headerColumnIndexs = new Dictionary<string, int>();
            m_tankHeaders = new System.Collections.Generic.Dictionary<int, string>();
            m_events = new List<EventItem>();
            m_validTanks = validTanks;
            m_validProps = validProps;
            m_validShipVia = validShipVia;
            m_validSourceTanks = validSourceTanks;
            m_plValidator = plValidator;
        }

        /// <summary>
        /// Process headers and events
        /// </summary>
        public override bool Process()
        {
            // The base pass must succeed first; the header row index, last header column, end row
            // and per-row comment flags used below are not set in this class.
            if (false == base.Process())
                return false;

            bool isTankSection = false;
            // Column 1 is never read as a header; scanning starts at column 2 and runs to the last
            // header column inclusive.
            for (int i = 2; i <= m_headerColumnIndexMax; ++i)
            {
                string header = GetCellText(m_headerIndex, i);
                // Headers starting with "*" are ignored entirely, including inside the tank
                // section.
                if (header.StartsWith("*"))
                {
                    continue;
                }

                if (!isTankSection)
                {
                    // The tank section starts at the first column whose cell in the row above the
                    // header reads "TANKS"; the flag is never cleared, so every later column is a
                    // tank column.
                    string tankSection = this.GetCellText(m_headerIndex - 1, i);
                    if (tankSection.Equals("TANKS", StringComparison.OrdinalIgnoreCase))
                    {
                        isTankSection = true;
                    }
                }

                if (isTankSection)
                {
                    // The header is upper-cased but the list lookup is case-sensitive, so a match
                    // needs the list entry in upper case; an unknown tank only warns and its
                    // column is skipped.
                    if (!m_validTanks.Contains(header.ToUpper()))
                    {
                        m_warningMsg.Add(String.Format(Properties.Resources.WARN_TAG_INVALID, header, GetCellAddress(m_headerIndex, i), m_sheetName, Properties.Resources.TANK));
                        continue;
                    }
                    else
                        m_tankHeaders.Add(i, header.ToUpper());
                    continue;
                }               

                // Dictionary.Add throws ArgumentException when two columns share the same header
                // after upper-casing.
                m_headerColumnIndexs.Add(header.ToUpper(), i);
            }

            var missingRequiredHeaders = m_basicRequiredHeaders.Where(p => !m_headerColumnIndexs.ContainsKey(p));
            if (missingRequiredHeaders != null && missingRequiredHeaders.Count() > 0)
            {
                var headersText = this.arrayToText(missingRequiredHeaders);
                if (missingRequiredHeaders.Count() == 1)
                    m_errorMsg = String.Format(Properties.Resources.ERROR_EVENT_COLUMN_MISSING, headersText, m_sheetName);
                else
                    m_errorMsg = String.Format(Properties.Resources.ERROR_EVENT_COLUMNS_MISSING, headersText, m_sheetName);
                return false;
            }

            int timeWindow = 0;
            string timeHeader = "RATE";
            // Lists the time-window headers absent from the sheet; two or more absent is a fatal
            // error, exactly one picks the value to derive.
            var timeHeadercount = m_timeWindowHeaders.Where(p => !m_headerColumnIndexs.ContainsKey(p));
            if (timeHeadercount != null && timeHeadercount.Count() > 1)
            {
                m_errorMsg = Properties.Resources.ERROR_TIMEWINDOW_MISSING;
                return false;
            }
            else if (timeHeadercount.Count() == 1)
            {
                // Maps the absent header to the Dependent code stored on each event: RATE 0,
                // QUANTITY 1, START 2, STOP 3. When all four are present timeHeader stays "RATE"
                // and timeWindow stays 0, so the rate cell is not read and rate stays 0 for every
                // row.
                timeHeader = timeHeadercount.FirstOrDefault();
                if (timeHeader == "RATE")
                    timeWindow = 0;
                else if (timeHeader == "QUANTITY")
                    timeWindow = 1;
                else if (timeHeader == "START DATE/TIME")
                    timeWindow = 2;
                else if (timeHeader == "STOP DATE/TIME")
                    timeWindow = 3;
            }

            int rateFactor = 1;
            // Rates ending in "/hr" are per hour while durations below are in days, so they are
            // multiplied by 24; e.g. 100/hr over 2 days gives 100 * 24 * 2 = 4800.
            if (!string.IsNullOrWhiteSpace(m_rateUnit) && m_rateUnit.EndsWith("/hr", StringComparison.OrdinalIgnoreCase))
                rateFactor = 24;

            // find all the src pipleline etc
            List<KeyValuePair<int, int>> propertyIndexs = new List<KeyValuePair<int, int>>();
            // Collects (name column, value column) pairs for "KEY 1", "KEY 2", ... and stops at
            // the first number where either column of the pair is missing, so a gap ends the list
            // even if higher numbers exist.
            if (!String.IsNullOrEmpty(m_propertyHeaders.Key))
            {
                int propCount = 1;
                while (true)
                {
                    var srcNameHeader = String.Format("{0} {1}", m_propertyHeaders.Key, propCount.ToString());
                    var srcValueHeader = String.Format("{0} {1}", m_propertyHeaders.Value, propCount.ToString());
                    if (!m_headerColumnIndexs.ContainsKey(srcNameHeader) || !m_headerColumnIndexs.ContainsKey(srcValueHeader))
                        break;
                    propertyIndexs.Add(new KeyValuePair<int, int>(m_headerColumnIndexs[srcNameHeader], m_headerColumnIndexs[srcValueHeader]));
                    ++propCount;
                }
            }

            List<KeyValuePair<int, int>> destinationIndexs = new List<KeyValuePair<int, int>>();
            // Same numbering as the property pairs: "KEY n"/"VALUE n" columns are taken while both
            // exist.
            if (!String.IsNullOrEmpty(m_destinationHeaders.Key))
            {
                int destCount = 1;
                while (true)
                {
                    var destNameHeader = String.Format("{0} {1}", m_destinationHeaders.Key, destCount.ToString());
                    var destTankHeader = String.Format("{0} {1}", m_destinationHeaders.Value, destCount.ToString());
                    if (!m_headerColumnIndexs.ContainsKey(destNameHeader) || !m_headerColumnIndexs.ContainsKey(destTankHeader))
                        break;
                    destinationIndexs.Add(new KeyValuePair<int, int>(m_headerColumnIndexs[destNameHeader], m_headerColumnIndexs[destTankHeader]));
                    ++destCount;
                }
            }

            object value = null;
            // Data rows run from just below the header up to, but not including, m_endIndex; rows
            // flagged as comments are skipped.
            for (int i = m_headerIndex + 1; i < m_endIndex; ++i)
            {
                if (m_linesCommentFlag[i])
                    continue;

                value = GetCellValue(i, m_headerColumnIndexs["APPLICATION ID"]);
                int appID;
                // The application ID must parse as an Int32 after trimming; otherwise the row is
                // skipped with a warning.
                if (null == value || !Int32.TryParse(value.ToString().Trim(), out appID))
                {
                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs["APPLICATION ID"]), "Int"));
                    continue;
                }

                // The movement ID is kept as text; only an empty cell rejects the row, though the
                // warning labels the expected type "Int".
                var movementID = GetCellText(i, m_headerColumnIndexs["MOVEMENT ID"]);
                if (string.IsNullOrEmpty(movementID))
                {
                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs["MOVEMENT ID"]), "Int"));
                    continue;
                }

                double quantity = 0.0;
                double rate = 0.0;
                DateTime start = DateTime.MinValue;
                DateTime stop = DateTime.MinValue;
                // Each of the four time-window values is read only when it is not the one being
                // derived; a read failure warns and skips the whole row.
                if (timeHeader != "QUANTITY")
                {
                    value = GetCellValue(i, m_headerColumnIndexs["QUANTITY"]);
                    if (null == value || !double.TryParse(value.ToString().Trim(), out quantity))
                    {
                        m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs["QUANTITY"]), "Double"));
                        continue;
                    }
                }
                if (timeHeader != "RATE")
                {
                    value = GetCellValue(i, m_headerColumnIndexs["RATE"]);
                    // A zero rate is rejected unless quantity is the derived value, in which case
                    // it simply yields quantity 0; this guarantees non-zero divisors in the start
                    // and stop derivations.
                    if (null == value || !double.TryParse(value.ToString().Trim(), out rate) || (rate == 0 && timeHeader != "QUANTITY"))
                    {
                        m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs["RATE"]), "Double"));
                        continue;
                    }
                }

                double oaDate;
                if (timeHeader != "START DATE/TIME")
                {
                    value = GetCellValue(i, m_headerColumnIndexs["START DATE/TIME"]);
                    // Dates must be numeric cell values interpreted as OLE Automation dates; a
                    // cell whose value is date text fails the double parse.
                    if (null == value || !double.TryParse(value.ToString().Trim(), out oaDate))
                    {
                        m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs["START DATE/TIME"]), "DateTime"));
                        continue;
                    }
                    start = DateTime.FromOADate(oaDate);
                    // A start that IsValidTimeDSTEffect rejects is reported with the DST-specific
                    // warning instead of the generic one.
                    if (!IsValidTimeDSTEffect(start))
                    {
                        m_warningMsg.Add(string.Format(ExcelIntegrationUtilities.Properties.Resources.WARN_ROW_INVALID_DST, i, m_sheetName, start));
                        continue;
                    }
                }

                if (timeHeader != "STOP DATE/TIME")
                {
                    value = GetCellValue(i, m_headerColumnIndexs["STOP DATE/TIME"]);
                    if (null == value || !double.TryParse(value.ToString().Trim(), out oaDate))
                    {
                        m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs["STOP DATE/TIME"]), "DateTime"));
                        continue;
                    }
                    stop = DateTime.FromOADate(oaDate);
                    // Stop is checked the same way as start.
                    if (!IsValidTimeDSTEffect(stop))
                    {
                        m_warningMsg.Add(string.Format(ExcelIntegrationUtilities.Properties.Resources.WARN_ROW_INVALID_DST, i, m_sheetName, stop));
                        continue;
                    }
                }

                if (timeHeader != "RATE")
                {
                    if (timeHeader == "QUANTITY")
                    {
                        // Subtracting the two local wall-clock times ignores a daylight change
                        // between them, so the zone's delta is added or removed to get the elapsed
                        // time. Example: start inside DST, stop after the fall-back, wall clock 24
                        // h apart but 25 h elapsed; at 10/hr that is 10 * 24 * 25/24 = 250.
                        if (!stop.IsDaylightSavingTime() && start.IsDaylightSavingTime())
                        {
                            quantity = rate * rateFactor * (stop - start).Add(TimeZone.CurrentTimeZone.GetDaylightChanges(start.Year).Delta).TotalDays;
                        }
                        else if (stop.IsDaylightSavingTime() && !start.IsDaylightSavingTime())
                        {
                            // Opposite case: stop inside DST and start before the spring change,
                            // so the wall-clock gap overstates the elapsed time by the delta.
                            quantity = rate * rateFactor * (stop - start).Add(-TimeZone.CurrentTimeZone.GetDaylightChanges(start.Year).Delta).TotalDays;
                        }
                        else
                        {
                            quantity = rate * rateFactor * (stop - start).TotalDays;
                        }
                    }
                    else if (timeHeader == "START DATE/TIME")
                    {
                        // Working in universal time keeps the shift exact across a daylight
                        // change. Example: quantity 4800 at rate 200/hr (factor 24) is 4800 / 4800
                        // = 1 day before stop. A zero rate is rejected when the rate is read, so
                        // the division here is always by a non-zero value.
                        start = AddDaysWithDelta(stop, -quantity / (rate * rateFactor));
                    }
                    else if (timeHeader == "STOP DATE/TIME")
                    {
                        // Stop is derived forward from start in universal time; e.g. quantity 1000
                        // at rate 500/day is 2 days after start.
                        stop = AddDaysWithDelta(start, quantity / (rate * rateFactor));
                    }
                }

                // Values not read or derived stay at their defaults here: rate 0 when it was not
                // read, and whichever value was absent has already been filled above.
                EventItem eventItem = new EventItem(movementID, appID, quantity, start, stop);
                bool noError = true;
                // Only optional headers present on the sheet with a non-empty cell are applied;
                // headers that match no case below are ignored.
                foreach (var header in m_optionalHeaders)
                {
                    if (!m_headerColumnIndexs.ContainsKey(header))
                        continue;

                    string stringValue = GetCellText(i, m_headerColumnIndexs[header]);

                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        float floatValue = 0.0f;
                        switch (header)
                        {
                            case "COMMENTS":
                                eventItem.Comment = stringValue;
                                break;
                            case "BATCH":
                                eventItem.Batch = stringValue;
                                break;
                            case "DESCRIPTION":
                                eventItem.Description = stringValue;
                                break;
                            case "CRUDE":
                            case "PRODUCT":
                                eventItem.Product = stringValue;
                                break;
                            case "TYPE":
                                eventItem.TypeString = stringValue;
                                break;
                            case "RECEIVE VIA":
                            case "SHIP VIA":
                                // The ship-via check is case-insensitive and stored upper-cased; a
                                // null list accepts any value.
                                if (null != m_validShipVia)
                                {
                                    if (!m_validShipVia.Contains(stringValue.ToUpper(), StringComparer.InvariantCultureIgnoreCase))
                                    {
                                        m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs[header]), Properties.Resources.TRANSMODE));
                                        // An invalid ship-via marks the row as failed; the
                                        // continue moves to the next header and the row is dropped
                                        // after this loop.
                                        noError = false;
                                        continue;
                                    }
                                }
                                eventItem.ShipVia = stringValue.ToUpper();
                                break;
                            case "PIPELINE":
                            case "PRODUCT PIPELINE":
                            case "ROUTE":
                                eventItem.Route = stringValue.ToUpper();
                                break;
                            case "SOURCE TANK":
                                // Unlike ship-via, an unknown source tank only warns: Source stays
                                // unset and the row is still imported.
                                if (null != m_validSourceTanks)
                                {
                                    if (!m_validSourceTanks.Contains(stringValue.ToUpper()))
                                    {
                                        m_warningMsg.Add(String.Format(Properties.Resources.WARN_TAG_INVALID, stringValue, GetCellAddress(i, m_headerColumnIndexs[header]), m_sheetName, Properties.Resources.SOURCE_TANK));
                                        continue;
                                    }
                                }
                                eventItem.Source = stringValue.ToUpper();
                                break;
                            case "LABEL":
                                eventItem.Label = stringValue;
                                break;
                            case "PREP":
                                // Numeric optional columns parse the raw cell value rather than
                                // its display text; a parse failure warns but keeps the row with
                                // the field at its default.
                                value = GetCellValue(i, m_headerColumnIndexs[header]);
                                if (null == value || !float.TryParse(value.ToString().Trim(), out floatValue))
                                {
                                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs[header]), "Float"));
                                    continue;
                                }
                                eventItem.Prep = floatValue;
                                break;
                            case "POST":
                                value = GetCellValue(i, m_headerColumnIndexs[header]);
                                if (null == value || !float.TryParse(value.ToString().Trim(), out floatValue))
                                {
                                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs[header]), "Float"));
                                    continue;
                                }
                                eventItem.Post = floatValue;
                                break;
                            case "DISPLACEMENT SEGMENT":
                                eventItem.DisplacementSegment = stringValue.ToUpper();
                                break;
                            case "DISPLACEMENT TANK":
                                eventItem.DisplacementTank = stringValue.ToUpper();
                                break;
                            case "MAX FORWARD RATE":
                                value = GetCellValue(i, m_headerColumnIndexs[header]);
                                if (null == value || !float.TryParse(value.ToString().Trim(), out floatValue))
                                {
                                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_ROW_INVALID, i, m_sheetName, GetCellAddress(i, m_headerColumnIndexs[header]), "Float"));
                                    continue;
                                }
                                eventItem.MaxForwardRate = floatValue;
                                break;
                        }
                    }
                }

                // Only the ship-via check sets noError, so it is the only optional column that
                // drops the row.
                if (!noError)
                {
                    continue;
                }

                if (propertyIndexs.Count > 0)
                {
                    foreach (var index in propertyIndexs)
                    {
                        string srcName = GetCellText(i, index.Key);
                        if (string.IsNullOrEmpty(srcName))
                            continue;

                        // Rows typed "Shipment" name tanks as their sources, so their names are
                        // checked against the tank list; other rows check against the property
                        // list.
                        if (!(eventItem.TypeString.Equals("Shipment", StringComparison.OrdinalIgnoreCase) ? m_validTanks.Contains(srcName.ToUpper()) : m_validProps.Contains(srcName.ToUpper())))
                        {
                            m_warningMsg.Add(String.Format(Properties.Resources.WARN_TAG_INVALID, srcName, GetCellAddress(i, index.Key), m_sheetName, Properties.Resources.TAG));
                            continue;
                        }

                        value = GetCellValue(i, index.Value);
                        // Unnamed pairs are skipped silently, while a named pair with a
                        // non-numeric amount warns and is left out.
                        double srcQty = 0.0f;
                        if (null == value || !double.TryParse(value.ToString().Trim(), out srcQty))
                        {
                            m_warningMsg.Add(String.Format(Properties.Resources.WARN_CELL_DATA_INVALID, GetCellAddress(i, index.Value), m_sheetName));
                            continue;
                        }
                        eventItem.AddProperty(srcName.ToUpper(), srcQty);
                    }
                }

                if (destinationIndexs.Count > 0)
                {
                    foreach (var index in destinationIndexs)
                    {
                        string destTank = GetCellText(i, index.Key);
                        if (string.IsNullOrEmpty(destTank))
                            continue;

                        // Destination names are checked against m_validTanks with the same
                        // upper-case lookup used for tank headers.
                        if (!m_validTanks.Contains(destTank.ToUpper()))
                        {
                            m_warningMsg.Add(String.Format(Properties.Resources.WARN_TAG_INVALID, destTank, GetCellAddress(i, index.Key), m_sheetName, Properties.Resources.TANK));
                            continue;
                        }

                        value = GetCellValue(i, index.Value);
                        double quantityValue;
                        if (null == value || !double.TryParse(value.ToString().Trim(), out quantityValue))
                        {
                            m_warningMsg.Add(String.Format(Properties.Resources.WARN_CELL_DATA_INVALID, GetCellAddress(i, index.Value), m_sheetName));
                            continue;
                        }
                        eventItem.AddDestination(destTank.ToUpper(), quantityValue);
                    }
                }

                // Tank-section columns add destinations too, keyed by the tank name from the
                // header; blank cells are skipped without a warning.
                if (m_tankHeaders.Count > 0)
                {
                    foreach (var colIndex in m_tankHeaders.Keys)
                    {
                        value = GetCellValue(i, colIndex);
                        if (null == value || string.IsNullOrWhiteSpace(value.ToString()))
                            continue;

                        double quantityValue;
                        if (null == value || !double.TryParse(value.ToString().Trim(), out quantityValue))
                        {
                            m_warningMsg.Add(String.Format(Properties.Resources.WARN_CELL_DATA_INVALID, GetCellAddress(i, colIndex), m_sheetName));
                            continue;
                        }
                        eventItem.AddDestination(m_tankHeaders[colIndex], quantityValue);
                    }
                }

                // Dependent must be set before the hooks run, since the crude subclass uses it to
                // decide which of quantity, start or stop to recompute.
                eventItem.Dependent = timeWindow;

                // Order matters: ValidateEventItem can assign the event Type, which
                // ValidatePLEvent later relies on through ValidateDisplacementSegmentAndTank; any
                // hook returning false drops the row.
                if (!ValidateEventItem(eventItem, i))
                    continue;

                if (!ProcessEventItem(eventItem, i, rate, rateFactor))
                    continue;

                // Route checks run only for events with a non-empty route.
                if (!string.IsNullOrWhiteSpace(eventItem.Route) && !ValidatePLEvent(eventItem, i))
                {
                    continue;
                }

                m_events.Add(eventItem);
            }

            // Returns true even if every row was dropped; per-row problems are reported only
            // through m_warningMsg.
            return true;
        }

        /// <summary>
        /// Adds days in universal time and converts the result back to local time.
        /// </summary>
        public static DateTime AddDaysWithDelta(DateTime dataTime, double value)
        {
            // Adding in universal time keeps the elapsed span exact across a daylight change: one
            // day added across a fall-back lands one hour earlier on the local clock than a plain
            // AddDays would.
            return dataTime.ToUniversalTime().AddDays(value).ToLocalTime();
        }

        /// <summary>
        /// Default hook accepts the event unchanged; subclasses override it to recompute derived
        /// values and may reject the row.
        /// </summary>
        virtual protected bool ProcessEventItem(EventItem eventItem, int rowIndex, double rate, int rateFactor)
        {
            return true;
        }

        /// <summary>
        /// Joins items with commas and no spaces, e.g. "APPLICATION ID,MOVEMENT ID"; an empty
        /// sequence gives an empty string.
        /// </summary>
        protected string arrayToText(IEnumerable<string> items)
        {
            if (items.Count() == 0)
                return string.Empty;
            else if (items.Count() == 1)
                return items.First();

            var result = string.Empty;
            foreach (var item in items)
            {
                result = result + item + ",";
            }
            // Drops the trailing comma left by the loop.
            return result.Substring(0, result.Length - 1);
        }

        /// <summary>
        /// Default hook accepts every event; subclasses override it to set the type and require
        /// sources and destinations.
        /// </summary>
        virtual protected bool ValidateEventItem(EventItem eventItem, int rowIndex)
        {
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order, route, sources, destinations, destination total, then
        /// displacement; the first failure adds a warning naming the offending value and stops.
        /// </summary>
        virtual protected bool ValidatePLEvent(EventItem eventItem, int rowIndex)
        {
            if (!m_plValidator.ValidateRoute(eventItem))
            {
                m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_INVALID_ROUTE, rowIndex, m_sheetName, eventItem.Route));
                return false;
            }

            string srcName;
            if (!m_plValidator.ValidateEventSoures(eventItem, out srcName))
            {
                m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_INVALID_SOURCE_LOCATION, rowIndex, m_sheetName, srcName));
                return false;
            }

            string destTank;
            if (!m_plValidator.ValidateEventDests(eventItem, out destTank))
            {
                m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_INVALID_DEST_LOCATION, rowIndex, m_sheetName, destTank));
                return false;
            }

            double totalUses;
            double minValue;
            if (!m_plValidator.ValidatePLEventDestTotal(eventItem, out totalUses, out minValue))
            {
                m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_INVALID_DEST_TOTAL, rowIndex, m_sheetName, totalUses, minValue));
                return false;
            }

            return ValidateDisplacementSegmentAndTank(eventItem, rowIndex);
        }

        /// <summary>
        /// Displacement rules apply only to product and pipeline-shipment events; every other type
        /// passes.
        /// </summary>
        virtual protected bool ValidateDisplacementSegmentAndTank(EventItem eventItem, int rowIndex)
        {
            // Validate displacement segment and tank
            if (eventItem.Type != Types.Product_Data && eventItem.Type != Types.PLShipment_Data)
            {
                return true;
            }

            // If one displacement header is specified then all the displacement headers needs too be  specified
            if (string.IsNullOrWhiteSpace(eventItem.DisplacementSegment) != string.IsNullOrWhiteSpace(eventItem.DisplacementTank))
            {
                m_warningMsg.Add(String.Format(string.IsNullOrWhiteSpace(eventItem.DisplacementSegment) ? Properties.Resources.WARN_EVENT_DISPLACE_SEGMENT_MISSING : Properties.Resources.WARN_EVENT_DISPLACE_TANK_MISSING, rowIndex, m_sheetName));
                return false;
            }

            if (!string.IsNullOrWhiteSpace(eventItem.DisplacementSegment))
            {
                if (!m_plValidator.ValidateEventDisplacementSegment(eventItem))
                {
                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_INVALID_DISPLACE_SEGMENT, rowIndex, m_sheetName, eventItem.DisplacementSegment));
                    return false;
                }

                if (!m_plValidator.ValidateEventDisplacementSegmentLocation(eventItem))
                {
                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_ROUTE_DISPLACE_SEGMENT_LOCATION, rowIndex, m_sheetName, eventItem.DisplacementSegment));
                    return false;
                }

                // This check is inverted: the displacement segment must not be part of the event's
                // own route.
                if (m_plValidator.IsSegmentPartOfRoute(eventItem))
                {
                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_DISPLACE_SEGMENT_IN_ROUTE, rowIndex, m_sheetName));
                    return false;
                }

                if (!m_plValidator.ValidateEventDisplacementTank(eventItem))
                {
                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_INVALID_DISPLACE_TANK, rowIndex, m_sheetName, eventItem.DisplacementTank));
                    return false;
                }

                if (!m_plValidator.ValidateEventDisplacementTankLocation(eventItem))
                {
                    m_warningMsg.Add(String.Format(Properties.Resources.WARN_EVENT_DISPLACE_TANK_LOCATION, rowIndex, m_sheetName, eventItem.DisplacementTank));
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(eventItem.DisplacementSegment))
            {
                // Without a displacement segment any MAX FORWARD RATE read from the sheet is
                // discarded by resetting it to 0.
                eventItem.MaxForwardRate = 0;
            }

            return true;
        }
    }
}
