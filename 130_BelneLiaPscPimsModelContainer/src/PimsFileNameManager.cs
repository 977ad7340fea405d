namespace BelneLia.Psc.PimsModelContainer
{
    /// <summary>
    /// This class just provides file names.
    /// </summary>
    public static class PimsFileNameManager
    {
        public static string GetSolutionFileName(int basisNumber)
        {
            // Basis 7 gives "XNLP_Solution.007"; numbers above 999 simply print in full.
            return string.Format("XNLP_Solution.{0:000}", basisNumber);
        }

        public static string GetxmpsFileName(int caseNumber)
        {
            // Format "000000" applies only to numbers, so passing an empty string gives no digits:
            // case 0 yields "xmps.xlp", case 12 yields "xmps000012.xlp". The same rule gives the
            // base case a bare name in the methods below.
            if (caseNumber == 0)
                return string.Format("xmps{0:000000}.xlp", string.Empty);

            return string.Format("xmps{0:000000}.xlp", caseNumber);
        }

        public static string GetXSLPOptionsMPIFileName()
        {
            return "XSLP_Options_MPI.dat";
        }

        public static string GetXSLPOptionsSTDFileName()
        {
            return "XSLP_Options_STD.dat";
        }

        public static string GetXSLPOptionsMSFileName()
        {
            return "XSLP_Options_MS.dat";
        }

        public static string GetXSLPOptionsPAFileName()
        {
            return "XSLP_Options_PA.dat";
        }


        /// <summary>
        /// Get the Xpress Basis file name, writing a file name into the TR Data.
        /// </summary>
        /// <param name="rankNumber">Xpress rank symbol.  Specify -1 for the root model.</param>
        /// <returns>The proper Xpress Basis file name.</returns> 
        public static string GetXpressbssFileNameInternal(int rankNumber)
        {
            // Any negative rank means the root model and yields "xpress.bss"; rank 3 yields
            // "xpress_3.bss".
            if (rankNumber < 0)
            {
                return string.Format("xpress{0}.bss{1}",
                    string.Empty,    // No rank appended to the root xpress filename                    
                    string.Empty     // No case appended to the root xpress filename                    
                    );

            }

            return string.Format("xpress{0}.bss{1}",
                "_" + rankNumber,   // Add rank number to the xpress filename                    
                string.Empty        // No case appended to the xpress filename                    
                );
        }

        /// <summary>
        /// Get the Xpress Basis file name to emit for External Optimization.
        /// </summary>
        /// <param name="solutionNumber">Solution number to append to the filename.</param>
        /// <returns>The proper Xpress Basis file name.</returns> 
        public static string GetXpressbssFileNameExternal(int solutionNumber)
        {
            // Solution 5 gives "xpress.bss.005".
            return string.Format("xpress{0}.bss{1}",
                string.Empty,                    // No rank appended to the xpress filename
                "." + solutionNumber.ToString("D3")                    // Add case number to the xpress filename
                );
        }

        public static string GetXmpsNewFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("Xmps_new{0:000000}.mps", string.Empty);

            return string.Format("Xmps_new{0:000000}.mps", caseNumber);
        }

        public static string GetXLPFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("Xlp_new{0:000000}.xlp", string.Empty);

            return string.Format("Xlp_new{0:000000}.xlp", caseNumber);
        }

        public static string GetXLZFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("Xlp_new{0:000000}.xlz", string.Empty);

            return string.Format("Xlp_new{0:000000}.xlz", caseNumber);
        }

        public static string GetXLPLogFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("Xlp_new{0:000000}.log", string.Empty);

            return string.Format("Xlp_new{0:000000}.log", caseNumber);
        }

        public static string GetFilFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("NewMGData{0:000000}.{1}", string.Empty, "fil");

            return string.Format("NewMGData{0:000000}.{1}", caseNumber, "fil");
        }

        public static string GetMapFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("NewMGData{0:000000}.{1}", string.Empty, "map");

            return string.Format("NewMGData{0:000000}.{1}", caseNumber, "map");
        }

        public static string GetPartialFilFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("MGDataPartial{0:000000}.{1}", string.Empty, "fil");

            return string.Format("MGDataPartial{0:000000}.{1}", caseNumber, "fil");
        }

        public static string GetPartialMapFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("MGDataPartial{0:000000}.{1}", string.Empty, "map");

            return string.Format("MGDataPartial{0:000000}.{1}", caseNumber, "map");
        }

        public static string GetWarnFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("Warn{0:000000}.lst", string.Empty);

            return string.Format("Warn{0:000000}.lst", caseNumber);
        }

        public static string GetCaseInfoFileName()
        {
            return "MPI_CASE_INFO.DAT";
        }

        /// <summary>
        /// Case 0 gives an empty string, case 42 gives "000042"; a negative case gives a minus sign
        /// and six digits.
        /// </summary>
        public static string GetCaseNumberAsFormattedString(int caseNumber)
        {
            if (caseNumber == 0)
            {
                return string.Empty;
            }
            
            return caseNumber.ToString("D6");
        }

        public static string GetPenaltyDatFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("penalty{0:000000}.dat", string.Empty);

            return string.Format("penalty{0:000000}.dat", caseNumber);
        }

        public static string GetXLPMGErrorsFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("XlpMGErrors{0:000000}.log", string.Empty);

            return string.Format("XlpMGErrors{0:000000}.log", caseNumber);
        }

        /// <summary>
        /// These log names take the number unpadded, so case 0 gives "xpress_0.log" rather than a
        /// bare name.
        /// </summary>
        public static string GetXpressLogFileName(int caseOrRankNumber)
        {
            return string.Format("xpress_{0}.log", caseOrRankNumber);
        }

        public static string GetXSLPControlLogFileName(int caseOrRankNumber)
        {
            return string.Format("XSLP_Control{0}.log", caseOrRankNumber);
        }

        public static string GetXSLPAbmlLogFileName(int caseOrRankNumber)
        {
            return string.Format("XSLP_Abml{0}.log", caseOrRankNumber);
        }

        public static string GetXSLPEqnsLogFileName(int caseOrRankNumber)
        {
            return string.Format("XSLP_Eqns{0}.log", caseOrRankNumber);
        }

        public static string GetXSLPHistoryLogFileName(int caseOrRankNumber)
        {
            return string.Format("XSLP_History{0}.log", caseOrRankNumber);
        }

        public static string GetXSLPPresolveLogFileName(int caseOrRankNumber)
        {
            return string.Format("XSLP_Presolve{0}.log", caseOrRankNumber);
        }

        public static string GetXSLPReportLogFileName(int caseOrRankNumber)
        {
            return string.Format("XSLP_Report{0}.log", caseOrRankNumber);
        }

        /// <summary>
        /// Construct the file name of the Xlr file.
        /// </summary>
        /// <param name="isMultiStart">True to indicate a MS run type, or false for the solver type.</param>
        /// <param name="caseOrRankNumber">Case number if MS is true, rank number if not</param>
        /// <param name="modelName">Model name</param>
        public static string GetXlrFileName(bool isMultiStart, string modelName, int caseOrRankNumber)
        {
            // In the multi-start branch the number is written unpadded even when it is 0, e.g.
            // "M_0.xlr".
            if (isMultiStart)
            {
                // For MS, a valid rank number must be passed in!
                return string.Format("{0}_{1}.xlr", modelName, caseOrRankNumber);
            }

            // Outside multi-start, case 0 becomes "base": "M_base.xlr", while case 12 gives
            // "M_000012.xlr".
            if (caseOrRankNumber == 0)
            {
                return string.Format("{0}_{1}.xlr", modelName, "base");
            }

            return string.Format("{0}_{1}.xlr", modelName, caseOrRankNumber.ToString("D6"));
        }

        public static string GetEpsilonGen1FileName(int rankNumber)
        {
            return string.Format("XSLP_Epsilon_RBAL_{0}.log", rankNumber);
        }

        public static string GetEpsilonGen2AFileName(int rankNumber)
        {
            return string.Format("XSLP_Epsilon_Rppp_{0}.log", rankNumber);
        }

        public static string GetEpsilonGen2BFileName(int rankNumber)
        {
            return string.Format("XSLP_Epsilon_RpppRemove_{0}.log", rankNumber);
        }

        /// <summary>
        /// Construct the file name of the solutionfil.fil file used to load an external solution;
        /// this is also used by the multi-start algorithm, where the solutions are saved out in MGDataX.fil.
        /// </summary>
        public static string GetSolutionFilFileName(int caseNumber)
        {
            // No base-case special rule here, so case 0 gives "solutionfil000000.fil".
            return string.Format("solutionfil{0:000000}.fil", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the marginalfil.fil file used to load an external solution for marginals;
        /// currently this is only used by the multi-start algorithm, where the marginals are saved out in MarginalDataX.fil.
        /// </summary>
        public static string GetMarginalSolutionFilFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("MarginalFil{0:000000}.fil", string.Empty);

            return string.Format("MarginalFil{0:000000}.fil", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the recursionfil.fil file produced by the solver.
        /// </summary>
        public static string GetRecursionFilFileName(int caseNumber)
        {
            return string.Format("recursion{0:000000}.fil", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the pvtw.dat file produced by the PVT Water block utility
        /// </summary>
        public static string GetPVTWDatFileName(int caseNumber)
        {
            return string.Format("pvtw{0:000000}.dat", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the !PGUESS_AO file
        /// </summary>
        public static string GetPguessAOFileName(int caseNumber)
        {
            // The name ends in a dot with no extension, e.g. "!PGUESS_AO000003.".
            return string.Format("!PGUESS_AO{0:000000}.", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the dbb case result file
        /// </summary>
        public static string GetCaseDbResultFileName(int caseNumber)
        {
            return string.Format("CaseDbResult{0:000000}.dbb", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the tr.xlptc file produced by the solver.
        /// </summary>
        public static string GetTrXlptcFileName(int caseNumber)
        {
            // A string argument ignores the numeric format, so case 0 gives "trbase.xlptc".
            if (caseNumber == 0)
                return string.Format("tr{0:000000}.xlptc", "base");

            return string.Format("tr{0:000000}.xlptc", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the TrancolReport.dat file produced by the solver.
        /// </summary>
        public static string GetTrancolReportFileName(int caseNumber)
        {
            if (caseNumber == 0)
                return string.Format("TrancolReport{0:000000}.dat", "base");

            return string.Format("TrancolReport{0:000000}.dat", caseNumber);
        }

        /// <summary>
        /// Construct the file name of the MS_Initial.dat file produced by the solver.
        /// </summary>
        public static string GetMSInitialSolutionFileName(int rankNumber)
        {
            return string.Format("MS_Initial{0}.dat", rankNumber);
        }

        public static string GetMS_BestTrXlptcFileName(int rankNumber)
        {
            // The rank is zero-padded to six digits, unlike MS_Initial and MS_Best .bss/.xlp names
            // which print it unpadded.
            return string.Format("MS_Best_tr{0:000000}.xlptc", rankNumber);
        }

        public static string GetMS_BestTrXlptcFileName()
        {
            return string.Format("MS_Best_tr.xlptc");
        }

        public static string GetMS_BestTrancolReportFileName(int rankNumber)
        {
            return string.Format("MS_Best_TrancolReport{0:000000}.dat", rankNumber);
        }

        public static string GetMS_BestTrancolReportFileName()
        {
            return string.Format("MS_Best_TrancolReport.dat");
        }

        public static string GetMS_BestbssFileName(int rankNumber)
        {
            return string.Format("MS_Best{0}.bss", rankNumber);
        }

        public static string GetMS_BestxlpFileName(int rankNumber)
        {
            return string.Format("MS_Best{0}.xlp", rankNumber);
        }

        public static string GetDatabaseOutputLogFileName(int caseNumber)
        {
            return string.Format("DbExport{0:000000}.log", caseNumber);
        }

        public static string GetInputImageFileName(int caseNumber, string excelExtension)
        {
            // The base case has no suffix; case 5 with "xlsx" gives "PimsInputImage-000005.xlsx".
            if (caseNumber == 0)
                return string.Format("PimsInputImage{0}.{1}", "", excelExtension);

            return string.Format("PimsInputImage{0}.{1}", ("-" + GetCaseNumberAsFormattedString(caseNumber)), excelExtension);
        }


    }
}
