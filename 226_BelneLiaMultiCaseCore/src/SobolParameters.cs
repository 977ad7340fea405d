using Microsoft.Extensions.Configuration;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.RegularExpressions;

namespace BelneLia.MultiCase.Core
{
    /// <summary>
    /// Lazily loaded singleton holding the Sobol polynomial table read from SobolParameters.txt
    /// beside the assembly.
    /// </summary>
    public class SobolParameters
    {
        private static SobolParameters _instance;

        // "a" is a listing of a primitive polynomial of order s.
        public int[] a { get; set; }

        // "s" is the order of these primitive polynomials.
        public int[] s { get; set; }

        // "m" is the initial direction numbers (odd positive integers m_i such that m_i<2^i).
        public int[][] m { get; set; }

        public SobolParameters()
        {
            a = new int[21200];
            s = new int[21200];
            m = new int[21200][]; // Initial direction numbers (odd positive integers m_i such that m_i<2^i)
        }
        /// <summary>
        /// The check and load are not locked, so two first callers at once can each run Load.
        /// </summary>
        public static SobolParameters GetSobolParameters()
        {
            if (_instance == null)
            {
                _instance = new SobolParameters();

                _instance.Load();
            }
            return _instance;
        }

        /// <summary>
        /// The first line is a header and is skipped. Each following line is split on spaces, with
        /// columns 1 and 2 giving s and a, then s initial values. Arrays hold up to 21200 rows.
        /// </summary>
        public void Load()
        {
            string filePath = Path.Combine(WebContentDirectoryFinder.GetPluginPath(), "SobolParameters.txt");
            int count = 0;

            try
            {
                // A missing file leaves every row as zero and every m entry null; any parse error
                // stops loading at that row without reporting it.
                if (File.Exists(filePath))
                {
                    using (StreamReader sr = new StreamReader(filePath))
                    {
                        // Read the First Line
                        String line = sr.ReadLine();

                        // Read the Rest Lines
                        while ((line = sr.ReadLine()) != null)
                        {
                            var saTemp = Regex.Replace(line.Trim(), " {2,}", " ").Split(' ');

                            int columns = Convert.ToInt32(saTemp[1]);
                            s[count] = columns;
                            a[count] = Convert.ToInt32(saTemp[2]);
                            m[count] = new int[columns];

                            for (int i = 0; i < columns; i++)
                            {
                                m[count][i] = Convert.ToInt32(saTemp[(3 + i)]);
                            }

                            count++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string a = ex.Message;
            }
        }
    }
}
