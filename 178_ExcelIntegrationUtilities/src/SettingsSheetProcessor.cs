/*
 * Reads the settings sheet into a SettingsParameter, exposed through Settings once Process returns
 * true. Process fixes the data file culture, then looks for the section rows #Crude Inventory
 * Reporting, #Crude Receipts, #Product Shipments, #Component Rundowns, #Assays and #Price Set. A
 * section is read only when its row lies strictly between m_startIndex and m_endIndex from the
 * base class. Within a section, each setting is found by keyword in column A below the section
 * row, with # stopping the search, and its value is taken uppercased from column B. The last three
 * sections hold two-column tables that map names to sheets, and each named sheet must exist in the
 * workbook.
 */
using ExcelIntegrationUtilities.PublicResources;
using Microsoft.Office.Interop.Excel;
using System.Globalization;

namespace ExcelIntegrationUtilities
{
    public sealed class SettingsSheetProcessor : StartEndSheetProcessor
    {
        private SettingsParameter m_settings;

        public SettingsSheetProcessor(Worksheet sheet) : base(sheet)
        {
        }

        public SettingsParameter Settings
        {
            get { return m_settings; }
        }

        public override bool Process()
        {
            if (!base.Process()) return false;
            m_settings = new SettingsParameter();
            // LCID 1033 is en-US; passing false ignores user overrides of that culture, so data
            // file formatting does not depend on the machine's regional options.
            m_settings.DatafileFormatCultureInfo = new CultureInfo(1033, false);

            int crudeInventorySectionRow = SearchKeyword("#Crude Inventory Reporting", 1);
            // A section row outside the start/end range skips the whole section, leaving its
            // settings untouched.
            if (crudeInventorySectionRow > m_startIndex && crudeInventorySectionRow < m_endIndex)
            {
                // Each keyword is searched from the row after its own section header, so keywords
                // used in two sections, such as Rate and Quantity, resolve to the right row. A
                // setting that is not found stays unset.
                int startRow = SearchKeyword("Inventory Reporting", crudeInventorySectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.CI_Reporting = GetCellText(startRow, 2).ToUpper();
                }

                startRow = SearchKeyword("Composition", crudeInventorySectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.CI_Composition = GetCellText(startRow, 2).ToUpper();
                }

                startRow = SearchKeyword("Validate VOL_WGT Row", crudeInventorySectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.CI_VOL_WGT = GetCellText(startRow, 2).ToUpper();
                }
            }

            int crudeReceiptsSectionRow = SearchKeyword("#Crude Receipts", 1);
            if (crudeReceiptsSectionRow > m_startIndex && crudeReceiptsSectionRow < m_endIndex)
            {
                int startRow = SearchKeyword("Rate", crudeReceiptsSectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.CE_Rate = GetCellText(startRow, 2).ToUpper();
                }

                startRow = SearchKeyword("Quantity", crudeReceiptsSectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.CE_Quantity = GetCellText(startRow, 2).ToUpper();
                }

                startRow = SearchKeyword("Crude Composition", crudeReceiptsSectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.CE_Crude_Composition = GetCellText(startRow, 2).ToUpper();
                }
            }

            int productSectionRow = SearchKeyword("#Product Shipments", 1);
            if (productSectionRow > m_startIndex && productSectionRow < m_endIndex)
            {
                int startRow = SearchKeyword("Quantity", productSectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.PE_Quantity = GetCellText(startRow, 2).ToUpper();
                }

                startRow = SearchKeyword("Rate", productSectionRow + 1, columnIndex: 1, stopPattern: "#");
                if (startRow != -1)
                {
                    m_settings.PE_Rate = GetCellText(startRow, 2).ToUpper();
                }
            }

            int componentRundownsSectionRow = SearchKeyword("#Component Rundowns", 1);
            if (componentRundownsSectionRow > m_startIndex && componentRundownsSectionRow < m_endIndex)
            {
                int componentHeaderRow;
                // The outIndex result serves as the exclusive end of the table: rows from the one
                // after the Component header up to it are read as component and sheet pairs.
                int startRow = SearchKeyword("Component", componentRundownsSectionRow + 1, columnIndex: 1, stopPattern: "#", outIndex: out componentHeaderRow);
                if (startRow != -1)
                {
                    for (int i = startRow + 1; i < componentHeaderRow; i++)
                    {
                        // The as string casts give null for numeric or empty cells, so a row
                        // lacking text in either column is skipped without a message.
                        string component = GetCellValue(i, 1) as string;
                        string sheetName = GetCellValue(i, 2) as string;

                        if (!string.IsNullOrEmpty(component) && !string.IsNullOrEmpty(sheetName))
                        {
                            // A reference to a sheet not in the workbook aborts processing with an
                            // error; pairs added before it stay in m_settings.
                            if (ExcelProcessor.GetWorkSheet(sheetName) == null)
                            {
                                m_errorMsg = string.Format(Properties.Resources.SHEET_MISSING_SETTINGS, sheetName, GetCellAddress(i, 2));
                                return false;
                            }

                            // Both component and sheet names are uppercased before storage.
                            m_settings.componentRundownsComponents.Add(component.ToUpper());
                            m_settings.componentRundownsSheetNames.Add(sheetName.ToUpper());
                        }
                    } // end for
                } // end if
            } // end componentRundownsSectionRow exists

            int assaysSectionRow = SearchKeyword("#Assays", 1);
            if (assaysSectionRow > m_startIndex && assaysSectionRow < m_endIndex)
            {
                int assayHeaderRow;
                // Same table layout as the component rundowns, with Unit as the header keyword.
                int startRow = SearchKeyword("Unit", assaysSectionRow + 1, columnIndex: 1, stopPattern: "#", outIndex: out assayHeaderRow);
                if (startRow != -1)
                {
                    for (int i = startRow + 1; i < assayHeaderRow; i++)
                    {
                        string componentUnit = GetCellValue(i, 1) as string;
                        string sheetName = GetCellValue(i, 2) as string;

                        if (!string.IsNullOrEmpty(componentUnit) && !string.IsNullOrEmpty(sheetName))
                        {
                            if (ExcelProcessor.GetWorkSheet(sheetName) == null)
                            {
                                m_errorMsg = string.Format(Properties.Resources.SHEET_MISSING_SETTINGS, sheetName, GetCellAddress(i, 2));
                                return false;
                            }

                            // Unlike component names, assay units keep their case; only the sheet
                            // name is uppercased.
                            m_settings.assaysUnits.Add(componentUnit);
                            m_settings.assaysSheetNames.Add(sheetName.ToUpper());
                        }
                    } // end for
                } // end if
            } // end assaysSectionRow exists

            int priceSectionRow = SearchKeyword("#Price Set", 1);
            if (priceSectionRow > m_startIndex && priceSectionRow < m_endIndex)
            {
                int priceHeaderRow;
                int startRow = SearchKeyword("Set", priceSectionRow + 1, columnIndex: 1, stopPattern: "#", outIndex: out priceHeaderRow);
                if (startRow != -1)
                {
                    for (int i = startRow + 1; i < priceHeaderRow; i++)
                    {
                        string priceSet = GetCellValue(i, 1) as string;
                        string sheetName = GetCellValue(i, 2) as string;

                        if (!string.IsNullOrEmpty(priceSet) && !string.IsNullOrEmpty(sheetName))
                        {
                            if (ExcelProcessor.GetWorkSheet(sheetName) == null)
                            {
                                m_errorMsg = string.Format(Properties.Resources.SHEET_MISSING_SETTINGS, sheetName, GetCellAddress(i, 2));
                                return false;
                            }

                            // Set name and sheet name both go into AddPriceSet uppercased.
                            m_settings.AddPriceSet(priceSet.ToUpper(), sheetName.ToUpper());
                        }
                    } // end for
                } // end if
            } // end priceSectionRow exists

            return true;
        }
    }
}
