/*
 * Reads a price table from a worksheet into a list of Price records and a description. Once the
 * base processing succeeds, Process finds the #DESC row for the description. It then walks each
 * non-comment data row, splitting the NAME cell into ID, object type and operation, and checks the
 * ID against the product, component or tank list. Next it parses the START date, the PRICE number
 * and the BASIS. Rows that fail any check add a warning and are skipped. Only a base failure or a
 * missing #DESC row returns false.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace ExcelIntegrationUtilities
{
    public sealed class PriceSetProcessor : MappingSheetProcessor
    {
        #region Private declaration

        /// <summary>
        /// These are the allowed IDs; the list matching the object type is searched with Contains,
        /// so whichever list is used must not be null.
        /// </summary>
        private string[] m_validateProducts;
        private string[] m_validateTanks;
        private string[] m_validateComponents;
        private List<Price> m_priceSet;
        private string m_description;

        #endregion

        #region Public Interface

        /// <summary>
        /// Price Set containment
        /// </summary>
        public List<Price> PriceSet { get { return m_priceSet; } }

        /// <summary>
        /// Description of the price set
        /// </summary>
        public string Description { get { return m_description; } }

        /// <summary>
        /// The four header names passed to the base are the same keys later read from
        /// m_headerColumnIndexs.
        /// </summary>
        public PriceSetProcessor(Worksheet sheet,
                                 string[] validateProducts,
                                 string[] validateTanks,
                                 string[] validateComponents)
                 : base(sheet, new string[] { "NAME", "START", "PRICE", "BASIS" })
        {
            m_priceSet = new List<Price>();
            m_validateProducts = validateProducts;
            m_validateComponents = validateComponents;
            m_validateTanks = validateTanks;
        }

        public override bool Process()
        {
            if (!base.Process())
            {
                return false;
            }

            // A missing #DESC row sets m_errorMsg and fails the whole sheet, unlike row-level
            // problems, which only warn.
            int apsDescRow = SearchKeyword("#DESC", m_startIndex, 1);
            if (apsDescRow == -1)
            {
                m_errorMsg = String.Format(Properties.Resources.ERROR_TABLE_HEADER_MISSING,
                                           m_sheetName, "#DESC");
                return false;
            }

            m_description = GetCellText(apsDescRow, 2);

            int nameColumn = m_headerColumnIndexs["NAME"];
            int dtColumn = m_headerColumnIndexs["START"];
            int priceColumn = m_headerColumnIndexs["PRICE"];
            int basisColumn = m_headerColumnIndexs["BASIS"];
            // Data rows run from just after the header row up to, but not including, m_endIndex.
            // Rows flagged in m_linesCommentFlag are skipped without a warning.
            for (int idx = m_headerIndex + 1; idx < m_endIndex; idx++)
            {
                if (m_linesCommentFlag[idx])
                {
                    continue;
                }

                string priceCode = GetCellText(idx, nameColumn).ToUpper();
                if (string.IsNullOrEmpty(priceCode))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID,
                                                 GetCellAddress(idx, nameColumn), m_sheetName));
                    continue;
                }

                // The upper-cased name must hold exactly three space-separated tokens. For
                // example, "GAS95 PRODUCT SALES" gives ID GAS95, type PRODUCT and operation SALES.
                // Repeated spaces are dropped by RemoveEmptyEntries.
                string[] codes = priceCode.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (codes.Count() != 3)
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID,
                                                 GetCellAddress(idx, nameColumn), m_sheetName));
                    continue;
                }

                string territory = string.Empty;
                string[] validateId = null;
                // Accepted pairs are PRODUCT with SALES, COMPONENT with PURCHASE, SALES or BLEND,
                // and TANK with INCR or DECR. Any other pair leaves territory empty and draws
                // WARN_PRICENAME_INVALID.
                switch (codes[1])
                {
                    case "PRODUCT":
                        if (codes[2] == "SALES")
                        {
                            territory = "PRODUCT";
                            validateId = m_validateProducts;
                        }
                        break;
                    case "COMPONENT":
                        if (codes[2] == "PURCHASE" || codes[2] == "SALES" || codes[2] == "BLEND")
                        {
                            territory = "COMPONENT";
                            validateId = m_validateComponents;
                        }
                        break;
                    case "TANK":
                        if (codes[2] == "INCR" || codes[2] == "DECR")
                        {
                            territory = "TANK";
                            validateId = m_validateTanks;
                        }
                        break;
                    default:
                        break;
                }

                if (string.IsNullOrEmpty(territory))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.WARN_PRICENAME_INVALID,
                                                 GetCellAddress(idx, nameColumn), m_sheetName));
                    continue;
                }

                // Contains uses exact string equality, so the ID lists must hold IDs in upper case
                // to match the upper-cased name.
                if (!validateId.Contains(codes[0]))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.WARN_PRICEID_INVLIAD,
                                                 GetCellAddress(idx, nameColumn), m_sheetName, codes[0], territory));
                    continue;
                }

                if (string.IsNullOrEmpty(GetCellText(idx, dtColumn)))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID,
                                                 GetCellAddress(idx, dtColumn), m_sheetName));
                    continue;
                }

                DateTime date = DateTime.MinValue;
                try
                {
                    // The START value must come back as a boxed double, Excel's date serial. A
                    // text or null value fails the cast, an out-of-range serial fails in
                    // FromOADate, and the catch turns either failure into a warning.
                    date = DateTime.FromOADate((double)GetCellValue(idx, dtColumn));
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID,
                                                 GetCellAddress(idx, dtColumn), m_sheetName));
                    continue;
                }

                object priceVal = GetCellValue(idx, priceColumn);
                double price = Double.NaN;
                if (priceVal != null)
                {
                    try
                    {
                        price = Convert.ToDouble(priceVal);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                }

                if (double.IsNaN(price))
                {
                    WarningMsg.Add(string.Format(Properties.Resources.ERROR_CELL_INVALID,
                                                 GetCellAddress(idx, priceColumn), m_sheetName));
                    continue;
                }

                string basis = GetCellText(idx, basisColumn).ToUpper();
                // Basis is compared after upper-casing, so "volume" is accepted and stored as
                // VOLUME.
                if (basis != "VOLUME" && basis != "WEIGHT")
                {
                    WarningMsg.Add(string.Format(Properties.Resources.WARN_BASIS_INVALID,
                                                 GetCellAddress(idx, basisColumn), m_sheetName));
                    continue;
                }

                // Every passing row is appended, so two rows with the same code and date give two
                // entries. The stored name is the full upper-cased cell text, alongside its three
                // split codes.
                m_priceSet.Add(new Price(priceCode, date, price, basis, codes[0], codes[1], codes[2]));
            }

            // Returns true even if every data row was skipped; skipped rows are visible only
            // through WarningMsg.
            return true;
        }

        #endregion
    }
}
