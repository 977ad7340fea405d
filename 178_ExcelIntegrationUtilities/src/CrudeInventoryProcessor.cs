/*
 * Turns the per-tank attribute values gathered by the base processor into per-tank crude
 * quantities and per-tank balance quantities. Process first runs the base step, then drops zero
 * rows except those whose attribute equals the BAL name. It then fills TabelValuesCalc with tank,
 * crude and value triples, and TankQtyDict with each tank's BAL value. In percent mode each
 * crude's share of its tank total is scaled by that tank's BAL value; otherwise values are kept as
 * read. When BAL is WGT, values are divided by the crude's specific gravity times the weight
 * factor, and crudes without a gravity entry are reported together in one warning.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using ExcelIntegrationUtilities.Properties;

namespace ExcelIntegrationUtilities
{
    public sealed class CrudeInventoryProcessor : ProcessInventoryProcessor
    {
        private bool m_isValidVolWgt;
        private string m_BAL;
        private bool m_isPercent;
        private double m_weightFactor;
        /// <summary>
        /// Result of Process: XValue is the tank, YValue the crude, ZValue the computed quantity;
        /// VOL and WGT rows never appear in it.
        /// </summary>
        private List<XYZValue<string, string, double>> m_tabelValuesCalc;
        private Dictionary<string, double> m_crudeSpgDict;
        /// <summary>
        /// Keys are tanks and values their BAL quantity. Process adds keys without clearing, so a
        /// key already present, whether assigned through the property or stored by an earlier call,
        /// keeps its old value.
        /// </summary>
        private Dictionary<string, double> m_tankQtylDict;

        public List<XYZValue<string, string, double>> TabelValuesCalc
        {
            get { return m_tabelValuesCalc; }
        }

        public Dictionary<string, double> TankQtyDict { get { return m_tankQtylDict; } set { m_tankQtylDict = value;} }

        public CrudeInventoryProcessor(Excel.Worksheet sheet, string[] validTanks, string[] validCrudes, bool isValidVolWgt, string BAL, bool isPercent, double weightFactor, Dictionary<string, double> crudeSpgDict) 
            : base(sheet, validTanks, validCrudes)
        {
            m_isValidVolWgt = isValidVolWgt;
            m_BAL = BAL;
            m_isPercent = isPercent;
            m_weightFactor = weightFactor;
            m_crudeSpgDict = crudeSpgDict;
            m_tabelValuesCalc = new List<XYZValue<string, string, double>>();
            m_tankQtylDict = new Dictionary<string, double>();
        }

        public override bool Process()
        {
            if (!base.Process())
            {
                return false;
            }

            //Keep BAL and not zero values
            m_tableValues = m_tableValues.Where(p => p.YValue.Equals(m_BAL) || p.ZValue != 0).ToList();

            // An empty table after filtering still counts as success, and both outputs are left as
            // they were.
            if (m_tableValues.Count == 0)
            {
                return true;
            }

            ArrayList crudeMissingList = new ArrayList();
            // This test ignores case, but the BAL row lookups below use ordinal Equals, so the
            // sheet's attribute must match BAL exactly.
            bool isWGT = m_BAL.Equals("WGT", StringComparison.OrdinalIgnoreCase);

            if (m_isPercent)
            {
                //Validate the BAL attribute is in the sheet
                if (m_tableValues.Find(p => p.YValue.Equals(m_BAL)) == null)
                {
                    m_errorMsg = string.Format(Resources.ERROR_BAL_MISSING, m_BAL, m_sheetName);
                    return false;
                }

                // Each group holds every attribute row of one tank.
                foreach (var row in m_tableValues.GroupBy(p => p.XValue))
                {
                    //Calculate the sum of the crude values for the tank
                    double total = row.Where(p => !p.YValue.Equals("VOL") && !p.YValue.Equals("WGT")).Sum(p => p.ZValue);

                    //Get the BAL-value for the current tank and save it for later use
                    XYZValue<string, string, double> dataRow = row.FirstOrDefault(p => p.YValue.Equals(m_BAL));

                    // In percent mode every tank needs its own BAL row; one tank without it fails
                    // the whole call.
                    if (dataRow == null)
                    {
                        m_errorMsg = string.Format(Resources.ERROR_BAL_MISSING, m_BAL, m_sheetName);
                        return false;
                    }

                    if (!m_tankQtylDict.ContainsKey(dataRow.XValue))
                    {
                        m_tankQtylDict.Add(dataRow.XValue, dataRow.ZValue);
                    }
                    
                    // This is the same first BAL row that was stored in TankQtyDict above.
                    double bal = row.Where(p => p.YValue.Equals(m_BAL)).First().ZValue;

                    //Expand the tank tuples into crude tuples calculated on the weighted factor
                    foreach (var ptup in row.Where(p => !p.YValue.Equals("VOL") && !p.YValue.Equals("WGT")).ToArray())
                    {
                        // For example, a tank with crudes A=30 and B=10 and a BAL of 500 gives a
                        // total of 40, so A gets 30/40*500=375 and B gets 125. A zero total yields
                        // 0 instead of dividing by zero.
                        double value = total == 0 ? 0 : (ptup.ZValue / total) * bal;
                        string crude = ptup.YValue;

                        if (isWGT && m_crudeSpgDict.ContainsKey(crude))
                        {
                            // For example, 375 with a gravity of 0.85 and a factor of 1 becomes
                            // about 441.18. A crude missing from the dictionary keeps its
                            // undivided value.
                            value = value / (m_crudeSpgDict[crude] * m_weightFactor);
                        }
                        else if (isWGT && !m_crudeSpgDict.ContainsKey(crude) && !crudeMissingList.Contains(crude))
                        {
                            crudeMissingList.Add(crude);
                        }

                        m_tabelValuesCalc.Add(new XYZValue<string, string, double>(ptup.XValue, crude, value));
                    }
                }
            }
            else
            {
                // Outside percent mode the BAL row is required only when m_isValidVolWgt is set;
                // otherwise tanks without one are simply left out of TankQtyDict.
                if (m_isValidVolWgt)
                {
                    //Validate the BAL attribute is in the sheet
                    if (m_tableValues.Find(p => p.YValue.Equals(m_BAL)) == null)
                    {
                        m_errorMsg = string.Format(Resources.ERROR_BAL_MISSING, m_BAL, m_sheetName);
                        return false;
                    }
                }

                if (isWGT)
                {
                    //Iterate all the crude categories and perform the weighted factor
                    foreach (var crudeItem in m_tableValues.GroupBy(p => p.YValue))
                    {
                        if (crudeItem.Key == "VOL" || crudeItem.Key == "WGT")
                        {
                            continue;
                        }

                        //Calculate the weighted factor for the crude
                        double factor = 1;

                        //If the crude is in the dictionary, use the value
                        if (m_crudeSpgDict.ContainsKey(crudeItem.Key))
                        {
                            factor = m_crudeSpgDict[crudeItem.Key] * m_weightFactor;
                        }
                        else if (!crudeMissingList.Contains(crudeItem.Key))
                        {
                            crudeMissingList.Add(crudeItem.Key);
                        }

                        //Expand the tank tuples into crude tuples calculated on the weighted factor
                        foreach (var ptup in crudeItem)
                        {
                            // Each tank's value for this crude is divided by the same factor.
                            m_tabelValuesCalc.Add(new XYZValue<string, string, double>(ptup.XValue, ptup.YValue, ptup.ZValue / factor));
                        }
                    }
                }
                else
                {
                    //If not weighted factor needed, keep the values as is
                    m_tabelValuesCalc = m_tableValues.Where(p => !p.YValue.Equals("VOL") && !p.YValue.Equals("WGT")).ToList();
                }

                // Only the first BAL row found for each tank is stored.
                foreach (XYZValue<string, string, double> dataRow in m_tableValues.Where(p => p.YValue.Equals(m_BAL)))
                {
                    if (!m_tankQtylDict.ContainsKey(dataRow.XValue))
                    {
                        m_tankQtylDict.Add(dataRow.XValue, dataRow.ZValue);
                    }
                }
            }

            string crudeNameString = string.Empty;

            // Missing crudes are listed once each, in the order first met, and the result is a
            // warning, so the call still succeeds.
            if (isWGT && crudeMissingList.Count > 0)
            {
                foreach (string crudeName in crudeMissingList)
                {
                    crudeNameString = crudeNameString + crudeName + ", ";
                }
                // The Count check ensures at least one ", " was appended, so trimming the last two
                // characters is always in range.
                crudeNameString = crudeNameString.Substring(0, crudeNameString.Length - 2);

                WarningMsg.Add(string.Format(Resources.WARN_CRUDES_MISSING_SPG_AND_API, crudeNameString));
            }
            
            return true;
        }
    }
}
