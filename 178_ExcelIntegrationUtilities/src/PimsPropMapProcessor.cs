/*
 * Reads a sheet mapping PIMS property names to APS property names into PropMaps, with optional
 * PIMS-to-APS and APS-to-PIMS scale text. The base Process finds the header row and columns and
 * flags comment lines. This override walks each data row, warns about and skips bad rows, and
 * returns true whenever the base step succeeded. An APS property missing from validProps is still
 * accepted with a warning if it is at most 32 characters long.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MyExcelInterface = Microsoft.Office.Interop.Excel;

namespace ExcelIntegrationUtilities
{
    public sealed class PimsPropMapProcessor : MappingSheetProcessor
    {

        private List<PimsPropMap> m_propMaps;

        public List<PimsPropMap> PropMaps
        {
            get { return m_propMaps; }
        }

        private string[] m_validProps;

        public PimsPropMapProcessor(MyExcelInterface.Worksheet sheet, string[] validProps)
            : base(sheet, new string[] { "PIMS", "APS" }, new string[] {
                "PIMS TO APS",
                "APS TO PIMS"
            })
        {
            m_propMaps = new List<PimsPropMap>();
            m_validProps = validProps;
        }

        public override bool Process()
        {
            if (!base.Process())
            {
                return false;
            }

            int col_pims = m_headerColumnIndexs["PIMS"];
            int col_aps = m_headerColumnIndexs["APS"];
            // Optional scale columns are -1 when absent, and the matching scale then stays an
            // empty string.
            int col_preScale = m_optionalHeaderColumnIndexs["PIMS TO APS"];
            int col_postScale = m_optionalHeaderColumnIndexs["APS TO PIMS"];

            for (int i = m_headerIndex + 1; i < m_endIndex; i++)
            {
                if (m_linesCommentFlag[i])//invalid line, pass
                {
                    continue;
                }

                //PIMS PROP
                string pimsProp = GetCellText(i, col_pims);
                if (string.IsNullOrEmpty(pimsProp))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_pims), m_sheetName));
                    continue;
                }

                //aps Prop
                string crd = GetCellText(i, col_aps).ToUpper(); 
                if (string.IsNullOrEmpty(crd))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID, GetCellAddress(i, col_aps), m_sheetName));
                    continue;
                }
                else
                {
                    // validProps is compared with the uppercased name, so it must hold uppercase
                    // names to match.
                    if (!m_validProps.Contains(crd))
                    {
                        // if > 32 chars, it is an invalid property name from Excel sheet
                        if (crd.Length > 32)
                        {
                            // A 33-character name is rejected here, while a 32-character one falls
                            // through as a possible new property.
                            WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_INVALID, crd, GetCellAddress(i, col_aps), m_sheetName, Properties.Resources.PROPERTY, i));
                            continue;
                        }
                        else
                        {
                            // if not exist in APS but < 32 chars, could be a new property that will be created
                            WarningMsg.Add(string.Format(Properties.Resources.WARN_TAG_IN_ROW_NOTEIXST, crd, GetCellAddress(i, col_aps), m_sheetName, "PROPS"));
                        }
                    }

                    // Each PIMS property maps only once. The first row wins, and later rows warn
                    // without reading their scale cells.
                    if (m_propMaps.Count(p => p.PimsProp == pimsProp) > 0)
                    {
                        WarningMsg.Add(string.Format(Properties.Resources.WARN_PROP_MAP_IN_ROW_DUPLICATED, pimsProp, i, m_sheetName));
                    }
                    else
                    {
                        // pre-scale
                        string preScaleValue = string.Empty;
                        if (col_preScale != -1)
                        {
                            preScaleValue = GetCellText(i, col_preScale);
                            // Scale text is stored as raw text and never parsed. More than 50
                            // characters in either cell rejects the whole row, so neither scale is
                            // kept.
                            if (preScaleValue.Length > 50)
                            {
                                WarningMsg.Add(string.Format(Properties.Resources.WARN_EXCEED_MAXLENGTH, GetCellAddress(i, col_preScale), m_sheetName, 50, i));
                                continue;
                            }
                        }
                        
                        // post-scale
                        string postScaleValue = string.Empty;
                        if (col_postScale != -1)
                        {
                            postScaleValue = GetCellText(i, col_postScale);
                            if (postScaleValue.Length > 50)
                            {
                                WarningMsg.Add(string.Format(Properties.Resources.WARN_EXCEED_MAXLENGTH, GetCellAddress(i, col_postScale), m_sheetName, 50, i));
                                continue;
                            }
                        }
                        

                        // The PIMS name keeps its original case, unlike the uppercased APS name,
                        // so the duplicate check above is case-sensitive for it.
                        m_propMaps.Add(new PimsPropMap(pimsProp, crd, preScaleValue, postScaleValue));
                    }
                }
            }
            return true;
        }
    }
}
