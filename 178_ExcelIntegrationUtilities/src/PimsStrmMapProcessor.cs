/*
 * Reads a sheet that splits PIMS streams into APS streams per APS unit, each with a percentage
 * rate, then normalizes the rates. An APS unit, when given, must be known, and the APS stream must
 * be one of that unit's streams. With no unit, the stream must be one of a fixed set of gas cuts.
 * Valid rows become PimsStrmMap entries with the rate divided by 100. A final pass groups entries
 * by unit and PIMS stream, rescales each group so its rates sum to 1, and replaces PimsCutMaps
 * with the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using MyExcelInterface = Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
    public sealed class PimsStrmMapProcessor : MappingSheetProcessor
    {

        private List<PimsStrmMap> m_pimsCutMaps;

        public List<PimsStrmMap> PimsCutMaps
        {
            get { return m_pimsCutMaps; }
        }

        private Dictionary<string, string[]> m_validStrms;
        private string[] m_validApsCrudeUnits;

        public PimsStrmMapProcessor(MyExcelInterface.Worksheet sheet,
            Dictionary<string, string[]> validStrms, string[] validApsCrudeUnits)

            : base(sheet, new string[] { "PIMS_STRM", "APS_STRM", "APS_UNIT", "RATE" })
        {
            m_pimsCutMaps = new List<PimsStrmMap>();
            m_validStrms = validStrms;
            m_validApsCrudeUnits = validApsCrudeUnits;
        }  

        public override bool Process()
        {
            if (!base.Process())
            {
                return false;
            }

            int col_pims = m_headerColumnIndexs["PIMS_STRM"];
            int col_aps = m_headerColumnIndexs["APS_STRM"];
            int col_crdUnit = m_headerColumnIndexs["APS_UNIT"];
            int col_rate = m_headerColumnIndexs["RATE"];

            // Rows without an APS unit may only name one of these cuts.
            string[] validApsGasCuts = "C3,GAS,NC4,IC4".Split(',');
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

                // The unit is checked before the APS stream, so a row with an unknown unit is
                // dropped without its stream being examined.
                string crdUnitId = GetCellText(i, col_crdUnit).ToUpper();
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

                string crd = GetCellText(i, col_aps).ToUpper();
                if (string.IsNullOrEmpty(crd))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_aps), m_sheetName));
                    continue;
                }
                else
                {
                    if (string.IsNullOrEmpty(crdUnitId))
                    {
                        // check valid gas cut
                        if (!validApsGasCuts.Contains(crd))
                        {
                            WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_INVALID,
                            crd,
                            GetCellAddress(i, col_aps),
                            m_sheetName,
                            Properties.Resources.GAS_CUT,
                            i
                            ));
                            continue;
                        }
                    }
                    else
                    {
                        // The indexer needs m_validStrms to hold an entry for every unit in
                        // validApsCrudeUnits. Stream names are compared uppercased.
                        if (!m_validStrms[crdUnitId].Contains(crd))
                        {
                        WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_INVALID,
                            crd,
                            GetCellAddress(i, col_aps),
                            m_sheetName,
                            Properties.Resources.STRM,
                            i
                            ));
                            continue;
                        }
                    }

                    // A row counts as a duplicate only when PIMS stream, APS stream and unit all
                    // match an earlier row; the first row's rate is kept.
                    if (m_pimsCutMaps.Count(p => p.PimsStrm == tag && p.ApsStrm == crd && p.ApsUnit == crdUnitId) > 0)
                    {
                        if (string.IsNullOrWhiteSpace(crdUnitId))
                        {
                            WarningMsg.Add(string.Format(Properties.Resources.WARN_CUT_MAP_IN_ROW_DUPLICATED
                            , tag, crd, i, m_sheetName));
                        }
                        else
                        {
                            WarningMsg.Add(string.Format(Properties.Resources.WARN_CUT_UNIT_MAP_IN_ROW_DUPLICATED
                            , tag, crd, crdUnitId, i, m_sheetName));
                        }
                    }
                    else
                    {
                        object rateValue = GetCellValue(i, col_rate);
                        double rate = double.NaN;
                        if (rateValue != null)
                        {
                            try
                            {
                                rate = Convert.ToDouble(rateValue);
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex.ToString());
                            }
                        }

                        if (double.IsNaN(rate))
                        {
                            WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_rate), m_sheetName));
                        }
                        else
                        {
                            // Rates are entered as percents, so 70 is stored as 0.7.
                            m_pimsCutMaps.Add(new PimsStrmMap(tag, crd, crdUnitId, rate / 100));
                        }
                    }
                }
            }

            //Handle sum = 0, sum = 1 special case
            // Description:
            //      the PIMS CUT is split by APS unit CUT, and all rate normalized to 1.    
            //checking format:
            //APS_UNIT, PIMS_CUT, RATE
            //a, 1, 0.7
            //a, 1, 0.3
            //b, 1, 0.2
            //b, 1, 0.1

            List<PimsStrmMap> cuts = new List<PimsStrmMap>();
            // Entries are grouped per unit, with the empty unit as its own group, then per PIMS
            // stream. Each group is normalized on its own.
            foreach (var unitGroup in m_pimsCutMaps.GroupBy(p => p.ApsUnit))
            {
                //validate rate per PIMS crude
                foreach (var tagGroup in unitGroup.ToArray().GroupBy(p => p.PimsStrm))
                {
                    double sum = tagGroup.Sum(p => p.Rate);
                    // A group summing to zero is dropped entirely, because its rates cannot be
                    // divided by the sum. For example, a stream whose only rows are 0 and 0 has no
                    // maps after this pass.
                    if (sum != 0)
                    {
                        // A sum of exactly 1 keeps the group's entries as they are. Any other sum
                        // divides each rate by it: unit b above, with 0.2 and 0.1, sums to 0.3 and
                        // becomes about 0.667 and 0.333.
                        if (sum.Equals(1))
                        {
                            cuts.AddRange(tagGroup);
                        }
                        else
                        {
                            foreach (var crd in tagGroup)
                            {
                                cuts.Add(new PimsStrmMap(crd.PimsStrm, crd.ApsStrm, crd.ApsUnit, crd.Rate / sum));
                            }
                           
                        }
                    }
                }
            }
            // PimsCutMaps is replaced by a new list, so a reference taken before Process returns
            // still points to the unnormalized entries.
            m_pimsCutMaps = cuts;
            return true;
        }
    }
}
