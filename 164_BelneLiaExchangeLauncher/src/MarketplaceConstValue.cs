/*
 * Defines shared enumerations for content sources, content and part types, products, processes,
 * actions and where a details view came from. Many enums add alias names that reuse an earlier
 * member's value. A following member with no initializer counts on from that alias's value. When
 * two names share a value, Enum.ToString and Enum.GetName may return either name, so compare
 * values rather than names.
 */
namespace BelneLia.Exchange.Launcher {
    #region enums revolving with distinct container
    public enum SourceContainerType 
    {
        /// <summary>
        /// Undefined is 0, so an unset field of this type reads as Undefined.
        /// </summary>
        Undefined = 0,
        HTFS = 1,
        SPDocumentSet = 2,
        SPListItem = 3,
        KnowledgeBase = 4,
        Community = 5,
        ProcessManual = 6,
        DocumentSetELearning = 7,
        OnlineHelp = 8,
        // Names used by the marketplace control.
        KB = KnowledgeBase,
        ProMan = ProcessManual,
        /// <summary>
        /// The explicit 9 is needed: without it this member would take ProMan plus one, 7, the
        /// value of DocumentSetELearning.
        /// </summary>
        BELNELIAProperty = 9,
        Subscription = 10,
    }
    public enum UpdateType
    {
        Patches = 0,
        Releases = 1,
        Overviews = 2
    }
    public enum Contenttypes 
    {		
		/// <summary>
		/// The undefined value is -1, so default(Contenttypes), which is 0, is LanrovexFlowSheet
		/// rather than UndefinedContenttype.
		/// </summary>
		UndefinedContenttype       = -1,
		LanrovexFlowSheet         = 0,
		LanrovexExtension         = 1,
		RensaVexCase             = 2,
		RensaVexExtension        = 3,
		RensaVexMacro            = 4,
		ACMExportedModel           = 5,
		AspenCustomModel           = 6,
		ProcessManualsMaterials    = 7,
		TrainingVideo              = 8,
		/// <summary>
		/// The numbering jumps from 8 to 10, so 9 has no name.
		/// </summary>
		AspenApp                   = 10,
		AspenDocument              = 11,
		PDFDocument                = 12,
		LanrovexPartialFlowSheet  = 13,
		RensaVexPartialCase      = 14,
		AspenToolSelectionTool     = 15,
		KBSoltuions                = 16,
		KBDocumentation            = 17,
		KBAnimatedTutorial         = 18,
		KBCBT                      = 19,
		KBExample                  = 20,
		AspenHTFSDocumentSet       = 21,
		Patches                    = 22,
		ProductNews                = 23,
		GeneralNews                = 24,
		Events                     = 25,
		Blogs                      = 26,
		Discussions                = 27,
		AspeneLearningAggregatorDocumentSet = 28,
		AspenFeatureAggregatorDocumentSet   = 29,
		AspenURLDocument                    = 30,
		AspenTrainingDocument               = 31,	
		AspenHelpDocument                   = 32,
		AspenEDRModelDocumentSet            = 33,
		AspenEDRTemplateDocumentSet         = 34,
		AspenCDNVideo                       = 35,
		AspenTrainingVideo                  = 36,
		AspenImage                          = 37,
		// Names used by the marketplace control.
		None = UndefinedContenttype,
		Image = AspenImage,
		ProductApp = AspenApp,
		EquipmentSelectionTool = AspenToolSelectionTool,
		/// <summary>
		/// The explicit 38 is needed: without it this member would take EquipmentSelectionTool plus
		/// one, 16, the value of KBSoltuions.
		/// </summary>
		AbsorberCVRVSpace = 38,
		ApplicationAddins = 39,
		AspenTrainingDocSet = 40,
		Aspen_Excel_Tool = 41,
		Example = 42,
		FluidPackage = 43,
		IFrameTool = 44,
		InstallationWizard = 45,
		Knowledge = 46,
		ProductSolution = 47,
		Report = 48,
		Template = 49,
		WorkBook = 50,
		eLearning_Course = 51,
    }
    /// <summary>
    /// UnDefined is 0, so an unset field reads as UnDefined.
    /// </summary>
    public enum EDRTypes
    {
        UnDefined = 0,
        PlateFinExchanger = 1,
        FiredHeater = 2,
        PlateExchanger = 3,
        AirCooledExchanger = 4,
        ShellAndTubeExchanger = 5,
        ShellAndTubeMechanical = 6
    }
	#endregion enums revolving with distinct container
	public enum ProductsSupported
	{		
        /// <summary>
        /// Members are numbered implicitly from 0, and the trailing comments record those
        /// positions. Inserting a member shifts every later value and makes the comments wrong.
        /// </summary>
        UnDefined,
		//0:Undefined	

		LanroVex,//1:LanroVex
		RensaVex,//2:RensaVex
		EDR,//3:EDR
		AspenShellAndTubeExchanger,//4:Aspen Shell and Tube Exchanger
		AspenShellAndTubeMechanical,//5:Aspen Shell and Tube Mechanical
		AspenAirCooledExchanger,//6:Aspen Air Cooled Exchanger
		AspenFiredHeater,//7:Aspen Fired Heater
		AspenPlateExchanger,//8:Aspen Plate Exchanger
		AspenPlateFinExchanger,//9:Aspen Plate Fin Exchanger
		AspenDMCplusController,//10:Aspen DMCplus Controller
		AspenProcessStatisticalAnalyzer,//11:Aspen Process Statistical Analyzer
		AspenProductionControlWebServer,//12:Aspen Production Control Web Server
		AspenSmartStepAutomatedTester,//13:Aspen SmartStep Automated Tester
		AspenRTOWatchPerformanceMonitor,//14:Aspen RTO Watch Performance Monitor
		AspenNonlinearController,//15:Aspen Nonlinear Controller
		AspenPIDWatchPerformanceMonitor,//16:Aspen PID Watch Performance Monitor
		AspenDMCplusComposite,//17:Aspen DMCplus Composite
		AspenDMCplusBuilder,//18:Aspen DMCplus Builder
		AspenInferentialQualityBuilder,//19:Aspen Inferential Quality Builder
		AspenProcessController,//20:Aspen Process Controller
		AspenNonlinearControllerBuilder,//21:Aspen Nonlinear Controller Builder
		AspenProcessControllerBuilder,//22:Aspen Process Controller Builder
		AspenAdaptiveModeling,//23:Aspen Adaptive Modeling
		AspenWatchPerformanceAnalyzer,//24:Aspen Watch Performance Analyzer
		AspenAPCApplicationBuilder,//25:Aspen APC Application Builder
		AspenDMC3,//26:Aspen DMC3
		AspenWatchPerformanceMonitor,//27:Aspen Watch Performance Monitor
		AspenInferentialQualities,//28:Aspen Inferential Qualities
		AspenDMC3Builder,//29:Aspen DMC3 Builder
	}
	#region ProcessBelneLia
	public enum ProcessBelneLia
	{
		UndefinedProcess = -1,
		/// <summary>
		/// Gets 0 because an implicit member takes the previous value plus one, here -1 + 1. An
		/// unset field therefore reads as Chemicals, not UndefinedProcess.
		/// </summary>
		Chemicals,		//0
		OilAndGas,		//1
		Refining,		//2
		Petrochemicals,	//3
		Polymers,		//4
		SpecialtyChemicalsAndPharmaceuticals,	//5
		AdvancedProcessControl,	//6
	}
	#endregion ProcessBelneLia
	#region ManifestComponentsType
	public enum ManifestComponentsType
	{
		UndefinedType = -1,
		/// <summary>
		/// The undefined value is -1, so default(ManifestComponentsType), which is 0, is
		/// AnimatedView.
		/// </summary>
		AnimatedView = 0,
		AspenDocument = 1,
		AspenImage = 2,
		AspenTrainingVideo = 3,
		AspenVideo = 4,
		Case = 5,
		Data = 6,
		Documentation = 7,
		Extension = 8,
		FlowsheetModel = 9,
		Installer = 10,
		LargeImage = 11,
		License = 12,
		Macro = 13,
		Manifest = 14,
		Model = 15,
		Report = 16,
		Thumbnail = 17,
		UIDefinition = 18,
		AllFiles = 19,
		Executable = 20,
		/// <summary>
		/// Values 21 and 23 have no name: Executable is 20, then this member is 22 and Help is 24.
		/// </summary>
		CalvoVanData = 22,
		Help = 24,
		PaletteIcon = 25,
		ReactionsData = 26,
		Source = 27,
		AggregatorMember = 28,
		SharePointAggregatorMember = 29,
		KnowledgeBaseAggregatorMember = 30,
		CommunityAggregatorMember = 31,
		ProcessManualsAggregatorMember = 32,
		AspenURLDocument = 33,
		AspenDocumentationDocument = 34,
		AspenPDFDocument = 35,
		AspenHelpDocument = 36,
		LandingPage = 37,
		Template = 38,
		TrainingVideo = 39,
		AspenCDNVideo = 40,
		// Names used by the marketplace control.
		Image = AspenImage,
		Document = AspenDocument,
		/// <summary>
		/// The explicit 41 is needed: without it this member would take Document plus one, 2, the
		/// value of AspenImage.
		/// </summary>
		Addin = 41,
		ArtisanAttach = 42,
		EnergyAnalysis = 43,
		EnergyRecipe = 44,
		EnergyTemplate = 45,
		KnowledgeBase = 46,
		ManifestContentFile = 47,
		MathericaTemplateBook = 48,
		PIMS = 49,
		ReportRecipe = 50,
		ReportTemplate = 51,
		ResultSets = 52,
		SourceTemplate = 53,
		UIExtension = 54,
	}
	#endregion ManifestComponentsType
	#region enums about actions
	public enum OperationType
	{
		ViewDetails = 0,
		Launch = 1,
		ProductAction = 2,
		ViewDocumentation = 3,
		ViewKBArticle = 4,
		DownloadKBAttachment = 5,
		DownloadKBZip = 6,
		// Names used by the marketplace control.
		DetailsAction = ViewDetails,
		ViewDocument = ViewDocumentation,
		DownloadKBAttachments = DownloadKBAttachment,
		/// <summary>
		/// The explicit 7 is needed: without it this member would be DownloadKBAttachments plus
		/// one, 6, the value of DownloadKBZip.
		/// </summary>
		OpenKBAttachments = 7,
		ViewKBFullText = 8,
	}
	public enum MarketplaceSystemActions
	{
		UndefinedAction = -1,
		/// <summary>
		/// This is 0, so an unset field reads as ViewDetails, not UndefinedAction.
		/// </summary>
		ViewDetails = 0,
		ViewLicense = 1,
		ViewDocumentation = 2,
		DownloadUpdates = 3,
		PreviewUpdates = 4,
		IgnoreUpdates = 5,
		CheckForUpdates = 6,		
		Open = 7,
		Remove = 8,
		// Names used by the marketplace control.
		MarketplaceSystemActionsViewDetails = ViewDetails,
		OpenExchangeApp = Open,
		RemoveExchangeApp = Remove,
		Launch = 9,
	}
	#endregion enums about actions
	/// <summary>
	/// No member is 0, so default(DetailSource), and any field never assigned, holds a value with
	/// no name.
	/// </summary>
	public enum DetailSource
	{
		/// <summary>
		/// Implicit members count on from 1: FrontFeaturePage is 2, and so on up to RelatedFeatures
		/// at 14.
		/// </summary>
		MainSearchResult = 1,
		FrontFeaturePage,
		DownloadHistory,
		BrowseHistory,
		AddInViewerScreen,
		BrowseViewerScreen,
		PDFViewerScreen,
		RtfViewerScreen,
		SPDFViewerScreen,
		DetailsView,
		ProManBrowserViwer,
		HelpView,
		LearnAbout,
		RelatedFeatures,
		// Names used by the marketplace control.
		SearchResult = MainSearchResult,
		FromDownload = DownloadHistory,
		BrowserHistory = BrowseHistory,
		BasicWebViewer = BrowseViewerScreen,
		RichTextViewer = RtfViewerScreen,
		SPDFViewer = SPDFViewerScreen,
		LearnAboutNavigator = LearnAbout,
		/// <summary>
		/// Set to RelatedFeatures + 1, which is 15, because an implicit value after
		/// LearnAboutNavigator (13) would be 14 and repeat RelatedFeatures. The members after it
		/// run from Category at 16 to eLearning at 24.
		/// </summary>
		COMMON_CLASS = RelatedFeatures + 1,
		Category,
		EntityAttachment,
		Kb,
		KbRetriveView,
		Knowledge_Base,
		RecentView,
		Search,
		ViewInBrowser,
		eLearning
	}
}
