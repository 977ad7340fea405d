/*
 * Works out the current culture's decimal separator by formatting 0.1 and removing its digits. The
 * result is cached in a static field, and "." is used if nothing remains.
 */
using System;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.Dialogs
{
    public class NumericHelper
    {
        private static string m_strDecimalSymbol = String.Empty;
        public static string DecimalSymbol
        {
            get
            {
                // An empty cache means the separator has not been computed yet.
                if (String.IsNullOrEmpty(m_strDecimalSymbol))
                {
                    m_strDecimalSymbol = GetSystemDecimalSymbol();
                    if (String.IsNullOrEmpty(m_strDecimalSymbol))
                    {
                        m_strDecimalSymbol = ".";
                    }
                }
                return m_strDecimalSymbol;
            }
        }
        private static string GetSystemDecimalSymbol()
        {
            double dTmp = 0.1;
            // For example, "0,1" leaves "," and "0.1" leaves ".".
            return dTmp.ToString().Replace("0", String.Empty).Replace("1", String.Empty);
        }
    }
}
