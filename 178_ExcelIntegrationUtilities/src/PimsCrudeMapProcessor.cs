/*
 * Reads a sheet that maps PIMS crude tags to APS crudes. It collects PimsCrudeMap entries, plus
 * descriptions and trade IDs for crudes that do not exist yet. The base Process finds the header
 * row, the required PIMS and APS columns and the optional UNIT, APS_DESC and CRUDE_TRADE_ID
 * columns, and flags comment lines. This override walks the data rows and records warnings instead
 * of failing, queuing crudes missing from validApsCrudes in CrudesToImported. A final pass checks
 * each recorded trade ID and drops invalid ones together with their crude's import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyExcelInterface = Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
    public sealed class PimsCrudeMapProcessor : MappingSheetProcessor
    {
        private List<PimsCrudeMap> m_cruedMaps;

        public List<PimsCrudeMap> CruedMaps
        {
            get { return m_cruedMaps; }
        }

        private string[] m_validApsCrudes;
        private string[] m_validApsCrudeUnits;

        private List<String> m_crudesToImported; //save the new crudes in db will be created.
        private Dictionary<string, string> m_apsCrudeDescDict;

        public List<string> CrudesToImported
        {
            get { return m_crudesToImported; }
        }

        public Dictionary<string, string> ApsCrudeDescDict { get => m_apsCrudeDescDict;}
        public Dictionary<string, string> APSCrudeTradeIdDict => m_apsCrudeTradeIdDict;

        //<APS_CRUDE, APS_CRUDE_TRADE_ID>
        private Dictionary<string, string> m_apsCrudeTradeIdDict;

        /// <summary>
        /// Only the keys of this dictionary are read. A trade crude that appears as a key here is
        /// rejected in Process.
        /// </summary>
        private Dictionary<string, string> m_existingChildAndTradeCrudeMapping; 

        /// <summary>
        /// Process reads each optional header by key from m_optionalHeaderColumnIndexs and treats
        /// -1 as an absent column.
        /// </summary>
        public PimsCrudeMapProcessor(MyExcelInterface.Worksheet sheet, 
            string[] validApsCrudes, 
            string[] validApsCrudeUnits,
            Dictionary<string, string> existingChildAndTradeCrudeMapping)
            : base(sheet, new string[] { "PIMS", "APS" }, new string[] { "UNIT", "APS_DESC", "CRUDE_TRADE_ID" })
        {
            m_cruedMaps = new List<PimsCrudeMap>();
            m_validApsCrudes = validApsCrudes;
            m_validApsCrudeUnits = validApsCrudeUnits;
            m_existingChildAndTradeCrudeMapping = existingChildAndTradeCrudeMapping;
            m_crudesToImported = new List<String>();
            m_apsCrudeDescDict = new Dictionary<string, string>();
            m_apsCrudeTradeIdDict = new Dictionary<string, string>();
        }

        public override bool Process()
        {
            if (!base.Process())
            {
                return false;
            }

            int col_pims = m_headerColumnIndexs["PIMS"];
            int col_aps = m_headerColumnIndexs["APS"];
            // optional column
            int col_crdUnit = m_optionalHeaderColumnIndexs["UNIT"];
            int col_apsDesc = m_optionalHeaderColumnIndexs["APS_DESC"];
            int col_apsTradeCrd = m_optionalHeaderColumnIndexs["CRUDE_TRADE_ID"];

            // log one warningmsg each, if contains
            Dictionary<string, string> warningMsgPerCrude = new Dictionary<string, string>();

            // Data rows run from the row after the header up to, but not including, m_endIndex.
            for (int i = m_headerIndex + 1; i < m_endIndex; i++)
            {
                if (m_linesCommentFlag[i])//invalid line, pass
                {
                    continue;
                }

                string tag = GetCellText(i, col_pims);
                if (string.IsNullOrEmpty(tag))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_pims), m_sheetName));
                    continue;
                }

                // APS crude names are uppercased before every lookup, so validApsCrudes and the
                // existing mapping must hold uppercase names to match.
                string crd = GetCellText(i, col_aps).ToUpper();
                if (string.IsNullOrEmpty(crd))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_aps), m_sheetName));
                    continue;
                }
                else
                {
                    // APS crude might not exist
                    if (!m_validApsCrudes.Contains(crd) && !m_crudesToImported.Contains(crd))
                    {
                        // add info should be printed after the trade crude check
                        warningMsgPerCrude.Add(crd,
                            string.Format(Properties.Resources.WARN_CRUDE_WILL_BE_IMPORTED, crd, GetCellAddress(i, col_aps), m_sheetName));

                        // The warning text is held in warningMsgPerCrude and emitted only after
                        // the trade check. Testing m_crudesToImported first queues each new crude
                        // once, so the dictionary Add never meets a duplicate key.
                        m_crudesToImported.Add(crd);
                    }

                    string crdUnitId = string.Empty;
                    // col_crdUnit is -1 when the sheet has no UNIT column, and crdUnitId then
                    // stays empty. A unit that is given but not in validApsCrudeUnits drops the
                    // whole row.
                    if (col_crdUnit != -1)
                    {
                        crdUnitId = GetCellText(i, col_crdUnit).ToUpper();
                        if (!string.IsNullOrEmpty(crdUnitId))
                        {
                            if (!m_validApsCrudeUnits.Contains(crdUnitId))
                            {
                                WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_INVALID,
                                    crdUnitId,
                                    GetCellAddress(i, col_crdUnit),
                                    m_sheetName,
                                    Properties.Resources.CRUDE_UNIT,
                                    i
                                    ));
                                continue;
                            }
                        }
                    }                    

                    // The duplicate rule depends on the UNIT column. With it, a PIMS tag may
                    // appear once per unit: tag X with units A and B gives two maps, and an empty
                    // unit cell counts as its own key. Without it, each PIMS tag maps only once.
                    // The first row wins, and later duplicates are warned about and skipped.
                    if (col_crdUnit != -1)
                    {
                        if (m_cruedMaps.Count(p => p.PimsCrd == tag && p.ApsUnit == crdUnitId) > 0)
                        {
                            WarningMsg.Add(string.Format(Properties.Resources.WARN_CRUDE_UNIT_MAP_IN_ROW_DUPLICATED
                                , tag
                                , crdUnitId
                                , i
                                , m_sheetName
                                ));
                            continue;
                        }
                    }
                    else
                    {
                        if (m_cruedMaps.Count(p => p.PimsCrd == tag) > 0)
                        {
                            WarningMsg.Add(string.Format(Properties.Resources.WARN_CRUDE_MAP_IN_ROW_DUPLICATED,
                                tag,
                                i,
                                m_sheetName));
                            continue;
                        }
                    }
                    // The map is stored before the description and trade ID are read. A problem in
                    // those columns only adds a warning and never removes the map.
                    PimsCrudeMap mp = new PimsCrudeMap(tag, crd, crdUnitId);
                    m_cruedMaps.Add(mp);

                    //apsCrude desc
                    if (col_apsDesc != -1)
                    {
                        string desc = GetCellText(i, col_apsDesc);
                        if (!string.IsNullOrWhiteSpace(desc))
                        {
                            // The first non-blank description seen for a crude is kept. A later
                            // row giving different text for the same crude only warns.
                            if (m_apsCrudeDescDict.ContainsKey(crd))
                            {
                                if (m_apsCrudeDescDict[crd] != desc)
                                {
                                    WarningMsg.Add(string.Format(Properties.Resources.WARN_CRUDE_DESC_DUPLICATIVE, crd, m_sheetName));
                                }
                                
                            }
                            else
                            {
                                m_apsCrudeDescDict.Add(crd, desc);
                            }
                        }
                    }

                    //apsCrudeTradeId
                    if (col_apsTradeCrd != -1)
                    {
                        string tradeId = GetCellText(i, col_apsTradeCrd).ToUpper();
                        // Trade IDs are recorded only for crudes absent from validApsCrudes, which
                        // are exactly the crudes queued for import. A trade ID on an existing
                        // crude is ignored without a warning.
                        if (!string.IsNullOrWhiteSpace(tradeId) && !m_validApsCrudes.Contains(crd))
                        {
                            // As with descriptions, the first trade ID per crude wins. A differing
                            // later one warns, quoting this row's unit and row index.
                            if (m_apsCrudeTradeIdDict.ContainsKey(crd))
                            {
                                if (m_apsCrudeTradeIdDict[crd] != tradeId)
                                {
                                    WarningMsg.Add(string.Format(Properties.Resources.WARN_CRUDE_TRADE_ID_CONFLICT,
                                        crd,
                                        crdUnitId,
                                        i,                                        
                                        m_sheetName
                                        ));
                                }
                            }
                            else
                            {
                                m_apsCrudeTradeIdDict.Add(crd, tradeId);
                            }
                        }
                    }
                }
            }

            // Keys are copied with ToList so entries can be removed from m_apsCrudeTradeIdDict
            // inside the loop. A trade crude is rejected in three cases: it is neither existing
            // nor being imported; it is an existing crude that is a key in the existing mapping;
            // or it is a new crude that has its own trade ID in this sheet. Each check reads the
            // dictionary as it stands, so a link removed earlier in the loop no longer counts.
            foreach (String crude in m_apsCrudeTradeIdDict.Keys.ToList())
            {
                bool isInvalid = false;
                string tradeCrude = m_apsCrudeTradeIdDict[crude];
                if (!m_validApsCrudes.Contains(tradeCrude) && !m_crudesToImported.Contains(tradeCrude))
                {
                    // check if created crude is imported trade crude
                    isInvalid = true;
                }
                else if (m_validApsCrudes.Contains(tradeCrude))
                {
                    // check if exist crude in db have trade crude in EXCEL
                    if (m_existingChildAndTradeCrudeMapping.Keys.Contains(tradeCrude))
                    {
                        isInvalid = true;
                    }
                }
                else if (m_crudesToImported.Contains(tradeCrude))
                {
                    // check trade crude importing new crudes, 
                    // is also defined as child of new crudes
                    if (m_apsCrudeTradeIdDict.Keys.Contains(tradeCrude))
                    {
                        isInvalid = true;
                    }
                }
                
                if (isInvalid)
                {
                    WarningMsg.Add(string.Format(Properties.Resources.WARN_INVALID_TRADE_CRUDE, tradeCrude, m_sheetName, crude));
                    // Every key here was queued for import when its row was read. A rejected link
                    // therefore also cancels that crude's import, and its deferred
                    // will-be-imported warning is never emitted below.
                    m_apsCrudeTradeIdDict.Remove(crude);
                    m_crudesToImported.Remove(crude);
                }                
            }

            // Deferred warnings are emitted in import-list order, and only for crudes still queued
            // after the trade check.
            foreach (string crude in m_crudesToImported)
            {
                if (warningMsgPerCrude.ContainsKey(crude))
                {
                    WarningMsg.Add(warningMsgPerCrude[crude]);
                }
            }            

            // Returns true even when rows were skipped. Row problems are reported only through
            // WarningMsg.
            return true;
        }
    }
}
