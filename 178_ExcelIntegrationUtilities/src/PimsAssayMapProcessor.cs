/*
 * Builds a list of PimsAssayMap pairs from a mapping sheet whose required PIMS and APSCrudeUnit
 * columns are located by the MappingSheetProcessor base. Each uncommented row between the header
 * and m_endIndex yields one pair of assay name and uppercased crude unit. Before a pair is added,
 * the code checks that both cells are filled, that the unit is in the list given to the
 * constructor, and that the assay has not already been mapped. A row failing a check adds a
 * warning and is skipped, while the sheet as a whole still succeeds.
 */
using System.Collections.Generic;
using System.Linq;
using ExcelIntegrationUtilities.Properties;

namespace ExcelIntegrationUtilities
{
    public sealed class PimsAssayMapProcessor: MappingSheetProcessor
    {
        private List<PimsAssayMap> m_pimsAssaryMaps;
        private string[] m_validApsCrudeUnits;

        public List<PimsAssayMap> PimsAssaryMaps
        {
            get { return m_pimsAssaryMaps; }
        }

        public PimsAssayMapProcessor(Microsoft.Office.Interop.Excel.Worksheet sheet, string[] validApsCrudeUnits) : 
            base(sheet, new string[] { "PIMS", "APSCrudeUnit" })
        {
            m_pimsAssaryMaps = new List<PimsAssayMap>();
            m_validApsCrudeUnits = validApsCrudeUnits;
        }

        public override bool Process()
        {
            if (!base.Process()) return false;

            // Keys are uppercased to match how the base constructor stored them.
            int pimsColumn = m_headerColumnIndexs["PIMS".ToUpper()];
            int apsCrudeUnitColumn = m_headerColumnIndexs["APSCrudeUnit".ToUpper()];
            for (int rIndex = m_headerIndex + 1; rIndex < m_endIndex; rIndex++)
            {
                if (!m_linesCommentFlag[rIndex])
                {
                    string pimsAssay = GetCellText(rIndex, pimsColumn);
                    if (string.IsNullOrEmpty(pimsAssay))
                    {
                        WarningMsg.Add(string.Format(Resources.ERROR_CELL_INVALID, GetCellAddress(rIndex, pimsColumn), m_sheetName));
                        continue;
                    }

                    // The unit is uppercased before the lookup, so it matches only uppercase
                    // entries in m_validApsCrudeUnits.
                    string apsCrudeUnit = GetCellText(rIndex, apsCrudeUnitColumn).ToUpper();
                    if (string.IsNullOrEmpty(apsCrudeUnit))
                    {
                        WarningMsg.Add(string.Format(Resources.ERROR_CELL_INVALID, GetCellAddress(rIndex, apsCrudeUnitColumn), m_sheetName));
                        continue;
                    }
                    if (!m_validApsCrudeUnits.Contains(apsCrudeUnit))
                    {
                        WarningMsg.Add(string.Format(Resources.WARN_TAG_IN_ROW_INVALID, apsCrudeUnit,
                            GetCellAddress(rIndex, apsCrudeUnitColumn), m_sheetName, Resources.CRUDE_UNIT, rIndex));
                        continue;
                    }
                    // Assay names compare case-sensitively; the first row for a name wins and
                    // later ones only warn.
                    if (m_pimsAssaryMaps.Count(p => p.Assay == pimsAssay) > 0)
                    {
                        WarningMsg.Add(string.Format(Resources.WARN_ASSAY_MAP_IN_ROW_DUPLICATED, pimsAssay, rIndex, m_sheetName));
                        continue;
                    }
                    m_pimsAssaryMaps.Add(new PimsAssayMap(pimsAssay, apsCrudeUnit));
                }
            }

            return true;
        }
    }
}
