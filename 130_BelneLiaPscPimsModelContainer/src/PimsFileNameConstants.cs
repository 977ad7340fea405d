/*
 * Holds the file names and composite format strings used to name a run's solution, matrix, log,
 * report, export and HTML output files. Entries with placeholders are meant for string.Format.
 * Most of them pad a number to six digits, while a few take an unpadded {0} or a second argument.
 * Plain names are used as they stand. Because every member is const, its value is copied into
 * calling assemblies at compile time, so a changed value reaches callers only when they are
 * rebuilt.
 */
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.Psc.PimsModelContainer
{
    /// <summary>
    /// The attribute only keeps this class out of code coverage figures and does not change any
    /// value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class PimsFileNameConstants
    {
        //Formats
        public const string CaseNumberFormat = "D6";
        /// <summary>
        /// The same padding, only three digits wide, so 42 gives "042". It matches the width of the
        /// older three-digit names.
        /// </summary>
        public const string CaseNumberLegacyFormat = "D3";
        /// <summary>
        /// Gives the same three-digit result as the {0:000} placeholder in SolutionFileNameFormat,
        /// so 7 becomes "007" either way.
        /// </summary>
        public const string SolutionNumberFormat = "D3";
        public const string _base = "base";

        //File exntesions
        public const string FilFileExtension = "fil";
        public const string MapFileExtension = "map";

        //File name formats
        public const string SolutionFileNameFormat = "XNLP_Solution.{0:000}";
        public const string SolutionFilFileNameFormat = "solutionfil{0:000000}.fil";
        public const string MarginalSolutionFilFileNameFormat = "MarginalFil{0:000000}.fil";
        public const string RecursionFilFileNameFormat = "recursion{0:000000}.fil";
        /// <summary>
        /// Takes two arguments, the number and the extension, usually FilFileExtension or
        /// MapFileExtension. For example, 5 and "map" give "NewMGData000005.map". Passing only one
        /// argument makes string.Format throw a FormatException.
        /// </summary>
        public const string FilAndMapFileNameFormat = "NewMGData{0:000000}." + "{1}";
        public const string FilAndMapPartialFileNameFormat = "MGDataPartial{0:000000}." + "{1}";
        public const string XNLPMSSolutionFileName = "XNLP-MS_Solution.dat";
        public const string XSLPOptionsName = "XSLP_Options";
        public const string PVTWDatFileNameFormat = "pvtw{0:000000}.dat";
        /// <summary>
        /// Ends at the dot with nothing after it, so formatting 3 yields "!PGUESS_AO000003."
        /// exactly.
        /// </summary>
        public const string PguessAOFileNameFormat = "!PGUESS_AO" + "{0:000000}.";
        public const string MPICaseInfoDatFileName = "MPI_CASE_INFO.DAT";
        public const string PenaltyDatFileNameFormat = "penalty{0:000000}.dat";
        public const string TrancolReportFileNameFormat = "TrancolReport{0:000000}.dat";
        /// <summary>
        /// {0} has no padding, so the argument is inserted as its own ToString text. For example, 2
        /// gives "MS_Initial2.dat".
        /// </summary>
        public const string MSInitialSolutionFileNameFormat = "MS_Initial" + "{0}" + ".dat";
        public const string MS_Best_TrancolReportFileNameFormat = "MS_Best_TrancolReport{0:000000}.dat";
        /// <summary>
        /// The fixed name used when no number is attached. It pairs with the numbered format just
        /// above.
        /// </summary>
        public const string MS_Best_TrancolReportFileNameFormatNoNumber = "MS_Best_TrancolReport.dat";
        public const string CaseDbResultFileNameFormat = "CaseDbResult{0:000000}.dbb";
        /// <summary>
        /// Needs two arguments: one goes before ".bss" and one after it. For example, "A" and 1
        /// give "xpressA.bss1".
        /// </summary>
        public const string XpressbssFileNameFormat = "xpress" + "{0}" + ".bss" + "{1}";
        public const string MSBestbssFileNameFormat = "MS_Best" + "{0}" + ".bss";
        /// <summary>
        /// Joins two arguments with an underscore. For example, "case" and "x" give "case_x.xlr".
        /// </summary>
        public const string XlrFileNameFormat = "{0}_{1}.xlr";
        public const string XmpsFileNameFormat = "xmps{0:000000}.xlp";
        public const string XLPFileNameFormat = "Xlp_new{0:000000}.xlp";
        public const string MSBestFileName = "MS_Best.xlp";
        public const string MSBestxlpFileNameFormat = "MS_Best" + "{0}" + ".xlp";
        /// <summary>
        /// Uses the same "Xlp_new" stem and six-digit number as XLPFileNameFormat and only swaps
        /// the extension to xlz.
        /// </summary>
        public const string XLZFileNameFormat = "Xlp_new{0:000000}.xlz";
        public const string XMPSNewFileNameFormat = "Xmps_new{0:000000}.mps";
        public const string PimsModelFileName = "PimsModel.pimx";

        //XSLP Log File Name
        public const string XSLPControlLogFileNameFormat = "XSLP_Control" + "{0}" + ".log";
        public const string XSLPBestControlLogFileName = "Best_XSLP_Control.log";
        public const string XSLPABMLLogFileNameFormat = "XSLP_Abml" + "{0}" + ".log";
        public const string XSLPEqnsLogFileNameFormat = "XSLP_Eqns" + "{0}" + ".log";
        public const string XSLPHistoryLogFileNameFormat = "XSLP_History" + "{0}" + ".log";
        public const string XSLPPresolveLogFileNameFormat = "XSLP_Presolve" + "{0}" + ".log";
        public const string XSLPReportLogFileNameFormat = "XSLP_Report" + "{0}" + ".log";
        public const string XpressLogFileNameFormat = "xpress_" + "{0}" + ".log";
        /// <summary>
        /// The underscore belongs to the format, so the argument 4 gives "XSLP_Epsilon_RBAL_4.log".
        /// </summary>
        public const string StrEpsilonGen1FileNameFormat = "XSLP_Epsilon_RBAL" + "_{0}" + ".log";
        public const string StrEpsilonGen2AFileNameFormat = "XSLP_Epsilon_Rppp" + "_{0}" + ".log";
        public const string StrEpsilonGen2BFileNameFormat = "XSLP_Epsilon_RpppRemove" + "_{0}" + ".log";

        public const string XLPLogName = "XLP.log";
        public const string XLPNewLogNameFormat = "Xlp_new{0:000000}.log";
        public const string XLPMGErrorFileNameFormat = "XlpMGErrors{0:000000}.log";
        /// <summary>
        /// Has no extension, unlike the other log names here.
        /// </summary>
        public const string IterationLogFileName = "IterationLog";
        public const string DatabaseOutputLogFileName = "DbExport.log";
        /// <summary>
        /// The numbered form of DatabaseOutputLogFileName. For example, 12 gives
        /// "DbExport000012.log".
        /// </summary>
        public const string DatabaseOutputLogFileNameFormat = "DbExport" + "{0:000000}" + ".log";
        public const string ExecutionLogFileName = "ExecutionLog.lst";
        public const string WarnFileName = "Warn.lst";
        public const string WarnFileNameFormat = "Warn{0:000000}.lst";
        public const string ErrMsgFileName = "ERRMSG.Xlsx";

        public const string MSObjectiveFunctionsFileName = "MSObjFns.Xlsx";
        public const string SolutionExcelFileName = "Solution.xlsx";
        public const string SummarySolutionExcelFileName = "SummarySolution.xlsx";
        public const string PrimalExcelFileName = "Primal.xlsx";
        public const string PrimalDualExcelFileName = "PrimalDual.xlsx";
        public const string UtilityDispositionMapFileName = "UTMAP.xlsx";
        public const string SubmodelParametersFileName = "PROWS.xlsx";
        public const string StreamPropertiesFileName = "PRMAP.xlsx";
        public const string FlowMapFileName = "FLOWMAP.xlsx";
        public const string ProductBlendingFileName = "BLMAP.xlsx";
        public const string TranColExcelFileName = "Trancol.xlsx";
        /// <summary>
        /// Takes a name part and an extension. For example, "A" and "xlsx" give
        /// "PimsInputImageA.xlsx".
        /// </summary>
        public const string InputImageFileNameFormat = "PimsInputImage" + "{0}" + "." + "{1}";

        /// <summary>
        /// The HTML reports below come in sets of three for each report: a main page, a menu page
        /// and a frame page. Only the frame pages use the ".html" extension.
        /// </summary>
        public const string AcrossHtmlFileName = "Across.htm";
        public const string AcrossMenuHtmlFileName = "Across_menu.htm";
        public const string AcrossFrameHtmlFileName = "Across_frame.html";
        public const string DownHtmlFileName = "Down.htm";
        public const string DownMenuHtmlFileName = "Down_menu.htm";
        public const string DownFrameHtmlFileName = "Down_frame.html";
        public const string FullSolutionHtmlFileName = "FullSolution.htm";
        public const string FullSolutionMenuHtmlFileName = "FullSolution_menu.htm";
        public const string FullSolutionFrameHtmlFileName = "FullSolution_frame.html";
        public const string PrimalDualHtmlFileName = "PrimalDual.htm";
        public const string PrimalDualMenuHtmlFileName = "PrimalDual_menu.htm";
        public const string PrimalDualFrameHtmlFileName = "PrimalDual_frame.html";
        public const string SummarySolutionHtmlFileName = "SummarySolution.htm";
        public const string SummarySolutionMenuHtmlFileName = "SummarySolution_menu.htm";
        public const string SummarySolutionFrameHtmlFileName = "SummarySolution_frame.html";
        public const string TranColHtmlFileName = "Trancol.htm";
        public const string TranColFrameHtmlFileName = "Trancol_frame.html";
        public const string TranColMenuHtmlFileName = "Trancol_menu.htm";
        public const string MessageErrorLogFileName = "MessageErrorLog.html";

        public const string AcrossTextFileName = "Across.txt";
        public const string DownTextFileName = "Down.txt";
        public const string FullSolutionTextFileName = "FullSolution.txt";
        public const string PrimalDualTextFileName = "PrimalDual.txt";
        public const string SummarySolutionTextFileName = "SummarySolution.txt";
        public const string TranColTextFileName = "Trancol.txt";

        public const string AnalysisPackDirectoryFileName = "Directory.txt";

        /// <summary>
        /// The fixed name here has no number, while the two formats below add a six-digit number to
        /// the "tr" stem.
        /// </summary>
        public const string TranColNativeFileName = "TranCol.xlptc";
        public const string TrXlptcFileNameFormat = "tr{0:000000}.xlptc";
        public const string TrMS_BestXlptcFileNameFormat = "MS_Best_tr{0:000000}.xlptc";
        /// <summary>
        /// The unnumbered form of TrMS_BestXlptcFileNameFormat.
        /// </summary>
        public const string TrMS_BestXlptcFileNameFormatNoNumber = "MS_Best_tr.xlptc";
        public const string DbExportDataFileName = "PimsDbExportData.xml";
        public const string PimsTablesFileName = "PimsTables.xml";
        public const string UnifiedTagMappingFileName = "UnifiedTagsMapping.xml";
        public const string PimsReportsSettingsFileName = "PimsReports.xml";
    }
}
